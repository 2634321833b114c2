using UnityEngine;

[System.Serializable]
public class commands1 : MonoBehaviour {
public float native_width = 1080;
public float native_height = 1920;
public
object vector3;

public GUISkin customSkin;
public string commands = "";
public bool commandon;
public Stats stats;
public General general;
public dbcard2 dbcard;
bool redeemed = false;
//Codes
public string cur1 = "/add100p";
public string cur2 = "/add2000c";
public string cur3 = "/reset";
public string cur4 = "/reset";
public string cur5 = "/galvelor111";

public stats3 stats2;
public Career career;
/// <summary>
/// As in Career, every lookup expects its component on "Main Camera"; any missing one stays null.
/// </summary>
public void Start () {
      general = GameObject.Find("Main Camera").GetComponent<General>();
      dbcard = GameObject.Find("Main Camera").GetComponent<dbcard2>();
        stats2 = GameObject.Find("Main Camera").GetComponent<stats3>();
        career = GameObject.Find("Main Camera").GetComponent<Career>();
        }
public void OnGUI() {
bool n = true;

GUI.skin = customSkin;
// Same 1080x1920 scaling as Career so the two overlays line up.
var rx = Screen.width / native_width;
var ry = Screen.height / native_height;
	GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1.0f));




if( commandon == n){
                    GUI.Box(new Rect( 440, 10, 350, 50), "");
                     // The field keeps at most 25 characters, as in the name field.
                     commands = GUI.TextField (new Rect (450, 30, 230, 20), commands, 25);
                     // The hint label appears only while the typed text equals the code exactly,
                     // case included.
                     if( commands == cur1){
                                  	GUI.Label( new Rect (530, 10, 150, 50), "Add 100 Point's");
                       }else{
                       GUI.Label( new Rect (280, 150, 90, 30), "");
                       redeemed = false;
                            }  
                    	// Redeem is drawn only on an exact match; pressing it sets redeemed.
                    	if( cur1 == commands && GUI.Button (new Rect (690, 30, 90, 20), "Redeem")){
	                  redeemed = true;
	                        print("Good Code");
	                    }
	                // This adds 100 points on every OnGUI call while redeemed stays set, and the
	                // else branch above clears it as soon as the text stops matching.
	                if( redeemed == n) stats3.points1 = stats3.points1 + 100;
	                    }
	// The blocks share one redeemed flag, and each else branch clears it when its own code is not
	// typed, so a flag set by one block is cleared by the next unless that block's code also
	// matches.
	if( commandon == n){
	                    if( commands == cur2){
                                  	GUI.Label( new Rect (530, 10, 150, 50), "Add 200,000 Coin's");
                       }else{
                       GUI.Label( new Rect (280, 150, 90, 30), "");
                       redeemed = false;
                            }  
                    	if( cur2 == commands && GUI.Button (new Rect (690, 30, 90, 20), "Redeem")){
	                  redeemed = true;
	                        print("Good Code");
	                    }
	                    // Adds 20000 coins on each OnGUI call while the flag holds.
	                    if( redeemed == n) stats3.Coins1 = stats3.Coins1 + 20000;
	                    }
	                    if( commandon == n){
	                    
	                    if( commands == cur4){
                                  	GUI.Label( new Rect (530, 10, 150, 50), "Reset Level");
                       }else{
                       GUI.Label( new Rect (280, 150, 90, 30), "");
                       redeemed = false;
                            }  
                    	if( cur4 == commands && GUI.Button (new Rect (690, 30, 90, 20), "Redeem")){
	                  redeemed = true;
	                        print("Good Code");
	                    }
	                // Reset restores the starting profile: 300 coins (one +1 training), overall 0,
	                // level 1, 10 points, 50 max XP and zero match totals.
	                if( redeemed == n){
	                    stats3.currentXP1 = 0;
						stats3.Coins1 = 300;
						stats3.overall1 = 0;
						stats3.level1 = 1;
						stats3.points1 = 10;
						stats3.maxXP1 = 50;
								Career.won = 0;
								Career.draws = 0;
                                Career.lose = 0;
                                // Each tier flag is cleared when set.
                                if( career.bronze1 == n) career.bronze1 = !career.bronze1;
                                if( career.silver1 == n) career.silver1 = !career.silver1;
                                if( career.gold1 == n) career.gold1 = !career.gold1;
                                if( career.goldrare1 == n) career.goldrare1 = !career.goldrare1;
                                if( career.legend1 == n) career.legend1 = !career.legend1;

	                    }
	                    }
	        
	} }
