/*
 * Draws a card shop with two four-card panels, shown when belgium or card1 is true, where the
 * player buys, activates and sells cards using Stats.Coins. Ownership lives in static ...buy flags
 * so SaveData can save them. Set Active copies the card's rating into Stats.overall and its id
 * into General.currentcard, while selling mostly refunds the price and clears currentcard. Start
 * must find an object named "Main Camera" that carries General and Stats, because OnGUI reads
 * general on every call.
 */
using UnityEngine;

[System.Serializable]
public class dbcard2 : MonoBehaviour {
	public float native_width = 1080;
	public float native_height = 1920;
	public object vector3;

	public GUISkin customSkin;

	public General general;
	public bool belgium = false;
	public bool card1 = false;
	
	public Texture2D mmaee1;
	[System.NonSerialized]
	public static int mmaee1buy = 0;
	public Texture2D lukaku1;
	[System.NonSerialized]
	public static int lukaku1buy = 0;
	public Texture2D januzaj1;
	[System.NonSerialized]
	public static int januzaj1buy = 0;
	public Texture2D hazard1;
	[System.NonSerialized]
	public static int hazard1buy = 0;

	//CARDS1
	public Texture2D cards1;
	[System.NonSerialized]
	public static int cards1buy = 0;
	public Texture2D cards2;
	[System.NonSerialized]
	public static int cards2buy = 0;
	public Texture2D cards3;
	[System.NonSerialized]
	public static int cards3buy = 0;
	public Texture2D cards4;
	[System.NonSerialized]
	public static int cards4buy = 0;

	public Stats stats;

	// Use this for initialization
	void Start () {
		// If "Main Camera" is missing, Start itself throws. If the object has no General
		// component, general stays null and OnGUI fails at general.cards2.
		general = GameObject.Find ("Main Camera").GetComponent<General>();
		stats = GameObject.Find ("Main Camera").GetComponent<Stats>();
	}

	
	// Update is called once per frame
	void Update () {
	 
	}

