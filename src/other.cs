/*
 * Draws a four-card shop whose coordinates are laid out for a 1080 by 1920 screen and scaled to
 * the real one. While k is set, each card shows its texture and price, a BUY button when coins
 * suffice and it is unowned, and Set Active and Sell buttons once owned. Buying takes 10,000,000
 * from the static Stats.Coins and selling refunds that amount. Ownership flags are static, so
 * every instance shares them, and Set Active writes the card's rating and id into static fields on
 * Stats and General.
 */
using System;
using UnityEngine;

[Serializable]
public class other : MonoBehaviour
{
	/// <summary>
	/// These are the reference sizes: OnGUI divides the screen size by them, so every rect below is
	/// written as if the screen were 1080 by 1920.
	/// </summary>
	public float native_width = 1080;
	public float native_height = 1920;
	public object vector3;
	public GUISkin customSkin;
	public bool k;
	public Stats stats;
	public Matches matches;
	public dbcard2 dbcard;
	public other other2;
	public Commands commands;
	public General general;
	public bool none3;
	public Texture2D ibrahimovic1;
	/// <summary>
	/// A flag of 0 means unowned and 1 means owned; being static, it is shared by all instances.
	/// </summary>
	[NonSerialized]
	public static int ibrahimovic1buy;
	public Texture2D ronaldo2;
	[NonSerialized]
	public static int ronaldo2buy;
	public Texture2D robben1;
	[NonSerialized]
	public static int robben1buy;
	public Texture2D messi2;
	[NonSerialized]
	public static int messi2buy;
	
	public virtual void Start()
	{
		// Each line looks up the object named Main Camera; if none exists, Find returns null and
		// the GetComponent call throws.
		stats = GameObject.Find("Main Camera").GetComponent<Stats>();
		commands = GameObject.Find("Main Camera").GetComponent<Commands>();
		matches = GameObject.Find("Main Camera").GetComponent<Matches>();
		dbcard = GameObject.Find("Main Camera").GetComponent<dbcard2>();
		general = GameObject.Find("Main Camera").GetComponent<General>();
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnGUI()
	{
		var  n = true;
		GUI.skin = customSkin;
		// Screen.width is an int divided by a float, so the ratio keeps its fraction: a
		// 540-pixel-wide screen gives 0.5.
		var rx = Screen.width / native_width;
		var  ry = Screen.height / native_height;
		// Scaling the matrix maps every rect to the real screen, so a box at x 80 lands at x 40
		// when the ratio is 0.5.
		GUI.matrix =  Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		// none3 is set on every OnGUI call while k is set, so this backdrop is drawn from the next
		// call on. Clearing k resets none3 to false.
		if (none3 == n) GUI.Box(new Rect(70, 80, 650, 380), string.Empty);
		if (!k) none3 = false;
		if (k == n)
		{
			none3 = true;
			GUI.Box(new Rect( 80, 180, 150, 210), ibrahimovic1);
			GUI.Label(new Rect( 110, 390, 120, 30), "10,000,000 Coins");
			GUI.Box(new Rect( 80, 410, 150, 30), string.Empty);
			// Because && short-circuits, the button is only drawn when both checks pass; with
			// 12,000,000 coins, a buy leaves 2,000,000.
			if (Stats.Coins >= 10000000 && ibrahimovic1buy == 0 && GUI.Button(new Rect( 80, 410, 60, 30), "BUY"))
			{
				ibrahimovic1buy = 1;
				Stats.Coins -= 10000000;
			}
			// This runs after the buy block, so a card bought in this pass shows Set Active at
			// once, in the spot the hidden BUY used.
			if (ibrahimovic1buy == 1)
			{
				if (GUI.Button(new Rect( 80, 410, 80, 30), "Set Active"))
				{
					Stats.overall = 88;
					General.currentcard = 49;
				}
				if (GUI.Button(new Rect( 170, 410, 60, 30), "Sell"))
				{
					// Selling resets the active id to 0 even when another card was the active one.
					ibrahimovic1buy = 0;
					Stats.Coins += 10000000;
					General.currentcard = 0;
				}
			}
			// The next three cards repeat this pattern 160 units further right, each with its own
			// flag, rating and id.
			GUI.Box(new Rect( 240, 180, 150, 210), ronaldo2);
			GUI.Label(new Rect( 270, 390, 120, 30), "10,000,000 Coins");
			GUI.Box(new Rect( 240, 410, 150, 30), string.Empty);
			if (Stats.Coins >= 10000000 && ronaldo2buy == 0 && GUI.Button(new Rect( 240, 410, 60, 30), "BUY"))
			{
				ronaldo2buy = 1;
				Stats.Coins -= 10000000;
			}
			if (ronaldo2buy == 1)
			{
				if (GUI.Button(new Rect( 240, 410, 80, 30), "Set Active"))
				{
					Stats.overall = 89;
					General.currentcard = 50;
				}
				if (GUI.Button(new Rect( 330, 410, 60, 30), "SELL"))
				{
					ronaldo2buy = 0;
					Stats.Coins += 10000000;
					General.currentcard = 0;
				}
			}
			GUI.Box(new Rect( 400, 180, 150, 210), robben1);
			GUI.Label(new Rect( 430, 390, 120, 30), "10,000,000 Coins");
			GUI.Box(new Rect( 400, 410, 150, 30), string.Empty);
			if (Stats.Coins >= 10000000 && robben1buy == 0 && GUI.Button(new Rect( 400, 410, 60, 30), "BUY"))
			{
				robben1buy = 1;
				Stats.Coins -= 10000000;
			}
			if (robben1buy == 1)
			{
				if (GUI.Button(new Rect( 400, 410, 80, 30), "Set Active"))
				{
					Stats.overall = 92;
					General.currentcard = 51;
				}
				if (GUI.Button(new Rect( 490, 410, 60, 30), "Sell"))
				{
					robben1buy = 0;
					Stats.Coins += 10000000;
					General.currentcard = 0;
				}
			}
			GUI.Box(new Rect( 560, 180, 150, 210), messi2);
			GUI.Label(new Rect( 590, 390, 120, 30), "10,000,000 Coins");
			GUI.Box(new Rect( 560, 410, 150, 30), string.Empty);
			if (Stats.Coins >= 10000000 && messi2buy == 0 && GUI.Button(new Rect( 560, 410, 60, 30), "BUY"))
			{
				messi2buy = 1;
				Stats.Coins -= 10000000;
			}
			if (messi2buy == 1)
			{
				if (GUI.Button(new Rect( 560, 410, 80, 30), "Set Active"))
				{
					Stats.overall = 91;
					General.currentcard = 52;
				}
				if (GUI.Button(new Rect( 650, 410, 60, 30), "Sell"))
				{
					messi2buy = 0;
					Stats.Coins += 10000000;
					General.currentcard = 0;
				}
			}
		}
	}
}
