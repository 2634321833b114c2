/*
 * Draws a scaled immediate-mode match screen where the player picks one of four difficulties,
 * plays a match and sees the result. Start looks up the General and Stats components on the object
 * named Main Camera. OnGUI then reads and writes the play, cards, cards2, shop, profile, won1,
 * draw1 and lost1 flags on that General instance, along with static counters on General and Stats.
 * Each pass first closes any open difficulty and result banner while a screen flag is on, then
 * draws the selection cards while play is on, then the result banner, then the open difficulty's
 * PLAY and BACK controls. Start must run before OnGUI, because every pass dereferences general.
 */
using UnityEngine;

[System.Serializable]
public class Matches : MonoBehaviour
{
    /// <summary>
    /// Reference layout size: every Rect below is in this 1080 by 1920 space and is stretched to
    /// the real screen by the matrix built in OnGUI.
    /// </summary>
    public float native_width = 1080;
    public float native_height = 1920;
    public object vector3;
    public GUISkin customSkin;
    /// <summary>
    /// Difficulty flags: each is set by its SELECT button and, while true, draws that difficulty's
    /// centred match panel with PLAY and BACK.
    /// </summary>
    public bool easy01;
    public bool medium01;
    public bool hard01;
    public bool ultimate01;
    /// <summary>
    /// Card images, drawn on the selection row and again in the centred match panel.
    /// </summary>
    public Texture2D easy1;
    public Texture2D medium1;
    public Texture2D hard1;
    public Texture2D ultimate1;
    /// <summary>
    /// Toggled by the Champions League Final 2016 button; while true, a notice with its own BACK
    /// button is shown.
    /// </summary>
    public bool ucl2016;
    /// <summary>
    /// Latched on the first pass that sees general.play true and not cleared in this class, so the
    /// backdrop box stays drawn from then on.
    /// </summary>
    public bool play1;
    public bool none1;
    /// <summary>
    /// Cached in Start; OnGUI reads and changes its screen and result flags on every pass.
    /// </summary>
    public General general;
    public Stats stats;
    /// <summary>
    /// Unity runs this once before the first OnGUI on an enabled component, so general and stats
    /// are assigned before any drawing uses them.
    /// </summary>
    public virtual void Start()
    {
        // Both lookups find the object by name, so the scene needs an active object named exactly
        // Main Camera carrying General and Stats, or GetComponent is called on null and throws.
        general = GameObject.Find("Main Camera").GetComponent<General>();
        stats = GameObject.Find("Main Camera").GetComponent<Stats>();
    }
    /// <summary>
    /// Unity calls this one or more times per frame for layout and input events; GUI.Button returns
    /// true only on the event where the click lands, so each button branch acts once per click.
    /// </summary>
    public virtual void OnGUI()
    {
        // n is simply true, so every comparison against it below tests that a flag is set.
        bool n = true;
        GUI.skin = customSkin;
        // Screen.width is an int but native_width is a float, so this is float division; on a 540
        // by 960 screen rx and ry are both 0.5, and Rect(80, 400, 150, 30) is drawn at (40, 200)
        // with size 75 by 15.
        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
        // Scale only, with no translation or rotation, so layout coordinates map straight onto the
        // screen; the aspect ratio is stretched when the screen is not 9:16.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
        // Backdrop for the whole match area, drawn first so later boxes and buttons paint over it.
        if (play1 == n)
            GUI.Box(new Rect(70, 80, 650, 380), string.Empty);
        if (general.play == n)
            play1 = true;
        // Opening the final notice hides the selection cards by clearing general.play in the same
        // pass.
        if (general.play == n && GUI.Button(new Rect(80, 140, 220, 30), "Champions League Final 2016"))
        {
            ucl2016 = !ucl2016;
            general.play = false;
        }
        // While a screen flag (play, cards, cards2, shop or profile) is on, any open difficulty
        // panel is closed and any result banner is cleared, so a match panel does not stay open
        // beneath another screen; flipping a flag already known to be true just sets it false.
        if (general.play == n)
        {
            if (easy01 == n)
            {
                easy01 = !easy01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (medium01 == n)
            {
                medium01 = !medium01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (hard01 == n)
            {
                hard01 = !hard01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (ultimate01 == n)
            {
                ultimate01 = !ultimate01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
        }
        // The same clearing as above, here for the cards screen.
        if (general.cards == n)
        {
            if (easy01 == n)
            {
                easy01 = !easy01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (medium01 == n)
            {
                medium01 = !medium01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (hard01 == n)
            {
                hard01 = !hard01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (ultimate01 == n)
            {
                ultimate01 = !ultimate01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
        }
        // The same clearing, for the cards2 screen.
        if (general.cards2 == n)
        {
            if (easy01 == n)
            {
                easy01 = !easy01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (medium01 == n)
            {
                medium01 = !medium01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (hard01 == n)
            {
                hard01 = !hard01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (ultimate01 == n)
            {
                ultimate01 = !ultimate01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
        }
        // The same clearing, for the shop screen.
        if (general.shop == n)
        {
            if (easy01 == n)
            {
                easy01 = !easy01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (medium01 == n)
            {
                medium01 = !medium01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (hard01 == n)
            {
                hard01 = !hard01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (ultimate01 == n)
            {
                ultimate01 = !ultimate01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
        }
        // The same clearing, for the profile screen.
        if (general.profile == n)
        {
            if (easy01 == n)
            {
                easy01 = !easy01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (medium01 == n)
            {
                medium01 = !medium01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (hard01 == n)
            {
                hard01 = !hard01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (ultimate01 == n)
            {
                ultimate01 = !ultimate01;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
        }
        // The selection row holds four cards 160 units apart, starting at x 80. SELECT opens that
        // difficulty and clears general.play, which hides this row and keeps the play clearing
        // block above from closing the new panel on the next pass.
        if (general.play == n)
        {
            GUI.Box(new Rect(80, 180, 150, 210), easy1);
            GUI.Box(new Rect(80, 400, 150, 30), string.Empty);
            // The empty box drawn at the same rect sits behind the button as its backdrop.
            if (GUI.Button(new Rect(80, 400, 150, 30), "SELECT"))
            {
                easy01 = !easy01;
                general.play = !general.play;
            }
            GUI.Box(new Rect(240, 180, 150, 210), medium1);
            GUI.Box(new Rect(240, 400, 150, 30), string.Empty);
            if (GUI.Button(new Rect(240, 400, 150, 30), "SELECT"))
            {
                medium01 = !medium01;
                general.play = !general.play;
            }
            GUI.Box(new Rect(400, 180, 150, 210), hard1);
            GUI.Box(new Rect(400, 400, 150, 30), string.Empty);
            if (GUI.Button(new Rect(400, 400, 150, 30), "SELECT"))
            {
                hard01 = !hard01;
                general.play = !general.play;
            }
            GUI.Box(new Rect(560, 180, 150, 210), ultimate1);
            GUI.Box(new Rect(560, 400, 150, 30), string.Empty);
            if (GUI.Button(new Rect(560, 400, 150, 30), "SELECT"))
            {
                ultimate01 = !ultimate01;
                general.play = !general.play;
            }
        }
        // All three banners share one rect at the top of the panel and stay until BACK or a screen
        // flag clears them.
        if (general.won1 == n)
            GUI.Box(new Rect(70, 140, 650, 30), "YOU WON!!!");
        if (general.draw1 == n)
            GUI.Box(new Rect(70, 140, 650, 30), "You Draw!!! Get 50% of total won");
        if (general.lost1 == n)
            GUI.Box(new Rect(70, 140, 650, 30), "You Lost!!! -100 Coins but get 1 XP");
        // The easy match panel, centred at x 320, with PLAY on the left and BACK on the right of
        // the same 150-wide strip.
        if (easy01 == n)
        {
            GUI.Box(new Rect(320, 180, 150, 210), easy1);
            GUI.Box(new Rect(320, 400, 150, 30), string.Empty);
            // BACK closes the panel, brings back the selection row by setting general.play, and
            // clears any result banner so it does not carry over to the next pick.
            if (GUI.Button(new Rect(410, 400, 60, 30), "BACK"))
            {
                easy01 = !easy01;
                general.play = true;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            // The outcome depends only on Stats.overall against this difficulty's bar. For easy,
            // 51 or more wins 500 coins and 10 XP, exactly 50 draws for 50 coins and 5 XP, and 49
            // or less loses 50 coins but gives 1 XP. For example, an overall of 50 adds one to
            // General.draws and shows the draw banner.
            if (GUI.Button(new Rect(320, 400, 60, 30), "PLAY"))
            {
                if (Stats.overall >= 51)
                {
                    // Flipping won1 shows the win banner from the next pass on; General.won,
                    // Stats.Coins and Stats.currentXP are reached through the type, so these
                    // totals are static and shared.
                    general.won1 = !general.won1;
                    General.won++;
                    Stats.Coins += 500;
                    Stats.currentXP += 10;
                }
                if (Stats.overall == 50)
                {
                    General.draws++;
                    Stats.Coins += 50;
                    Stats.currentXP += 5;
                    general.draw1 = !general.draw1;
                }
                if (Stats.overall <= 49)
                {
                    General.lose++;
                    Stats.Coins -= 50;
                    general.lost1 = !general.lost1;
                    Stats.currentXP++;
                }
            }
        }
        // The medium, hard and ultimate panels reuse the easy layout exactly, swapping only the
        // card image and the result bars.
        if (medium01 == n)
        {
            GUI.Box(new Rect(320, 180, 150, 210), medium1);
            GUI.Box(new Rect(320, 400, 150, 30), string.Empty);
            if (GUI.Button(new Rect(410, 400, 60, 30), "BACK"))
            {
                medium01 = !medium01;
                general.play = true;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (GUI.Button(new Rect(320, 400, 60, 30), "PLAY"))
            {
                // Medium sets the bar at 75: 75 or more wins 2500 coins, exactly 74 draws, and 73
                // or less loses.
                if (Stats.overall >= 75)
                {
                    general.won1 = !general.won1;
                    General.won++;
                    Stats.Coins += 2500;
                    Stats.currentXP += 10;
                }
                if (Stats.overall == 74)
                {
                    General.draws++;
                    Stats.Coins += 50;
                    Stats.currentXP += 5;
                    general.draw1 = !general.draw1;
                }
                if (Stats.overall <= 73)
                {
                    General.lose++;
                    Stats.Coins -= 50;
                    general.lost1 = !general.lost1;
                    Stats.currentXP++;
                }
            }
        }
        if (hard01 == n)
        {
            GUI.Box(new Rect(320, 180, 150, 210), hard1);
            GUI.Box(new Rect(320, 400, 150, 30), string.Empty);
            if (GUI.Button(new Rect(410, 400, 60, 30), "BACK"))
            {
                hard01 = !hard01;
                general.play = true;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (GUI.Button(new Rect(320, 400, 60, 30), "PLAY"))
            {
                // Hard sets the bar at 84: 84 or more wins 4000 coins, exactly 83 draws, and 82 or
                // less loses; draws and losses pay or cost the same at every difficulty.
                if (Stats.overall >= 84)
                {
                    general.won1 = !general.won1;
                    General.won++;
                    Stats.Coins += 4000;
                    Stats.currentXP += 10;
                }
                if (Stats.overall == 83)
                {
                    General.draws++;
                    Stats.Coins += 50;
                    Stats.currentXP += 5;
                    general.draw1 = !general.draw1;
                }
                if (Stats.overall <= 82)
                {
                    General.lose++;
                    Stats.Coins -= 50;
                    general.lost1 = !general.lost1;
                    Stats.currentXP++;
                }
            }
        }
        if (ultimate01 == n)
        {
            GUI.Box(new Rect(320, 180, 150, 210), ultimate1);
            GUI.Box(new Rect(320, 400, 150, 30), string.Empty);
            if (GUI.Button(new Rect(410, 400, 60, 30), "BACK"))
            {
                ultimate01 = !ultimate01;
                general.play = true;
                if (general.won1 == n)
                    general.won1 = !general.won1;
                if (general.draw1 == n)
                    general.draw1 = !general.draw1;
                if (general.lost1 == n)
                    general.lost1 = !general.lost1;
            }
            if (GUI.Button(new Rect(320, 400, 60, 30), "PLAY"))
            {
                // Ultimate sets the bar at 95: 95 or more wins 6000 coins, exactly 94 draws, and
                // 93 or less loses, so a single overall point separates win from draw and draw
                // from loss at every bar.
                if (Stats.overall >= 95)
                {
                    general.won1 = !general.won1;
                    General.won++;
                    Stats.Coins += 6000;
                    Stats.currentXP += 10;
                }
                if (Stats.overall == 94)
                {
                    General.draws++;
                    Stats.Coins += 50;
                    Stats.currentXP += 5;
                    general.draw1 = !general.draw1;
                }
                if (Stats.overall <= 93)
                {
                    General.lose++;
                    Stats.Coins -= 50;
                    general.lost1 = !general.lost1;
                    Stats.currentXP++;
                }
            }
        }
        // Notice for the final: its BACK sets ucl2016 false directly rather than flipping it, then
        // brings back the selection row.
        if (ucl2016 == n)
        {
            GUI.Box(new Rect(280, 180, 200, 40), string.Empty);
            GUI.Label(new Rect(320, 190, 300, 30), "Back in 28.05.2016");
            if (GUI.Button(new Rect(330, 230, 100, 30), "BACK"))
            {
                ucl2016 = false;
                general.play = true;
            }
        }
    }
    public virtual void Main()
    {
    }
}
