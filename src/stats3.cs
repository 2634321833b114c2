/*
 * Keeps a second set of static player stats, levels the player up in Update when XP reaches the
 * threshold, and draws those stats plus a timed level-up icon in OnGUI.
 */
using UnityEngine;

[System.Serializable]
public class stats3 : MonoBehaviour
{
    [System.NonSerialized]
    public static int overall1 = 0;
    [System.NonSerialized]
    public static int maxXP1 = 50;
    [System.NonSerialized]
    public static int currentXP1 = 0;
    [System.NonSerialized]
    public static int level1 = 1;
    [System.NonSerialized]
    public static int Coins1 = 300;
    [System.NonSerialized]
    public static int points1 = 10;
    [System.NonSerialized]
    public static string username1 = "";

    public float native_width = 1080;
    public float native_height = 1920;
    public object vector3;

    public GUISkin customSkin;

    public Texture2D levelUpTexture;
    public AudioClip levelUpSound;

    /// <summary>
    /// Starts true, but with timeTillNotShowLevelUp at 0 the first Update once Time.time passes 0
    /// hides the icon.
    /// </summary>
    private bool leveledUp = true;
    public float timeToShowLevelUp = 3f;
    public float timeTillNotShowLevelUp;

  void Start ()
    {
    }

    void Update ()
    {
		// At most one level is gained per frame, and any XP beyond the threshold is dropped by the
		// reset to 0.
		if (currentXP1 >= maxXP1)
		{
			LevelUpSystem();
		}
		if (leveledUp && Time.time > timeTillNotShowLevelUp)
		{
			leveledUp = false;
		}
    }

    void LevelUpSystem ()
    {
		currentXP1 = 0;
		// The threshold grows by 200 per level: 50, then 250, 450 and so on.
		maxXP1 = maxXP1 + 200;
		level1++;
		// Needs an AudioSource on the same object; otherwise GetComponent returns null and this
		// call throws.
		GetComponent<AudioSource>().PlayOneShot(levelUpSound,0.7F);
		leveledUp = true;
		timeTillNotShowLevelUp = Time.time + timeToShowLevelUp;
    }

    void OnGUI ()
    {
        GUI.skin = customSkin;

        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(rx, ry, 1));

		GUI.Box(new Rect(10, 10, 380, 50), "");
		if (leveledUp) GUI.Box(new Rect(400, 10, 50, 50), levelUpTexture);
		GUI.Box(new Rect(20, 15, 100, 20), "Overall " + overall1);
		GUI.Box(new Rect(20, 35, 100, 20), Coins1 + " Euro");
		GUI.Box(new Rect(280, 35, 100, 20), "Points " + points1);
		GUI.Box(new Rect(130, 35, 40, 20), "XP");
		GUI.Box(new Rect(130, 15, 40, 20), "Level");
		GUI.Box(new Rect(170, 35, 100, 20), currentXP1 + "/" + maxXP1);
		GUI.Box(new Rect(170, 15, 100, 20), level1 + "");

        // The clamp runs after drawing, so a value above 100 is shown for one pass before it is
        // capped.
        if (overall1 >= 100)
        {
            overall1 = 100;
        }
    }

    public void Main ()
    {
    }
}
