/*
 * Each frame, checks whether win equals pWin; if so, it shows the win display and, only once,
 * moves the block and plays the clip.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainC : MonoBehaviour {
	public string freePosition;
	public int pWin;
	public int win;
	public GameObject p;
	private GameObject winMenu;
	private GameObject block;
	private bool canPlay = true;
	public AudioClip w;
	
	// Use this for initialization
	void Start () {
		// Update needs both objects found here; a name not in the scene leaves the field null.
		block = GameObject.Find("Block");
		winMenu = GameObject.Find("WinMenu");
	}
	
	void FreePos(string msg) {
		freePosition = msg;
	}
	
	void Update () {
		if (win == pWin) {
			p.SetActive(true);
			winMenu.GetComponent<RectTransform> ().localScale = new Vector3 (1.1f, 1.1f, 1.1f);
			if (canPlay) {
				block.transform.position = new Vector3 (0, 4, 0);
				GetComponent<AudioSource>().PlayOneShot(w);
				// Without this, the sound would replay every frame while win equals pWin.
				canPlay = false;
			}
		}
	}
}
