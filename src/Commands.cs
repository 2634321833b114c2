/*
 * Draws a code-entry box while commandon is true and, when the typed text matches one of the cur
 * fields and Redeem is clicked, changes static game state on Stats, General, dbcard2 and other.
 * Seven blocks run in order inside one OnGUI pass and share the private redeemed flag, so a
 * block's else branch can clear a flag set by an earlier block in the same pass. The cur7 block is
 * also gated by code01, which turns false once the static code1 becomes 1.
 */
using UnityEngine;

[System.Serializable]
public class Commands : MonoBehaviour
{
    /// <summary>
    /// Reference resolution; OnGUI scales every rectangle by screen size over these values, so all
    /// layout coordinates are in this 1080 by 1920 space.
    /// </summary>
    public float native_width = 1080;
    public float native_height = 1920;
    public object vector3;

    public GUISkin customSkin;

    /// <summary>
    /// Holds the field's text, limited to 25 characters by the TextField call, and compared by
    /// exact, case-sensitive equality with each cur value.
    /// </summary>
    public string commands = "";


    public bool commandon = false;

    public Stats stats ;
    public General general;
    public dbcard2 dbcard;

	// Availible codes
	private bool redeemed = false;
	public string cur1= "/add100p";
	public string cur2= "/add200000c";
	public string cur3= "/reset";
	public string cur4= "/janedoe";
	public string cur5= "/player123";
	public string cur6 = "/5GF4-D586";
	public string cur7 = "/5GF4-D586";
	[System.NonSerialized]
	public static int code1=0;
	/// <summary>
	/// Gate for the cur7 block; OnGUI sets it false whenever code1 is 1, and nothing in this class
	/// sets it back to true.
	/// </summary>
	public bool code01=true;

    /*
	 * cur1 --> Add 100p
	 * cur2 --> Add 200 000 coins
	 * cur3 --> Reset all =)
	*/

    void Start ()
    {
        // GameObject.Find returns null when no active object named Main Camera exists, and calling
        // GetComponent on that null reference throws.
        general  = GameObject.Find("Main Camera").GetComponent<General>();
        dbcard = GameObject.Find("Main Camera").GetComponent<dbcard2>();
    }

