/*
 * Draws a main menu scaled to a 1080 by 1920 layout whose three buttons load the General or Career
 * scene by name or quit the application, plus a version label.
 */
using UnityEngine;

[System.Serializable]
public class Menu : MonoBehaviour
{
    public float native_width = 1080;
    public float native_height = 1920;
    public object vector3;

    public GUISkin customSkin;
    
    void Start ()
    {
        
    }
    
    void Update ()
    {
	}
    	void OnGUI () 
	{
        GUI.skin = customSkin;

        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(rx, ry, 1));

		if (GUI.Button(new Rect(300 , 120, 170, 60), "Play FUT")) { 
			// LoadLevel replaces the current scene and needs the named scene to be in the build.
			Application.LoadLevel("General");
		}
			if (GUI.Button(new Rect(300 , 200, 170, 60), "Play Career(BETA)")) { 
			Application.LoadLevel("Career");
		}
        if (GUI.Button(new Rect(300, 280, 170, 60), "QUIT"))
        {
            // Application.Quit is ignored while running in the editor.
            Application.Quit();
        }

		GUI.Label(new Rect( 710, 460, 200, 20), "Version : 1.1");
	}

    public void Main ()
    {
    }
}
