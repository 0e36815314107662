/*
 * Totals the stars saved for thirty levels and shows one of nine rank badges, or none, based on
 * that total. Awake looks up the badges Rank01 to Rank09 by name and adds the saved star counts
 * into totalStars. Start then maps the total to totalRank and scales each badge to full size or to
 * zero. The order matters because Unity runs Awake before Start on this object, so the sum is
 * complete when the rank is chosen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Ranks : MonoBehaviour 
{
	/// <summary>
	/// Filled only by calculateStars. It starts at 0 for each component instance, so the chain of
	/// += there gives the plain total of the thirty keys.
	/// </summary>
	int totalStars;
	/// <summary>
	/// 0 means fewer than 10 stars and no badge. Otherwise the value runs from 9 for the lowest
	/// band down to 1 for 90 or more stars. It reads 0 until Start has run.
	/// </summary>
	public int totalRank;
	/// <summary>
	/// Each badge must exist and be active under its exact name when Awake runs, because
	/// GameObject.Find skips inactive objects.
	/// </summary>
	GameObject rank01;
	GameObject rank02;
	GameObject rank03;
	GameObject rank04;
	GameObject rank05;
	GameObject rank06;
	GameObject rank07;
	GameObject rank08;
	GameObject rank09;

	void Awake()
	{
		rank01 = GameObject.Find ("Rank01");
		rank02 = GameObject.Find ("Rank02");
		rank03 = GameObject.Find ("Rank03");
		rank04 = GameObject.Find ("Rank04");
		rank05 = GameObject.Find ("Rank05");
		rank06 = GameObject.Find ("Rank06");
		rank07 = GameObject.Find ("Rank07");
		rank08 = GameObject.Find ("Rank08");
		rank09 = GameObject.Find ("Rank09");

		calculateStars ();
	}

	void Start()
	{
		determineRank ();
	}

	/// <summary>
	/// The ten-star bands do not overlap, so only one assignment fires. For example, 47 stars falls
	/// in the 40 to 49 band and gives rank 6. A total of 9 stars, or any negative sum, gives 0.
	/// </summary>
	void determineRank()
	{
		if (totalStars < 10) 
		{
			totalRank = 0;
		}
		if (totalStars > 9 && totalStars < 20)
		{
			totalRank = 9;
		}
		if (totalStars > 19 && totalStars < 30)
		{
			totalRank = 8;
		}
		if (totalStars > 29 && totalStars < 40)
		{
			totalRank = 7;
		}
		if (totalStars > 39 && totalStars < 50)
		{
			totalRank = 6;
		}
		if (totalStars > 49 && totalStars < 60)
		{
			totalRank = 5;
		}
		if (totalStars > 59 && totalStars < 70)
		{
			totalRank = 4;
		}
		if (totalStars > 69 && totalStars < 80)
		{
			totalRank = 3;
		}
		if (totalStars > 79 && totalStars < 90)
		{
			totalRank = 2;
		}
		if (totalStars > 89)
		{
			totalRank = 1;
		}
		// Every badge is set, not only the winner, so one badge ends at scale 1 and the other
		// eight at scale 0. With rank 0, all nine are hidden. Scaling hides a badge but leaves its
		// GameObject active.
		if (totalRank == 9) 
		{
			rank09.GetComponent<RectTransform> ().localScale = new Vector3(1f, 1f, 1f);
		} 
		else 
		{
			rank09.GetComponent<RectTransform> ().localScale = new Vector3(0f, 0f, 0f);
		}
		if (totalRank == 8) 
		{
			rank08.GetComponent<RectTransform> ().localScale = new Vector3(1f, 1f, 1f);
		}
		else 
		{
			rank08.GetComponent<RectTransform> ().localScale = new Vector3(0f, 0f, 0f);
		}
		if (totalRank == 7) 
		{
			rank07.GetComponent<RectTransform> ().localScale = new Vector3(1f, 1f, 1f);
		}
		else 
		{
			rank07.GetComponent<RectTransform> ().localScale = new Vector3(0f, 0f, 0f);
		}
		if (totalRank == 6) 
		{
			rank06.GetComponent<RectTransform> ().localScale = new Vector3(1f, 1f, 1f);
		}
		else 
		{
			rank06.GetComponent<RectTransform> ().localScale = new Vector3(0f, 0f, 0f);
		}
		if (totalRank == 5) 
		{
			rank05.GetComponent<RectTransform> ().localScale = new Vector3(1f, 1f, 1f);
		}
		else 
		{
			rank05.GetComponent<RectTransform> ().localScale = new Vector3(0f, 0f, 0f);
		}
		if (totalRank == 4) 
		{
			rank04.GetComponent<RectTransform> ().localScale = new Vector3(1f, 1f, 1f);
		}
		else 
		{
			rank04.GetComponent<RectTransform> ().localScale = new Vector3(0f, 0f, 0f);
		}
		if (totalRank == 3) 
		{
			rank03.GetComponent<RectTransform> ().localScale = new Vector3(1f, 1f, 1f);
		}
		else 
		{
			rank03.GetComponent<RectTransform> ().localScale = new Vector3(0f, 0f, 0f);
		}
		if (totalRank == 2) 
		{
			rank02.GetComponent<RectTransform> ().localScale = new Vector3(1f, 1f, 1f);
		}
		else 
		{
			rank02.GetComponent<RectTransform> ().localScale = new Vector3(0f, 0f, 0f);
		}
		if (totalRank == 1) 
		{
			rank01.GetComponent<RectTransform> ().localScale = new Vector3(1f, 1f, 1f);
		}
		else 
		{
			rank01.GetComponent<RectTransform> ().localScale = new Vector3(0f, 0f, 0f);
		}
	}

	/// <summary>
	/// Reads stars01 to stars30, the same keys SaveLoadData.recordStars writes. A key that was
	/// never saved reads as 0, so unplayed levels add nothing. The method adds onto the field, so
	/// it relies on totalStars being 0 when Awake calls it.
	/// </summary>
	void calculateStars()
	{
		totalStars += PlayerPrefs.GetInt ("stars01");
		totalStars += PlayerPrefs.GetInt ("stars02");
		totalStars += PlayerPrefs.GetInt ("stars03");
		totalStars += PlayerPrefs.GetInt ("stars04");
		totalStars += PlayerPrefs.GetInt ("stars05");
		totalStars += PlayerPrefs.GetInt ("stars06");
		totalStars += PlayerPrefs.GetInt ("stars07");
		totalStars += PlayerPrefs.GetInt ("stars08");
		totalStars += PlayerPrefs.GetInt ("stars09");
		totalStars += PlayerPrefs.GetInt ("stars10");
		totalStars += PlayerPrefs.GetInt ("stars11");
		totalStars += PlayerPrefs.GetInt ("stars12");
		totalStars += PlayerPrefs.GetInt ("stars13");
		totalStars += PlayerPrefs.GetInt ("stars14");
		totalStars += PlayerPrefs.GetInt ("stars15");
		totalStars += PlayerPrefs.GetInt ("stars16");
		totalStars += PlayerPrefs.GetInt ("stars17");
		totalStars += PlayerPrefs.GetInt ("stars18");
		totalStars += PlayerPrefs.GetInt ("stars19");
		totalStars += PlayerPrefs.GetInt ("stars20");
		totalStars += PlayerPrefs.GetInt ("stars21");
		totalStars += PlayerPrefs.GetInt ("stars22");
		totalStars += PlayerPrefs.GetInt ("stars23");
		totalStars += PlayerPrefs.GetInt ("stars24");
		totalStars += PlayerPrefs.GetInt ("stars25");
		totalStars += PlayerPrefs.GetInt ("stars26");
		totalStars += PlayerPrefs.GetInt ("stars27");
		totalStars += PlayerPrefs.GetInt ("stars28");
		totalStars += PlayerPrefs.GetInt ("stars29");
		totalStars += PlayerPrefs.GetInt ("stars30");
	}
}
