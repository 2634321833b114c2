// A plain stand-in for Unity's immediate-mode GUI (part of UnityEngine.dll): no renderer. Each
// control a script draws in a frame is recorded, so that the player can print the screen; the
// frame's click goes to the first button or text field under it, and typed text to the text field
// that has the keyboard focus.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity
		{
			get { return new Quaternion(); }
		}
	}

	// Only the position and the scale are kept: the scripts rotate nothing.
	public struct Matrix4x4
	{
		Vector3 position, scale;

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { position = pos, scale = s };
		}

		internal static readonly Matrix4x4 identity = TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(1, 1, 1));

		internal Rect ToScreen(Rect r)
		{
			return new Rect(position.x + r.x * scale.x, position.y + r.y * scale.y, r.width * scale.x, r.height * scale.y);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		internal bool Contains(float px, float py)
		{
			return px >= x && px < x + width && py >= y && py < y + height;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black
		{
			get { return new Color(0, 0, 0, 1); }
		}
	}

	public class GUISkin : Object
	{
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
	}

	// A control drawn in a frame: its kind, its rect in layout units and on the screen, and its
	// text or picture.
	internal sealed class Control
	{
		internal string kind, text;
		internal Texture image;
		internal Rect rect, screenRect;
	}

	public static class GUI
	{
		internal static readonly List<Control> drawn = new List<Control>();
		// The text field that has the keyboard focus, by its rect.
		internal static Rect? focus;
		static bool clicked;
		static float clickX, clickY;
		static string typed;

		public static GUISkin skin { get; set; }
		public static Matrix4x4 matrix { get; set; }

		internal static void BeginFrame(bool click, float x, float y, string text)
		{
			drawn.Clear();
			matrix = Matrix4x4.identity;
			clicked = click;
			clickX = x;
			clickY = y;
			typed = text;
		}

		static Control Draw(string kind, Rect position, string text, Texture image)
		{
			var control = new Control { kind = kind, text = text, image = image, rect = position, screenRect = matrix.ToScreen(position) };
			drawn.Add(control);
			return control;
		}

		// The first button or text field under the click takes it.
		static bool Takes(Control control)
		{
			if (!clicked || !control.screenRect.Contains(clickX, clickY))
				return false;
			clicked = false;
			return true;
		}

		public static bool Button(Rect position, string text)
		{
			return Takes(Draw("Button", position, text, null));
		}

		public static void Box(Rect position, string text)
		{
			Draw("Box", position, text, null);
		}

		public static void Box(Rect position, Texture image)
		{
			Draw("Box", position, null, image);
		}

		public static void Label(Rect position, string text)
		{
			Draw("Label", position, text, null);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Draw("Label", position, text, null);
		}

		public static string TextField(Rect position, string text, int maxLength)
		{
			var control = Draw("TextField", position, text, null);
			if (Takes(control))
				focus = position;
			if (typed != null && focus.Equals(position))
				control.text = text = typed.Length > maxLength ? typed.Substring(0, maxLength) : typed;
			return text;
		}
	}
}