    void OnGUI ()
    {

        bool n = true;

        GUI.skin = customSkin;

        // Screen.width is an int divided by a float, so this yields a float ratio: a 540 by 960
        // screen gives rx = ry = 0.5, halving every rectangle.
        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(rx, ry, 1));
	    // After the cur7 grant sets code1, this disables that block on the next pass and on every
	    // later one.
	    if (code1==1)
		{
			code01=false;
		}
        // n is always true, so each block runs only while commandon is true.
        if ( commandon == n)
        {
            GUI.Box(new Rect (440, 10, 350, 50), "");
            // TextField returns the edited text each pass, so it must be assigned back for typing
            // to persist.
            commands = GUI.TextField(new Rect(450, 30, 230, 20), commands, 25 );
         

 
            if ( commands == cur1)
            {
                GUI.Label(new Rect(530, 10, 150, 50), "Add 100 Point's");
            }
            else
            {
                // The redeemed flag is shared by all blocks. Any block whose code differs from
                // the typed text clears it, so it can only stay true for the block matching the
                // current text.
                GUI.Label(new Rect(280, 150, 90, 30), "");
                redeemed = false;
            }
                if ( cur1 == commands )
            {
                // GUI.Button returns true only in the pass that handles the click, so redeemed
                // becomes true only then.
                if (GUI.Button(new Rect(690, 30, 90, 20 ), "Redeem"))
                {
                    redeemed = true;
                    print("Good Code");
                }
            }
            // The grant runs on every OnGUI call while redeemed stays true, not only on the click
            // frame.
            if (redeemed == n)
            {
                Stats.points += 100;
            }
        }
        // With the cur1 text typed, this block's code differs, so its else branch resets redeemed
        // right after the cur1 grant in the same pass; later non-matching blocks do the same for
        // their predecessors.
        if (commandon == n)
        {
         
            if ( commands == cur2)
            {
                GUI.Label(new Rect(530, 10, 150, 50), "Add 200,000 Coin's");
            }
            else
            {
                GUI.Label(new Rect(280, 150, 90, 30), "");
                redeemed = false;
            }
            if ( cur2 == commands )
            {
                if (GUI.Button(new Rect(690, 30, 90, 20 ), "Redeem"))
                {
                    redeemed = true;
                    print("Good Code");
                }
            }
            if (redeemed == n)
            {
                Stats.Coins +=200000;
            }
        }
		if (commandon == n)
		{
			
			if ( commands == cur3)
			{
				GUI.Label(new Rect(530, 10, 90, 50), "Reset All Data");
			}
            else
            {
                GUI.Label(new Rect(280, 150, 90, 30), "");
                redeemed = false;
            }
            if ( cur3 == commands )
			{
				if (GUI.Button(new Rect(690, 30, 90, 20 ), "Redeem"))
				{
					redeemed = true;
					print("Good Code");
				}
			}
			if (redeemed == n)
			{
				// Sets coins, points and progress to starting values (100 coins, 10 points, level
				// 1, XP 0 of 50) and zeroes each listed buy flag, leaving pack01 as the only one
				// set to 1.
				Stats.Coins =100;
				Stats.points =10;
				Stats.level = 1;
				Stats.currentXP = 0;
				Stats.maxXP = 50;
                Stats.overall = 0;
				General.won =0;
				General.draws =0;
				General.lose =0;
                General.currentcard = 0;
                General.kownacki1buy = 0;

                General.lewandowski1buy = 0;
                General.grosicki1buy = 0;
                General.krychowiak1buy = 0;
                General.exslager1buy = 0;
                General.brandt1buy = 0;
                General.muller1buy = 0;
                General.boateng1buy = 0;
                General.mayoral1buy = 0;
                General.williams1buy = 0;
                General.aduriz1buy = 0;
                General.silva1buy = 0;
                General.gregory1buy = 0;
                General.antonio1buy = 0;
                General.lallana1buy = 0;
                General.rooney1buy = 0;
                
                General.bamba1buy = 0;
                
                General.preville1buy = 0;
                General.ribery1buy = 0;
                General.benzema1buy = 0;
                General.horta1buy = 0;
                
                General.martins1buy = 0;
                General.quaresma1buy = 0;
                General.ronaldo1buy = 0;
                
                General.ballini1buy = 0;
                General.battaglia1buy = 0;
                General.mascherano1buy = 0;
                General.messi1buy = 0;
                General.neville1buy = 0;
                General.larsson1buy = 0;
                General.butragueno1buy = 0;
                General.pele1buy = 0;
                General.vitale1buy = 0;
                General.zaccardo1buy = 0;
                
                General.verratti1buy = 0;
                
                General.balotelli1buy = 0;
                General.vanson1buy = 0;
                General.nelom1buy = 0;
                General.depay1buy = 0;
                General.robben1buy = 0;
				General.totw1buy = 0;
				General.totw2buy = 0;
				General.totw3buy = 0;
				General.totw4buy = 0; 
				dbcard2.mmaee1buy = 0;
				dbcard2.lukaku1buy = 0;
				dbcard2.januzaj1buy = 0;
				dbcard2.hazard1buy = 0; 
				General.pack01 = 1;
				General.pack02 = 0;
				General.pack03 = 0;
				other.ibrahimovic1buy = 0;
				other.ronaldo2buy = 0;
				other.robben1buy = 0;
				other.messi2buy = 0;
            }
		}
		if (commandon == n)
		{
			
			if ( commands == cur4)
			{
				GUI.Label(new Rect(530, 10, 150, 50), "Add 10,000,000 Coin's");
			}
			else
            {
                GUI.Label(new Rect(280, 150, 90, 30), "");
                redeemed = false;
            }
            if ( cur4 == commands )
			{
				if (GUI.Button(new Rect(690, 30, 90, 20 ), "Redeem"))
				{
					redeemed = true;
					print("Good Code");
				}
			}
			if (redeemed == n)
			{
				Stats.Coins +=10000000;
			}
		}
		if (commandon == n)
		{
			
			if ( commands == cur5)
			{
				GUI.Label(new Rect(530, 10, 150, 50), "Lewandowski");
			}
			else
            {
                GUI.Label(new Rect(280, 150, 90, 30), "");
                redeemed = false;
            }
            if ( cur5 == commands )
			{
				if (GUI.Button(new Rect(690, 30, 90, 20 ), "Redeem"))
				{
					redeemed = true;
					print("Good Code");
				}
			}
			if (redeemed == n)
			{
				// Assigns 1 rather than adding, so repeated grants leave the same result.
				General.totw1buy = 1;
			}
		}
		if (commandon == n)
		{
			
			if ( commands == cur6)
			{
				GUI.Label(new Rect(530, 10, 150, 50), "Ronaldo Hero");
			}
			else
            {
                GUI.Label(new Rect(280, 150, 90, 30), "");
                redeemed = false;
            }
            if ( cur6 == commands )
			{
				if (GUI.Button(new Rect(690, 30, 90, 20 ), "Redeem"))
				{
					redeemed = true;
					print("Good Code");
				}
			}
			if (redeemed == n)
			{
				// Assigns 8 rather than adding, so the result does not depend on how many passes
				// apply the grant.
				dbcard2.cards2buy =8;
			}
		}
		// cur6 and cur7 hold the same text by default, so that text draws both labels and both
		// buttons at the same rectangles, and a redeem set by the cur6 block is not cleared here
		// and also triggers this grant.
		if (code01 == n&&commandon == n)
		{
			
			if ( commands == cur7)
			{
				GUI.Label(new Rect(530, 10, 150, 50), "FREE POINTS :D");
			}
			else
            {
                GUI.Label(new Rect(280, 150, 90, 30), "");
                redeemed = false;
            }
            if ( cur7 == commands )
			{
				if (GUI.Button(new Rect(690, 30, 90, 20 ), "Redeem"))
				{
					redeemed = true;
					print("Good Code");
				}
			}
			if (redeemed == n)
			{
				// Setting code1 makes the next pass clear code01, hiding this block so the grant
				// cannot repeat until the app restarts.
				code1=1;
				Stats.points += 100;

			}
		}
    }

    public void Main ()
    {
    }
}
