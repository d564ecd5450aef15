/*
 * Reads the stored LevelCompleted value, giving 0 when none was set.
 */
using UnityEngine;

public class Constants {

	public static int GetLevelCompleted () {
		return PlayerPrefs.GetInt ("LevelCompleted", 0);
	}
}
