/*
 * Writes settings and per-level progress into PlayerPrefs, one key per setter, and calls
 * PlayerPrefs.Save after each write so the value is flushed before the method returns. The three
 * record methods pick their key from the loaded scene's name, mapping level01 to level30 onto the
 * suffixes 01 to 30. The starsNN keys written here are the ones Ranks adds into its total. The
 * class holds no state of its own, so calls can come in any order and the last write to a key
 * wins.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public static class SaveLoadData
{
	/// <summary>
	/// Stores num under RobUnlock, replacing any earlier value. The number is kept as given, with
	/// no range check.
	/// </summary>
	public static void robUnlock(int num)
	{
		PlayerPrefs.SetInt ("RobUnlock", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Same pattern as robUnlock, for the PamUnlock key. Each unlock key is separate, so setting
	/// one leaves the others untouched.
	/// </summary>
	public static void pamUnlock(int num)
	{
		PlayerPrefs.SetInt ("PamUnlock", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Writes EvilUnlock and flushes it at once, so the value persists even if the game exits right
	/// after the call.
	/// </summary>
	public static void evilUnlock(int num)
	{
		PlayerPrefs.SetInt ("EvilUnlock", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Stores num under the short key tut. Code that reads it must use that exact key string.
	/// </summary>
	public static void tuto(int num)
	{
		PlayerPrefs.SetInt ("tut", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// This is the only string setter. It keeps tex under lv and does not consult the loaded scene,
	/// so the caller supplies the text.
	/// </summary>
	public static void actualLevel(string tex)
	{
		PlayerPrefs.SetString ("lv", tex);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Writes fS as an int. Whatever its values mean is decided by the code that reads the key.
	/// </summary>
	public static void fullS(int num)
	{
		PlayerPrefs.SetInt ("fS", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// This is the only float setting. It saves num under volume without clamping, so out-of-range
	/// values are stored unchanged.
	/// </summary>
	public static void volSave(float num)
	{
		PlayerPrefs.SetFloat ("volume", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Stores num under graphics. It only records the number and applies no quality change itself.
	/// </summary>
	public static void graSave(int num)
	{
		PlayerPrefs.SetInt ("graphics", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Saves num under resolution without interpreting it. Nothing here changes the screen; it only
	/// records the choice.
	/// </summary>
	public static void changeRes(int num)
	{
		PlayerPrefs.SetInt ("resolution", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Saves num as the time for the loaded scene; for example, in scene level07 it writes time07.
	/// The checks are separate ifs rather than else-ifs, but the scene names differ, so at most one
	/// matches. In any scene outside level01 to level30, such as a menu, nothing is written and
	/// Save is not called. The new value replaces the stored one without any comparison.
	/// </summary>
	public static void recordTime(int num)
	{
		// The scene name is compared exactly, so a scene named level1 or Level01 matches no
		// branch.
		if (Application.loadedLevelName == "level01")
		{
			PlayerPrefs.SetInt ("time01", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level02")
		{
			PlayerPrefs.SetInt ("time02", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level03")
		{
			PlayerPrefs.SetInt ("time03", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level04")
		{
			PlayerPrefs.SetInt ("time04", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level05")
		{
			PlayerPrefs.SetInt ("time05", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level06")
		{
			PlayerPrefs.SetInt ("time06", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level07")
		{
			PlayerPrefs.SetInt ("time07", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level08")
		{
			PlayerPrefs.SetInt ("time08", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level09")
		{
			PlayerPrefs.SetInt ("time09", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level10")
		{
			PlayerPrefs.SetInt ("time10", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level11")
		{
			PlayerPrefs.SetInt ("time11", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level12")
		{
			PlayerPrefs.SetInt ("time12", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level13")
		{
			PlayerPrefs.SetInt ("time13", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level14")
		{
			PlayerPrefs.SetInt ("time14", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level15")
		{
			PlayerPrefs.SetInt ("time15", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level16")
		{
			PlayerPrefs.SetInt ("time16", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level17")
		{
			PlayerPrefs.SetInt ("time17", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level18")
		{
			PlayerPrefs.SetInt ("time18", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level19")
		{
			PlayerPrefs.SetInt ("time19", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level20")
		{
			PlayerPrefs.SetInt ("time20", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level21")
		{
			PlayerPrefs.SetInt ("time21", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level22")
		{
			PlayerPrefs.SetInt ("time22", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level23")
		{
			PlayerPrefs.SetInt ("time23", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level24")
		{
			PlayerPrefs.SetInt ("time24", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level25")
		{
			PlayerPrefs.SetInt ("time25", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level26")
		{
			PlayerPrefs.SetInt ("time26", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level27")
		{
			PlayerPrefs.SetInt ("time27", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level28")
		{
			PlayerPrefs.SetInt ("time28", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level29")
		{
			PlayerPrefs.SetInt ("time29", num);
			PlayerPrefs.Save ();
		}
		// Last case. A thirty-first level would need its own branch here and in the two record
		// methods below, plus a matching key in Ranks.calculateStars.
		if (Application.loadedLevelName == "level30")
		{
			PlayerPrefs.SetInt ("time30", num);
			PlayerPrefs.Save ();
		}
	}

	/// <summary>
	/// Uses the same scene-to-key mapping as recordTime but writes deathsNN. For example, calling
	/// it with 3 in level12 sets deaths12 to 3 and leaves every other level's count alone. Outside
	/// the thirty level scenes, the call does nothing.
	/// </summary>
	public static void recordDeaths(int num)
	{
		if (Application.loadedLevelName == "level01")
		{
			PlayerPrefs.SetInt ("deaths01", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level02")
		{
			PlayerPrefs.SetInt ("deaths02", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level03")
		{
			PlayerPrefs.SetInt ("deaths03", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level04")
		{
			PlayerPrefs.SetInt ("deaths04", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level05")
		{
			PlayerPrefs.SetInt ("deaths05", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level06")
		{
			PlayerPrefs.SetInt ("deaths06", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level07")
		{
			PlayerPrefs.SetInt ("deaths07", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level08")
		{
			PlayerPrefs.SetInt ("deaths08", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level09")
		{
			PlayerPrefs.SetInt ("deaths09", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level10")
		{
			PlayerPrefs.SetInt ("deaths10", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level11")
		{
			PlayerPrefs.SetInt ("deaths11", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level12")
		{
			PlayerPrefs.SetInt ("deaths12", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level13")
		{
			PlayerPrefs.SetInt ("deaths13", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level14")
		{
			PlayerPrefs.SetInt ("deaths14", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level15")
		{
			PlayerPrefs.SetInt ("deaths15", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level16")
		{
			PlayerPrefs.SetInt ("deaths16", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level17")
		{
			PlayerPrefs.SetInt ("deaths17", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level18")
		{
			PlayerPrefs.SetInt ("deaths18", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level19")
		{
			PlayerPrefs.SetInt ("deaths19", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level20")
		{
			PlayerPrefs.SetInt ("deaths20", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level21")
		{
			PlayerPrefs.SetInt ("deaths21", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level22")
		{
			PlayerPrefs.SetInt ("deaths22", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level23")
		{
			PlayerPrefs.SetInt ("deaths23", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level24")
		{
			PlayerPrefs.SetInt ("deaths24", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level25")
		{
			PlayerPrefs.SetInt ("deaths25", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level26")
		{
			PlayerPrefs.SetInt ("deaths26", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level27")
		{
			PlayerPrefs.SetInt ("deaths27", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level28")
		{
			PlayerPrefs.SetInt ("deaths28", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level29")
		{
			PlayerPrefs.SetInt ("deaths29", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level30")
		{
			PlayerPrefs.SetInt ("deaths30", num);
			PlayerPrefs.Save ();
		}
	}

	/// <summary>
	/// Writes starsNN for the loaded scene; these are the keys Ranks reads. The new value replaces
	/// the old one, so saving 1 star on a level that held 3 lowers the Ranks total by 2 the next
	/// time it is computed.
	/// </summary>
	public static void recordStars(int num)
	{
		if (Application.loadedLevelName == "level01")
		{
			PlayerPrefs.SetInt ("stars01", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level02")
		{
			// Each branch flushes right after its own write, so the star count is on disk before
			// control returns to the caller.
			PlayerPrefs.SetInt ("stars02", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level03")
		{
			PlayerPrefs.SetInt ("stars03", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level04")
		{
			PlayerPrefs.SetInt ("stars04", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level05")
		{
			PlayerPrefs.SetInt ("stars05", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level06")
		{
			PlayerPrefs.SetInt ("stars06", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level07")
		{
			PlayerPrefs.SetInt ("stars07", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level08")
		{
			PlayerPrefs.SetInt ("stars08", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level09")
		{
			PlayerPrefs.SetInt ("stars09", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level10")
		{
			PlayerPrefs.SetInt ("stars10", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level11")
		{
			PlayerPrefs.SetInt ("stars11", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level12")
		{
			PlayerPrefs.SetInt ("stars12", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level13")
		{
			PlayerPrefs.SetInt ("stars13", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level14")
		{
			PlayerPrefs.SetInt ("stars14", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level15")
		{
			PlayerPrefs.SetInt ("stars15", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level16")
		{
			PlayerPrefs.SetInt ("stars16", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level17")
		{
			PlayerPrefs.SetInt ("stars17", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level18")
		{
			PlayerPrefs.SetInt ("stars18", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level19")
		{
			PlayerPrefs.SetInt ("stars19", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level20")
		{
			PlayerPrefs.SetInt ("stars20", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level21")
		{
			PlayerPrefs.SetInt ("stars21", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level22")
		{
			PlayerPrefs.SetInt ("stars22", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level23")
		{
			PlayerPrefs.SetInt ("stars23", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level24")
		{
			PlayerPrefs.SetInt ("stars24", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level25")
		{
			PlayerPrefs.SetInt ("stars25", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level26")
		{
			PlayerPrefs.SetInt ("stars26", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level27")
		{
			PlayerPrefs.SetInt ("stars27", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level28")
		{
			PlayerPrefs.SetInt ("stars28", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level29")
		{
			PlayerPrefs.SetInt ("stars29", num);
			PlayerPrefs.Save ();
		}
		if (Application.loadedLevelName == "level30")
		{
			PlayerPrefs.SetInt ("stars30", num);
			PlayerPrefs.Save ();
		}
	}

	/// <summary>
	/// Saves the chosen number under language. Until this is first called, PlayerPrefs.GetInt on
	/// that key returns its default of 0.
	/// </summary>
	public static void changeLang(int num)
	{
		PlayerPrefs.SetInt ("language", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Stores num under newG. Nothing here clears the time, deaths or stars keys, so it only
	/// records the number passed in.
	/// </summary>
	public static void newGame(int num)
	{
		PlayerPrefs.SetInt ("newG", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Records num under character, replacing any previous choice.
	/// </summary>
	public static void changeChar(int num)
	{
		PlayerPrefs.SetInt ("character", num);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Stores num under CamType. Like every setter in this class, it calls Save on each call, so
	/// each change is written out immediately.
	/// </summary>
	public static void changeCam(int num)
	{
		PlayerPrefs.SetInt ("CamType", num);
		PlayerPrefs.Save ();
	}
}
