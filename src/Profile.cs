/// <summary>
/// Profile screen with a single Profile button, using the same 1080 by 1920 reference layout as the
/// match screen.
/// </summary>
[System.Serializable]
public class Profile : UnityEngine.MonoBehaviour
{
    public float native_width;
    public float native_height;
    public object vector3;
    public UnityEngine.GUISkin customSkin;
    public Profile()
    {
        native_width = 1080;
        native_height = 1920;
    }
    public virtual void OnGUI()
    {
        UnityEngine.GUI.skin = customSkin;
        // Same scaling as the match screen, so the button keeps its place relative to screen size.
        float rx = UnityEngine.Screen.width / native_width;
        float ry = UnityEngine.Screen.height / native_height;
        UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(rx, ry, 1));
        // The press is detected but has no effect yet; the button is drawn every frame.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(440, 90, 80, 40), "Profile"))
        {
        }
    }
    public virtual void Main()
    {
    }
}
