/*
 * Draws a career-mode menu with Unity's immediate-mode GUI, scaling a fixed 1080x1920 layout to
 * the real screen. Five booleans (play, player, shop, train, home) act as tabs. Each top button
 * flips its own flag and clears the others, and later blocks in OnGUI draw whichever flags are
 * set. Choosing a difficulty sets one of easy01 to ultimate01, which draws a match screen whose
 * PLAY button compares stats3.overall1 with fixed thresholds to pick a win, draw or loss. That
 * result updates the static tallies and the coin and XP values on stats3, while training and shop
 * spend coins or points to raise overall. Start fetches the commands1 and stats3 components from
 * the object named "Main Camera", and the Console button needs that commands1 reference.
 */
using UnityEngine;

[System.Serializable]
public class Career : MonoBehaviour {

/// <summary>
/// Reference layout size: every Rect in OnGUI is written in these coordinates, and OnGUI divides
/// the real screen size by these values to get its scale factors.
/// </summary>
public float native_width = 1080;
public float native_height = 1920;
public
object vector3;


public GUISkin customSkin;

public bool changename;
public GUIStyle style;
public Texture2D nophoto;
public bool play;
//Player Stats
public bool player;
//Kariera
public bool shop;
public bool train;
public bool home;


//Level
public Texture2D bronze;
public Texture2D silver;
public Texture2D gold;
public Texture2D goldrare;
public Texture2D legend;
public Texture2D toty;
public Texture2D purple;
public bool bronze1;
public bool silver1;
public bool gold1;
public bool goldrare1;
public bool legend1 = false;

public Texture2D shop1;
 public Texture2D shop2;
 public Texture2D shop3;
 public Texture2D shop4;
 public int shop01 = 50;
 public int shop02 = 30;
 public int shop03 = 10;
 public int shop04 = 10;




public Texture2D trophy1;
public Texture2D trophy2;
public Texture2D trophy3;
public Texture2D trophy4;


//PLayMatch
public bool easy01;
public bool medium01;
public bool hard01;
public bool ultimate01;
public Texture2D easy1;
public Texture2D medium1;
public Texture2D hard1;
public Texture2D ultimate1;




/// <summary>
/// Result banner flags, set by a PLAY press. Each BACK press clears them, and so does opening any
/// tab while a match screen is shown.
/// </summary>
public bool won1;
public bool draw1;
public bool lost1;

/// <summary>
/// Static, so the tallies are shared by every Career instance and live outside any one object; the
/// reset code in commands1 clears them through Career.won, Career.draws and Career.lose.
/// </summary>
public static int won = 0;
public static int draws = 0;
public static int lose = 0;

//Player's
public commands1 commands;
public stats3 stats2;






public void Start () {
// home starts false by default, so flipping it here makes the welcome tab the first one shown.
home = !home;
        stats2 = GameObject.Find("Main Camera").GetComponent<stats3>();
		commands = GameObject.Find("Main Camera").GetComponent<commands1>();

          style.normal.textColor = Color.black;
      }

public void Update () {
  }
public void OnGUI() {
// n is just true, so each "x == n" test below reads as "x is set".
bool n = true;

GUI.skin = customSkin;
// Screen.width is an int divided by a float, so this is float division: on a 540x960 screen rx and
// ry are both 0.5, and the matrix halves every rect drawn after it.
var rx = Screen.width / native_width;
var ry = Screen.height / native_height;
	GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1.0f));

GUI.Box(new Rect(70, 80, 650, 380), "");
// A second press on an open tab flips its flag back off, which leaves no tab showing; the other
// tabs are only cleared when set.
if (GUI.Button (new Rect (80, 90, 80, 40), "Play")){
    play = !play;
   if( player == n) player = !player;
       if( train == n) train = !train;
		if( shop == n) shop = !shop;
		if( home == n) home = !home;
	}
if (GUI.Button (new Rect (170, 90, 80, 40), "Player")){
	player = !player;
       if( play == n) play = !play;
       if( train == n) train = !train;
		if( shop == n) shop = !shop;
		if( home == n) home = !home;
	}

if (GUI.Button (new Rect (260, 90, 80, 40), "Shop")){
    shop = !shop;
           if( play == n) play = !play;
       if( train == n) train = !train;
		if( player == n) player = !player;
		if( home == n) home = !home;
	}
