/*
 * Draws a single Profile button at layout position (440, 90), using the same 1080 by 1920 layout
 * space scaled to the real screen on every OnGUI pass, as the match screen does.
 */
using UnityEngine;

[System.Serializable]
public class Profile : MonoBehaviour
{
    public float native_width = 1080;
    public float native_height = 1920;
    public object vector3;
    public GUISkin customSkin;
    public virtual void OnGUI()
    {
        GUI.skin = customSkin;
        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
        if (GUI.Button(new Rect(440, 90, 80, 40), "Profile"))
        {
        }
    }
    public virtual void Main()
    {
    }
}
