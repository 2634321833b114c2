/*
 * Keeps the player's stats in static fields that other scripts share. It raises the level whenever
 * XP reaches the threshold and draws a scaled status bar with a short-lived level-up icon.
 */
using UnityEngine;

[System.Serializable]
public class Stats : MonoBehaviour {
	public float native_width = 1080;
	public float native_height = 1920;
	public object vector3;

	public GUISkin customSkin;

	//STATS
	[System.NonSerialized]
	public static int overall;
	[System.NonSerialized]
	public static int currentXP;
	[System.NonSerialized]
	public static int maxXP = 50;
	[System.NonSerialized]
	public static int level = 1;
	[System.NonSerialized]
	public static int Coins = 100;
	[System.NonSerialized]
	public static int points = 10;
	[System.NonSerialized]
	public static string username = string.Empty;



	//LEVELUP
	public Texture2D levelUpTexture;
	public AudioClip levelUpSound;
	bool leveledUp = true;
	public float timeToShowLevelUp = 3;
	public float timeTillNotShowLevelUp;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// LevelUpSystem sets currentXP to 0, so any extra XP is dropped. For example, with maxXP
		// 50, reaching 60 XP gives level 2 with 0 XP and a next threshold of 250.
		if (currentXP >= maxXP) {
			LevelUpSystem();
		}

		if (leveledUp && Time.time > timeTillNotShowLevelUp) {
			leveledUp = false;
		}
	}

	public void LevelUpSystem(){
		currentXP = 0;
		maxXP += 200;
		level += 1;
		GetComponent<AudioSource>().PlayOneShot(levelUpSound, 0.7f);
		leveledUp = true;
		timeTillNotShowLevelUp = Time.time + timeToShowLevelUp;
	}


	void OnGUI () {
		GUI.skin = customSkin;
		
		// These are the screen size divided by the 1080x1920 design size. On a 540x960 screen both
		// factors are 0.5, so every Rect below is drawn at half size.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 

		GUI.Box (new Rect(10, 10, 380 ,50), "");
		if (leveledUp) GUI.Box (new Rect(400, 10, 50, 50), levelUpTexture);
		GUI.Box (new Rect(20, 15, 100, 20), "Overall " + overall);
		GUI.Box (new Rect(20, 35, 100, 20), "Coins " + Coins);
		GUI.Box (new Rect(280, 15, 100, 20), username);
		GUI.Box (new Rect(280, 35, 100, 20), "Points " + points);
		GUI.Box (new Rect(130, 35, 40, 20), "XP");
		GUI.Box (new Rect(130, 15, 40, 20), "Level");
		GUI.Box (new Rect(170, 35, 100, 20), currentXP + "/" + maxXP);
		GUI.Box (new Rect(170, 15, 100, 20), level + "");
	}
}