if (GUI.Button (new Rect (350, 90, 100, 40), "Training")){
          train = !train;
           if( play == n) play = !play;
       if( player == n) player = !player;
		if( shop == n) shop = !shop;
		if( home == n) home = !home;
	}
if (GUI.Button (new Rect (460, 90, 70, 40), "QUIT")){
    Application.LoadLevel("Menu");
	}
//KARIERA
if( home == n){
   GUI.Box( new Rect( 90, 150, 610, 290), "");
   GUI.Label( new Rect( 340, 150, 610, 290), "FUT Career");
   GUI.Label( new Rect( 220, 180, 610, 290), "Welcome in the FUT Career is a your virtual card's career");
   GUI.Label( new Rect( 200, 200, 560, 290), "If you play first go to training section and train your first overall.");
   GUI.Label( new Rect( 350, 220, 560, 290), "Enjoy");
   GUI.Label( new Rect( 290, 240, 560, 290), "Game is based on Click&Play.");

                  }

		// Each SELECT sets its difficulty flag and closes the play tab. The matching difficulty
		// block further down this same OnGUI pass then draws its match screen in the middle slot.
		if( play == n) {
		    GUI.Box (new Rect (80, 180, 150, 210), easy1);
		    GUI.Box(new Rect(80, 400, 150, 30), "");
		if (GUI.Button (new Rect (80, 400, 150, 30), "SELECT")){
	         easy01 = !easy01;
		     play = !play;
		                        }
		   GUI.Box (new Rect (240, 180, 150, 210), medium1);
		    GUI.Box(new Rect(240, 400, 150, 30), "");
		if (GUI.Button (new Rect (240, 400, 150, 30), "SELECT")){
	         medium01 = !medium01;
		     play = !play;
		                        }
		   GUI.Box (new Rect (400, 180, 150, 210), hard1);
		    GUI.Box(new Rect(400, 400, 150, 30), "");
		if (GUI.Button (new Rect (400, 400, 150, 30), "SELECT")){
	         hard01 = !hard01;
		     play = !play;
		                        }
		   GUI.Box (new Rect (560, 180, 150, 210), ultimate1);
		    GUI.Box(new Rect(560, 400, 150, 30), "");
		if (GUI.Button (new Rect (560, 400, 150, 30), "SELECT")){
	         ultimate01 = !ultimate01;
		     play = !play;
		                            }

                 }

     if( player == n){
     GUI.Label(new Rect(270, 180, 150, 200), "Match Won's : " + won);
     GUI.Label(new Rect(270, 200, 150, 200), "Match Draw's : " + draws);
     GUI.Label(new Rect(270, 220, 150, 200), "Match Lose's : " + lose);
     // Coins1, username1, overall1 and level1 are read from stats3 as static members, not through
     // the stats2 instance fetched in Start.
     GUI.Label(new Rect(270, 240, 150, 200), "Money : " + stats3.Coins1 + " Euro");
     if (GUI.Button (new Rect (270, 260, 110, 40), "NONE")){
     }
      if( GUI.Button (new Rect (270, 310, 110, 40), "Change name")){
	     changename = !changename;
     }
     if( changename == n){
      // TextField returns the edited text each frame, and it is written straight back to the
      // shared name, capped at 25 characters.
      stats3.username1 =  GUI.TextField (new Rect (390, 320, 100, 20), stats3.username1, 25);
     }
     if( GUI.Button (new Rect (270, 360, 110, 40), "Console")){
	   // Flips the flag that commands1 checks in its own OnGUI to draw the code entry box, so this
	   // button opens and closes that console.
	   commands.commandon = !commands.commandon;
     }
     GUI.Box( new Rect (420, 160, 250, 260), "TROPHY & AWARDS");
     // trophy1 appears only at exactly 100 overall, while trophy2 appears at any overall of 1 or
     // more.
     if( stats3.overall1 == 100){
     GUI.Box( new Rect( 450, 190, 80, 80), trophy1);
     GUI.Label( new Rect( 455, 270, 80, 80), "100 Overall");
     }
       if( stats3.overall1 >= 1){
     GUI.Box( new Rect( 560, 190, 80, 80), trophy2);
     GUI.Label( new Rect( 560, 270, 80, 80), "First Training");
     }
       // Tier bands, each drawn into the same 150x210 card slot: bronze below 10, silver 10 to 39,
       // gold 40 to 69, gold rare 70 to 93, legend from 94.
       bronze1 = false;
       // Each tier flag is reset to false before its test so an earlier frame's value can't
       // linger. For example, overall 10 passes the first test, but the inner test clears bronze1
       // again.
       if( stats3.overall1 <= 10){
     bronze1 = true;
           if( stats3.overall1 >= 10) bronze1 = false;
                               }
     if( bronze1 == n){
     GUI.Box (new Rect (100, 180, 150, 210), bronze);
                      }

       silver1 = false;
       // Worked case: overall 39 sets silver1 and fails the 40 check, so silver draws; at 40
       // silver1 is cleared and the gold test below sets gold1. The bands never overlap, so
       // exactly one card is drawn.
       if( stats3.overall1 >= 10){
     silver1 = true;
           if( stats3.overall1 >= 40) silver1 = false;
                                 }
     if( silver1 == n){
     GUI.Box (new Rect (100, 180, 150, 210), silver);
                     }

       gold1 = false;
       if( stats3.overall1 >= 40){
     gold1 = true;
           if( stats3.overall1 >= 70) gold1 = false;
                               }
     if( gold1 == n){
     GUI.Box (new Rect (100, 180, 150, 210), gold);
                      }

       goldrare1 = false;
       if( stats3.overall1 >= 70){
     goldrare1 = true;
           if( stats3.overall1 >= 94) goldrare1 = false;
                                  }
     if( goldrare1 == n){
     GUI.Box (new Rect (100, 180, 150, 210), goldrare);
                        }
                        
       legend1 = false;
       if( stats3.overall1 >= 94) legend1 = true;
     if( legend1 == n){
     GUI.Box (new Rect (100, 180, 150, 210), legend);
                      }
     GUI.Label (new Rect (140, 160, 150, 200), "Player Card");
     // Name, level and overall are drawn over the tier card using the style whose text colour
     // Start set to black.
     GUI.Label (new Rect (140, 285, 150, 25), stats3.username1, style);
     GUI.Label (new Rect (150, 310, 150, 25), "<color=black>Level : </color>" +stats3.level1, style);
     GUI.Label (new Rect (135, 205, 70, 30), stats3.overall1 + "", style);
     }

    if( train == n){
                    GUI.Box( new Rect( 140, 160, 490, 260), "TRAINING");
                    GUI.Box( new Rect( 150, 180, 320, 30), "1. Train your football skills ( +1 overall, -300 Euro)");
                    // The Train button is only drawn when both coins and the overall cap allow it.
                    // Option 2 at overall 99 still appears and takes overall to 104, after which
                    // neither option shows.
                    if( stats3.Coins1 >= 300 && stats3.overall1 <= 99){
                        if( GUI.Button( new Rect( 480, 180, 100, 30), "Train")){
                                stats3.Coins1 -= 300;
                                stats3.overall1 = stats3.overall1 + 1;
                                // Both options add exactly 1 to currentXP1, whichever amount of
                                // overall they grant.
                                stats3.currentXP1++;
                                                                              }
                                                     }

                    GUI.Box( new Rect( 150, 220, 320, 30), "2. Train your football skills ( +5 overall, -3000 Euro)");
                    if( stats3.Coins1 >= 3000 && stats3.overall1 <= 99){
                        if( GUI.Button( new Rect( 480, 220, 100, 30), "Train")){
                                stats3.Coins1 -= 3000;
                                stats3.overall1 = stats3.overall1 + 5;
                                stats3.currentXP1++;
                                                                              }
                                                     }
                    }
        // The three banners share one rect across the top, and more than one can be set at the
        // same time.
        if( won1 == n) GUI.Box( new Rect( 70, 140, 650, 30), "YOU WON!!!");
        if( draw1 == n) GUI.Box( new Rect( 70, 140, 650, 30), "You Draw!!! Get 50% of total won");
        if( lost1 == n) GUI.Box( new Rect( 70, 140, 650, 30), "You Lost!!! -100 Coins but get 1 XP");
        // Opening any tab while this match screen is shown clears the difficulty flag and every
        // banner. The screen then closes on the next pass and does not overlap the tab's content.
        if( easy01 == n){
           if( play == n){
                        easy01 = !easy01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
            if( player == n){
                        easy01 = false;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
            if( shop == n){
                        easy01 = !easy01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
            if( train == n){
                        easy01 = !easy01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
            GUI.Box (new Rect (320, 180, 150, 210), easy1);
		    GUI.Box(new Rect(320, 400, 150, 30), "");
		    // BACK drops the difficulty, reopens the difficulty picker by setting play, and clears
		    // whichever banners are set.
		    if (GUI.Button (new Rect (410, 400, 60, 30), "BACK")){
	            easy01 = !easy01;
	            play = true;
	           if( won1 == n) won1 = !won1;
             if( draw1 == n) draw1 = !draw1;
	           if( lost1 == n) lost1 = !lost1;
		                        }
		                        // Easy has no loss branch. Overall 1 or more wins (+5 coins, +10
		                        // XP), and overall 0 draws (+2 coins). The banner flag toggles
		                        // while the count keeps climbing, so two presses at overall 5 add
		                        // 2 to won but leave won1 false.
		                        if (GUI.Button (new Rect (320, 400, 60, 30), "PLAY")){
		                            if( stats3.overall1 >= 1){
		                                   won1 = !won1;
                                           won++;
                                           stats3.Coins1 = stats3.Coins1 + 5;
                                           stats3.currentXP1 = stats3.currentXP1 + 10;
                                           }
                                   if( stats3.overall1 == 0){
                                           draws++;
                                           draw1 = !draw1;
                                           stats3.Coins1 = stats3.Coins1 + 2;
                                           }
		                                   
		        }
                        }
        // Same structure as the easy block, with the medium card and its own thresholds on PLAY.
        if( medium01 == n){
           if( play == n){
                        medium01 = !medium01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
           if( player == n){
                        medium01 = !medium01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
            if( shop == n){
                        medium01 = !medium01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
            if( train == n){
                        medium01 = !medium01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
     GUI.Box (new Rect (320, 180, 150, 210), medium1);
		    GUI.Box(new Rect(320, 400, 150, 30), "");
		    if (GUI.Button (new Rect (410, 400, 60, 30), "BACK")){
	            medium01 = !medium01;
	            play = true;
	             if( won1 == n) won1 = !won1;
             if( draw1 == n) draw1 = !draw1;
	           if( lost1 == n) lost1 = !lost1;
		                        }
		    if (GUI.Button (new Rect (320, 400, 60, 30), "PLAY")){
		                        // Medium: overall 11 or more wins (+10 coins, +30 XP), exactly 10
		                        // draws (+5 coins), and 9 or less loses with no coin change. For
		                        // example, overall 10 adds one draw and 5 coins.
		                        if( stats3.overall1 >= 11){
		                                   won1 = !won1;
                                           won++;
                                           stats3.Coins1 = stats3.Coins1 + 10;
                                           stats3.currentXP1 = stats3.currentXP1 + 30;
                                           }
                                   if( stats3.overall1 == 10){
                                           draws++;
                                           draw1 = !draw1;
                                           stats3.Coins1 = stats3.Coins1 + 5;
                                           }
		                                   if( stats3.overall1 <= 9){
                                           lose++;
                                           lost1 = !lost1;
                                           }
		        }
                        }
         // Same structure as the easy block, with the hard card and its own thresholds on PLAY.
         if( hard01 == n){
           if( play == n){
                        hard01 = !hard01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
           if( player == n){
                        hard01 = !hard01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
           if( shop == n){
                        hard01 = !hard01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
           if( train == n){
                        hard01 = !hard01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
     GUI.Box (new Rect (320, 180, 150, 210), hard1);
		    GUI.Box(new Rect(320, 400, 150, 30), "");
		    if (GUI.Button (new Rect (410, 400, 60, 30), "BACK")){
	            hard01 = !hard01;
	            play = true;
	            if( won1 == n) won1 = !won1;
             if( draw1 == n) draw1 = !draw1;
	           if( lost1 == n) lost1 = !lost1;
		                        }
		    if (GUI.Button (new Rect (320, 400, 60, 30), "PLAY")){
		                        // Hard: overall 41 or more wins (+20 coins, +40 XP), exactly 40
		                        // draws (+10 coins), and 39 or less counts a loss with no coin
		                        // change.
		                        if( stats3.overall1 >= 41){
		                                   won1 = !won1;
                                           won++;
                                           stats3.Coins1 = stats3.Coins1 + 20;
                                           stats3.currentXP1 = stats3.currentXP1 + 40;
                                           }
                                   if( stats3.overall1 == 40){
                                           draws++;
                                           draw1 = !draw1;
                                           stats3.Coins1 = stats3.Coins1 + 10;
                                           }
		                                   if( stats3.overall1 <= 39){
                                           lose++;
                                           lost1 = !lost1;
                                           }
		        }
                        }
           // Same structure as the easy block, with the ultimate card and its own thresholds on
           // PLAY.
           if( ultimate01 == n){
            if( play == n){
                        ultimate01 = !ultimate01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
            if( player == n){
                        ultimate01 = !ultimate01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
            if( shop == n){
                        ultimate01 = !ultimate01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
            if( train == n){
                        ultimate01 = !ultimate01;
                        won1 = false;
                        draw1 = false;
                        lost1 = false;
                        }
     GUI.Box (new Rect (320, 180, 150, 210), ultimate1);
		    GUI.Box(new Rect(320, 400, 150, 30), "");
		    if (GUI.Button (new Rect (410, 400, 60, 30), "BACK")){
	            ultimate01 = !ultimate01;
	            play = true;
	            if( won1 == n) won1 = !won1;
             if( draw1 == n) draw1 = !draw1;
	           if( lost1 == n) lost1 = !lost1;
		                        }
		    if (GUI.Button (new Rect (320, 400, 60, 30), "PLAY")){
		                        // Ultimate: overall 71 or more wins (+40 coins, +50 XP), exactly
		                        // 70 draws (+20 coins), and 69 or less loses and takes 5 coins.
		                        // This is the only difficulty where a loss costs coins.
		                        if( stats3.overall1 >= 71){
		                                   won1 = !won1;
                                           won++;
                                           stats3.Coins1 = stats3.Coins1 + 40;
                                           stats3.currentXP1 = stats3.currentXP1 + 50;
                                           }
                                   if( stats3.overall1 == 70){
                                           draws++;
                                           draw1 = !draw1;
                                           stats3.Coins1 = stats3.Coins1 + 20;
                                           }
		                                   if( stats3.overall1 <= 69){
                                           lose++;
                                           lost1 = !lost1;
                                           stats3.Coins1 = stats3.Coins1 - 5;
                                           }
		        }
                        }
     // Only the first two shop slots sell anything. The other three are empty boxes with blank
     // labels.
     if( shop == n){
       GUI.Box(new Rect(100,180,100,100), shop1);
		    GUI.Box(new Rect(100, 300, 100, 30), "");
		     GUI.Label( new Rect (115, 280, 100, 30), "50 Points");
		// Because && short-circuits, GUI.Button is never called without 50 points, so the BUY
		// button is hidden rather than disabled. A purchase adds 5 overall with no cap check.
		if (stats3.points1 >= 50 && GUI.Button (new Rect (100, 300, 100, 30), "BUY")){
		    stats3.overall1 = stats3.overall1 + 5;
		    stats3.points1 = stats3.points1 - 50;
		}
		GUI.Box(new Rect(220,180,100,100),  shop2);
		    GUI.Box(new Rect(220, 300, 100, 30), "");
		     GUI.Label( new Rect (235, 280, 100, 30), "30 Points");
		// Spends 30 points for 5000 coins, under the same short-circuit rule: the button only
		// exists while points1 is at least 30.
		if (stats3.points1 >= 30 && GUI.Button (new Rect (220, 300, 100, 30), "BUY")){
		    stats3.Coins1 = stats3.Coins1 + 5000;
		    stats3.points1 = stats3.points1 - 30;
		}
		GUI.Box(new Rect(340,180,100,100),  "");
		    GUI.Box(new Rect(340, 300, 100, 30), "");
		     GUI.Label( new Rect (355, 280, 100, 30), "");
		GUI.Box(new Rect(460,180,100,100),  "");
		    GUI.Box(new Rect(460, 300, 100, 30), "");
		     GUI.Label( new Rect (465, 280, 100, 30), "");
		GUI.Box(new Rect(580,180,100,100),  "");
		    GUI.Box(new Rect(580, 300, 100, 30), "");
		     GUI.Label( new Rect (585, 280, 100, 30), "");
                    }
		
        
} }
