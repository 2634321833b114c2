using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class savedatac : MonoBehaviour
{
	public object UnityEngine;

	public virtual void Start()
	{
		// Loading runs before the autosave loop starts, so the first save, two seconds later,
		// writes back the stored values instead of overwriting them with unloaded defaults.
		OnLoad();
		StartCoroutine_Auto(autoSaveEnabled());
	}

	public virtual IEnumerator autoSaveEnabled()
	{
		while (true)
		{
			// The wait comes before each save, so saves fall at about 2, 4 and 6 seconds of scaled
			// time, and the loop pauses while Time.timeScale is zero.
			yield return new WaitForSeconds(2);
			Debug.Log("Saved");
			OnSave();
		}
	}

	public virtual void OnSave()
	{
		// Each key written here must match the key OnLoad reads for the same field, or that value
		// restarts from its default.
		PlayerPrefs.SetInt("overall1", stats3.overall1);
		PlayerPrefs.SetInt("Coins1", stats3.Coins1);
		PlayerPrefs.SetInt("points1", stats3.points1);
		PlayerPrefs.SetInt("level1", stats3.level1);
		PlayerPrefs.SetString("username1", stats3.username1);
		PlayerPrefs.SetInt("currentXP1", stats3.currentXP1);
		PlayerPrefs.SetInt("maxXP1", stats3.maxXP1);
		// Career counters are stored under keys ending in "1", not under their field names.
		PlayerPrefs.SetInt("won1", Career.won);
		PlayerPrefs.SetInt("draws1", Career.draws);
		PlayerPrefs.SetInt("lose1", Career.lose);
	}

	public virtual void OnLoad()
	{
		// Keys never saved yet load as 0, except money, points, level and maxXP, which keep the
		// stats3 initial values (300 Euro, 10 points, level 1, maxXP 50) on a first run.
		stats3.overall1 = PlayerPrefs.GetInt("overall1");
		stats3.Coins1 = PlayerPrefs.GetInt("Coins1", stats3.Coins1);
		stats3.points1 = PlayerPrefs.GetInt("points1", stats3.points1);
		stats3.level1 = PlayerPrefs.GetInt("level1", stats3.level1);
		stats3.username1 = PlayerPrefs.GetString("username1");
		stats3.currentXP1 = PlayerPrefs.GetInt("currentXP1");
		stats3.maxXP1 = PlayerPrefs.GetInt("maxXP1", stats3.maxXP1);
		Career.won = PlayerPrefs.GetInt("won1");
		Career.draws = PlayerPrefs.GetInt("draws1");
		Career.lose = PlayerPrefs.GetInt("lose1");
	}

	public virtual void Main()
	{
	}
}