	void OnGUI () {
		// n is always true, so the comparisons below are plain checks of belgium and card1.
		bool n = true;
		GUI.skin = customSkin;
		
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 

		if (belgium == n) {
			GUI.Box (new Rect(70, 80, 650, 380), "");
		}
		if (card1 == n) {
			GUI.Box (new Rect(70, 80, 650, 380), "");
		}
		// This check runs after the card1 panel box has been drawn, so that box still shows for
		// one OnGUI pass after General.cards2 becomes false.
		if (general.cards2 == false) {
			card1 = false;		
		}
		if (belgium == n) {
			// Either open panel sets general.none1 to false on every pass while it is shown.
			general.none1 = false;

			//row 1
			GUI.Box (new Rect (80, 180, 150, 210), mmaee1);
			GUI.Box (new Rect (80, 400, 150, 30), "");
			// The price and BUY button appear only when the card is unowned and affordable; with 4
			// coins, only the empty box is drawn. BUY and Set Active share one Rect, which works
			// because the flag cannot be 0 and 1 at once.
			if (Stats.Coins >= 5 && mmaee1buy == 0) {
				GUI.Label (new Rect (150, 400, 70, 30), "5 Coins");
				if (GUI.Button (new Rect (80, 400, 60, 30), "BUY")) {
					mmaee1buy = 1;
					Stats.Coins -= 5;	
				}
			}
			if (mmaee1buy == 1) {
				// Set Active leaves ownership as it is and only copies rating 63 and id 45 into
				// the shared stats, so the last card activated takes effect.
				if (GUI.Button (new Rect (80, 400, 70, 30), "Set Active")) {
					Stats.overall = 63;
					General.currentcard = 45;
				}
				if (GUI.Button (new Rect (170, 400, 60, 30), "Sell")) {
					// Selling returns the full price, so buying and then selling leaves Coins
					// unchanged. It also resets currentcard to 0 even when a different card was
					// active.
					mmaee1buy = 0;
					Stats.Coins += 5;
					General.currentcard = 0;
				}
			}


			//row 2
			GUI.Box (new Rect (240, 180, 150, 210), lukaku1);
			GUI.Box (new Rect (240, 400, 150, 30), "");
			if (Stats.Coins >= 1300 && lukaku1buy == 0) {
				GUI.Label (new Rect (310, 400, 70, 30), "1,300 Coins");
				if (GUI.Button (new Rect (240, 400, 60, 30), "BUY")) {
					lukaku1buy = 1;
					Stats.Coins -= 1300;	
				}
			}
			if (lukaku1buy == 1) {
				if (GUI.Button (new Rect (240, 400, 70, 30), "Set Active")) {
					Stats.overall = 74;
					General.currentcard = 46;
				}
				if (GUI.Button (new Rect (330, 400, 60, 30), "Sell")) {
					lukaku1buy = 0;
					Stats.Coins += 1300;
					General.currentcard = 0;
				}
			}

			//row 3
			GUI.Box (new Rect (400, 180, 150, 210), januzaj1);
			GUI.Box (new Rect (400, 400, 150, 30), "");
			if (Stats.Coins >= 9000 && januzaj1buy == 0) {
				GUI.Label (new Rect (480, 400, 70, 30), "9,000 Coins");
				if (GUI.Button (new Rect (400, 400, 60, 30), "BUY")) {
					januzaj1buy = 1;
					Stats.Coins -= 9000;	
				}
			}
			if (januzaj1buy == 1) {
				if (GUI.Button (new Rect (400, 400, 70, 30), "Set Active")) {
					Stats.overall = 83;
					General.currentcard = 47;
				}
				if (GUI.Button (new Rect (490, 400, 60, 30), "Sell")) {
					januzaj1buy = 0;
					Stats.Coins += 9000;
					General.currentcard = 0;
				}
			}
			//row 4
			GUI.Box (new Rect (560, 180, 150, 210), hazard1);
			GUI.Box (new Rect (560, 400, 150, 30), "");
			if (Stats.Coins >= 600000 && hazard1buy == 0) {
				GUI.Label (new Rect (630, 400, 70, 30), "600,000 Coins");
				if (GUI.Button (new Rect (560, 400, 60, 30), "BUY")) {
					hazard1buy = 1;
					Stats.Coins -= 600000;	
				}
			}
			if (hazard1buy == 1) {
				if (GUI.Button (new Rect (560, 400, 70, 30), "Set Active")) {
					Stats.overall = 94;
					General.currentcard = 48;
				}
				if (GUI.Button (new Rect (650, 400, 60, 30), "Sell")) {
					hazard1buy = 0;
					Stats.Coins += 600000;
					General.currentcard = 0;
				}
			}

		}
		//CARDS1
		if (card1 == n) {
			general.none1 = false;
			
			//row 1
			GUI.Box (new Rect (80, 180, 150, 210), cards1);
			GUI.Box (new Rect (80, 400, 150, 30), "");
			if (Stats.Coins >= 5000000 && cards1buy == 0) {
				GUI.Label (new Rect (150, 400, 70, 30), "5,000,000 Coins");
				if (GUI.Button (new Rect (80, 400, 60, 30), "BUY")) {
					cards1buy = 1;
					Stats.Coins -= 5000000;	
				}
			}
			if (cards1buy == 1) {
				if (GUI.Button (new Rect (80, 400, 70, 30), "Set Active")) {
					Stats.overall = 63;
					General.currentcard = 53;
				}
				if (GUI.Button (new Rect (170, 400, 60, 30), "Sell")) {
					cards1buy = 0;
					// This card sells for 50 points rather than coins, so selling it does not
					// return the 5,000,000 coins.
					Stats.points += 50;
					General.currentcard = 0;
				}
			}
			
			
			//row 2
			GUI.Box (new Rect (240, 180, 150, 210), cards2);
			GUI.Box (new Rect (240, 400, 150, 30), "");
			// Because Coins is compared with 0, this branch shows whenever cards2buy is 0 and
			// Coins is not negative. Its BUY button writes 0 back and changes nothing.
			if (Stats.Coins >= 0 && cards2buy == 0) {
				GUI.Label (new Rect (310, 400, 70, 30), "Not Available");
				if (GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					cards2buy = 0;
			}
			// This method never sets cards2buy to 2 or 8 and only reacts to those values. State 2
			// offers a Sell that pays 0 coins, and state 8 a Delete that pays nothing; both clear
			// ownership.
			if (cards2buy == 2) {
				if (GUI.Button (new Rect (240, 400, 70, 30), "Set Active")) {
					Stats.overall = 74;
					General.currentcard = 54;
				}
				if (GUI.Button (new Rect (330, 400, 60, 30), "Sell")) {
					cards2buy = 0;
					Stats.Coins += 0;
					General.currentcard = 0;
				}
			}
			// State 8 activates the card at rating 95 with the same id 54 as state 2.
			if (cards2buy == 8) {
				if (GUI.Button (new Rect (240, 400, 70, 30), "Set Active")) {
					Stats.overall = 95;
					General.currentcard = 54;
				}
				if (GUI.Button (new Rect (330, 400, 60, 30), "Delete")) {
					cards2buy = 0;
					General.currentcard = 0;
				}
			}
			
			//row 3
			GUI.Box (new Rect (400, 180, 150, 210), cards3);
			GUI.Box (new Rect (400, 400, 150, 30), "");
			if (Stats.Coins >= 9000 && cards3buy == 0) {
				GUI.Label (new Rect (480, 400, 70, 30), "9,000 Coins");
				if (GUI.Button (new Rect (400, 400, 60, 30), "BUY")) {
					cards3buy = 1;
					Stats.Coins -= 9000;	
				}
			}
			if (cards3buy == 1) {
				if (GUI.Button (new Rect (400, 400, 70, 30), "Set Active")) {
					Stats.overall = 83;
					General.currentcard = 55;
				}
				if (GUI.Button (new Rect (490, 400, 60, 30), "Sell")) {
					cards3buy = 0;
					Stats.Coins += 9000;
					General.currentcard = 0;
				}
			}
			//row 4
			GUI.Box (new Rect (560, 180, 150, 210), cards4);
			GUI.Box (new Rect (560, 400, 150, 30), "");
			if (Stats.Coins >= 600000 && cards4buy == 0) {
				GUI.Label (new Rect (630, 400, 70, 30), "600,000 Coins");
				if (GUI.Button (new Rect (560, 400, 60, 30), "BUY")) {
					cards4buy = 1;
					Stats.Coins -= 600000;	
				}
			}
			if (cards4buy == 1) {
				if (GUI.Button (new Rect (560, 400, 70, 30), "Set Active")) {
					Stats.overall = 94;
					General.currentcard = 56;
				}
				if (GUI.Button (new Rect (650, 400, 60, 30), "Sell")) {
					cards4buy = 0;
					Stats.Coins += 600000;
					General.currentcard = 0;
				}
			}
			
		}
	}
}
