/*
 * Draws the whole in-game menu with Unity's immediate-mode GUI: a row of tabs, home text, a shop,
 * two pages of cards to buy, sell and set active, and a profile view. Visibility rests on boolean
 * flags. Each tab or group button flips its own flag and clears the others, and later code in the
 * same OnGUI pass reads those flags to choose what to draw. Card ownership is a static int per
 * card and the active card is a static id, so both outlive this component. Money, XP, rating and
 * name are statics on Stats, and Start must fetch the Main Camera components before OnGUI uses
 * them.
 */
using UnityEngine;
[System.Serializable]
public class General : MonoBehaviour
{
	/// <summary>
	/// Reference canvas size. OnGUI divides the real screen size by these two values to scale every
	/// hard-coded Rect, so all coordinates below are in this 1080 by 1920 space.
	/// </summary>
	public float native_width = 1080;
	public float native_height = 1920;
	public object vector3;
	/// <summary>
	/// Assigned to GUI.skin at the start of every OnGUI pass, so every box, label, button and text
	/// field below is styled by it.
	/// </summary>
	public GUISkin customSkin;
	/// <summary>
	/// Match results shown as plain numbers on the profile page. They are static, so every instance
	/// shares them and they keep their values when another scene is loaded. This class only reads
	/// them.
	/// </summary>
	static public int won;
	static public int draws;
	static public int lose;
	/// <summary>
	/// Id of the card shown as active on the profile page. 0 means none. 1 to 28 are the seven
	/// nation pages' slots in button order. 29 to 44 are the Legends, Italy, Holland and TOTW
	/// slots. 45 to 56 are textures read from dbcard and other2. Every Sell button resets it to 0.
	/// </summary>
	static public int currentcard;
	/// <summary>
	/// While true, the profile page shows a text field bound to Stats.username. The Change name
	/// button flips it.
	/// </summary>
	public bool changename;
	public bool won1;
	public bool draw1;
	public bool lost1;
	/// <summary>
	/// Filled in Start. The profile page's Console button flips its commandon flag.
	/// </summary>
	public Commands commands;
	/// <summary>
	/// While true, the large backdrop box is drawn. Many branches in OnGUI set, clear or flip it,
	/// and a later assignment in the same pass overwrites an earlier one, so the order of those
	/// lines decides its value.
	/// </summary>
	public bool none1;
	/// <summary>
	/// Top-level view flags. Only home starts true. Each tab handler turns off the other views it
	/// checks, so pressing a tab normally leaves one view showing.
	/// </summary>
	public bool home = true;
	public bool play;
	public bool cards;
	public bool cards2;
	public bool profile;
	public bool shop;
	/// <summary>
	/// Selects which nation's four cards the first cards page shows. Each nation button sets its
	/// own flag and clears the other six.
	/// </summary>
	public bool poland;
	public bool germany;
	public bool spain;
	public bool england;
	public bool france;
	public bool portugal;
	public bool argentina;
	/// <summary>
	/// holland, legends, italy and totw select a four-card group on the second cards page (cards2).
	/// They work together with dbcard.belgium and dbcard.card1 on the other component.
	/// </summary>
	public bool holland;
	public bool legends;
	public bool italy;
	public bool totw;
	/// <summary>
	/// Each card pairs a Texture2D set in the Inspector with a static ownership int. At 0 the slot
	/// offers a price and BUY when affordable; at 1 it offers Set Active and Sell. Unity does not
	/// serialize static fields, so these start at 0 and keep their value across scene loads while
	/// the app runs.
	/// </summary>
	public Texture2D kownacki1;
	static public int kownacki1buy;
	public Texture2D lewandowski1;
	static public int lewandowski1buy;
	public Texture2D grosicki1;
	static public int grosicki1buy;
	public Texture2D krychowiak1;
	static public int krychowiak1buy;
	public Texture2D exslager1;
	static public int exslager1buy;
	public Texture2D brandt1;
	static public int brandt1buy;
	public Texture2D muller1;
	static public int muller1buy;
	public Texture2D boateng1;
	static public int boateng1buy;
	public Texture2D mayoral1;
	static public int mayoral1buy;
	public Texture2D williams1;
	static public int williams1buy;
	public Texture2D aduriz1;
	static public int aduriz1buy;
	public Texture2D silva1;
	static public int silva1buy;
	public Texture2D gregory1;
	static public int gregory1buy;
	public Texture2D antonio1;
	static public int antonio1buy;
	public Texture2D lallana1;
	static public int lallana1buy;
	public Texture2D rooney1;
	static public int rooney1buy;
	public Texture2D bamba1;
	static public int bamba1buy;
	public Texture2D preville1;
	static public int preville1buy;
	public Texture2D ribery1;
	static public int ribery1buy;
	public Texture2D benzema1;
	static public int benzema1buy;
	public Texture2D horta1;
	static public int horta1buy;
	public Texture2D martins1;
	static public int martins1buy;
	public Texture2D quaresma1;
	static public int quaresma1buy;
	public Texture2D ronaldo1;
	static public int ronaldo1buy;
	public Texture2D ballini1;
	static public int ballini1buy;
	public Texture2D battaglia1;
	static public int battaglia1buy;
	public Texture2D mascherano1;
	static public int mascherano1buy;
	public Texture2D messi1;
	static public int messi1buy;
	public Texture2D neville1;
	static public int neville1buy;
	public Texture2D larsson1;
	static public int larsson1buy;
	public Texture2D butragueno1;
	static public int butragueno1buy;
	public Texture2D pele1;
	static public int pele1buy;
	public Texture2D vitale1;
	static public int vitale1buy;
	public Texture2D zaccardo1;
	static public int zaccardo1buy;
	public Texture2D verratti1;
	static public int verratti1buy;
	public Texture2D balotelli1;
	static public int balotelli1buy;
	public Texture2D vanson1;
	static public int vanson1buy;
	public Texture2D nelom1;
	static public int nelom1buy;
	public Texture2D depay1;
	static public int depay1buy;
	public Texture2D robben1;
	static public int robben1buy;
	public Texture2D totw1;
	static public int totw1buy;
	public Texture2D totw2;
	static public int totw2buy;
	public Texture2D totw3;
	static public int totw3buy;
	public Texture2D totw4;
	static public int totw4buy;
	/// <summary>
	/// Found in Start on the Main Camera object. dbcard and other2 supply extra group flags and the
	/// textures for card ids 45 to 56, and matches owns the play1 and ucl2016 view flags.
	/// </summary>
	public Stats stats;
	public Matches matches;
	public dbcard2 dbcard;
	public other other2;
	/// <summary>
	/// Shop artwork: the coin deal, the XP deal, and the bronze, silver and gold packs.
	/// </summary>
	public Texture2D coins1k;
	public Texture2D exp100;
	public Texture2D none;
	public Texture2D bronzepack;
	public Texture2D silverpack;
	public Texture2D goldpack;
	/// <summary>
	/// Decides which pack's You Get banner is shown. All three banners share one rect, so opening a
	/// pack flips its own flag and clears the other two.
	/// </summary>
	public bool pack1;
	public bool pack2;
	public bool pack3;
	/// <summary>
	/// Pack stages. 0 means buyable and 1 means bought and waiting to be opened. Silver and gold go
	/// back to 0 when opened, so they can be bought again. The free pack starts at 1, so Open is
	/// offered at once. Opening it moves it to 2, where neither of its buttons is drawn.
	/// </summary>
	static public int pack02;
	static public int pack03;
	static public int pack01 = 1;
	/// <summary>
	/// Finds the object named Main Camera and caches five of its components. If no object has that
	/// name, Find returns null and the GetComponent call throws. OnGUI uses commands, matches,
	/// dbcard and other2 without null checks.
	/// </summary>
	void Start ()
	{
		stats = GameObject.Find("Main Camera").GetComponent<Stats>();
		commands = GameObject.Find("Main Camera").GetComponent<Commands>();
		matches = GameObject.Find("Main Camera").GetComponent<Matches>();
		dbcard = GameObject.Find("Main Camera").GetComponent<dbcard2>();
		other2 = GameObject.Find("Main Camera").GetComponent<other>();
	}
	void Update ()
	{
	}
	/// <summary>
	/// Unity calls this several times per frame, once per GUI event such as layout, repaint and
	/// input. Every unconditional toggle here therefore runs on each call. Button blocks run only
	/// on the event that completes a click.
	/// </summary>
	void OnGUI ()
	{
		// Every `flag == n` test below is just a check that the flag is true.
		bool n = true;
		GUI.skin = customSkin;
		// Screen.width is an int divided by a float, giving a float ratio. On a 540 by 960 screen
		// both ratios are 0.5, so Rect(80, 90, 80, 40) is drawn at (40, 45) and is 40 by 20
		// pixels. Mouse positions pass through the same matrix.
		float rx = (Screen.width / native_width);
		float ry = (Screen.height / native_height);
		// Only scale is set, with no translation or rotation. x and y stretch independently, so
		// the layout is not kept at its aspect ratio on screens that are not 9:16.
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
		// The 650 by 380 backdrop is drawn when none1 or cards is set. These draws come before
		// this pass changes none1, so they use the value left by the previous call.
		if(none1 == n)GUI.Box (new Rect (70, 80, 650, 380), "");
		if(cards == n)GUI.Box (new Rect (70, 80, 650, 380), "");
		// This flips rather than sets, so while cards2 is on, none1 alternates on each OnGUI call.
		// The next two lines force it false while the Belgium group or other2.k is on.
		if(cards2 == n)none1 = !none1;
		if(dbcard.belgium == n)none1 = false;
		if(other2.k == n)none1 = false;
		// ---------------------------
		// HOME
		// --------------------------
		if(home == n)
		{
			// Home flips none1, but unless play is set the test right after this block forces it
			// back to true. On the home screen the backdrop is therefore decided there.
			none1 = !none1;
			GUI.Box (new Rect(90, 150, 610, 290),"");
			GUI.Label(new Rect(340, 150, 610, 290), "FUT Simulator");
			GUI.Label(new Rect(140, 180, 610, 290), "Welcome in the FUT Simulator is a free game to play with FIFA card's");
			GUI.Label(new Rect(130, 200, 560, 290), "To play game, you have to select card's from Poland, Germany, England, France, Portugal, Spain, Argentina and Italy.");
			GUI.Label(new Rect(320, 230, 560, 290), "You Choose, you play.");
			GUI.Label(new Rect(300, 250, 560, 290), "Game is based on Click&Play.");
		}
		
		// With no match view open the backdrop is on. The three lines after this one turn it off
		// again for the match view, the first cards page and the other2.k view.
		if(!play)
		none1 = true;
		
		if(matches.play1 == n)none1 = false;
		if(cards == n)none1 = false;
		if(other2.k == n)none1 = false;
		// The tabs sit in a row at y 90. Play toggles the match view and mirrors it into
		// matches.play1, then clears every other view that is set, including matches.ucl2016 and
		// other2.k.
		if(GUI.Button (new Rect (80, 90, 80, 40), "Play"))
		{
			play = !play;
			if(play == n)
			{
				none1 = false;
				matches.play1 = true;
			}
			if(!play)
			matches.play1 = false;
			// Each of these only flips a flag that is already true, which is the same as setting
			// it false.
			if(cards == n)
			cards = !cards;
			if(profile == n)
			profile = !profile;
			if(cards2 == n)
			cards2 = !cards2;
			if(home == n)
			home = !home;
			if(shop == n)
			shop = !shop;
			if(matches.ucl2016 == n)
			matches.ucl2016 = !matches.ucl2016;
			if(other2.k == n)
			other2.k = !other2.k;
		}
		// Toggles the first cards page and closes play, profile, the second page and the shop.
		// Opening it hides home and the backdrop flag and stops matches.play1. Closing it sets
		// none1 back to true.
		if(GUI.Button (new Rect (170, 90, 80, 40), "Cards"))
		{
			cards = !cards;
			if(play == n)
			play = !play;
			if(profile == n)
			profile = !profile;
			if(cards2 == n)
			cards2 = !cards2;
			if(shop == n)
			shop = !shop;
			if(cards == n)
			none1 = false;
			
			if(cards == n)
			home = false;
			if(!cards)
			none1 = true;
			
			if(cards == n)matches.play1 = false;
			if(matches.ucl2016 == n)matches.ucl2016 = false;
			if(other2.k == n)other2.k = !other2.k;
		}
		// Toggles the shop and closes play, profile and both card pages.
		if(GUI.Button (new Rect (260, 90, 80, 40), "Shop"))
		{
			shop = !shop;
			if(play == n)
			play = !play;
			if(profile == n)
			profile = !profile;
			if(cards == n)
			cards = !cards;
			if(cards2 == n)
			cards2 = !cards2;
			
			// cards2 was cleared just above, so this test always passes and home is flipped. The
			// later home check then clears it if it became true, so home always ends false. For
			// example, home true goes false here and stays false, while home false goes true here
			// and is cleared below.
			if(!cards2)
			home = !home;
			
			
			// For the same reason, the !cards2 test makes none1 end true after every Shop press.
			if(shop == n)
			none1 = true;
			if(cards == n)
			none1 = true;
			if(!cards2)
			none1 = true;
			
			
			if(home == n)
			home = !home;
			
			if(shop == n)
			matches.play1 = false;
			if(matches.ucl2016 == n)matches.ucl2016 = false;
			if(other2.k == n)other2.k = !other2.k;
		}
		// Toggles the view behind other2.k and clears home, play, matches.play1, profile, cards,
		// cards2 and shop. cards2 is already false when the !cards2 test runs, so none1 always
		// ends true after this button.
		if(GUI.Button (new Rect (350, 90, 100, 40), "GENERATIONS"))
		{
			other2.k = !other2.k;
			
			if(home == n)
			home = !home;
			
			if(other2.k == n)
			none1 = true;
			
			if(play == n)
			play = !play;
			if(matches.play1 == n)
			matches.play1 = false;
			if(profile == n)
			profile = !profile;
			if(cards == n)
			cards = !cards;
			if(cards2 == n)
			cards2 = !cards2;
			if(shop == n)
			none1 = true;
			if(shop == n)
			shop = false;
			if(cards == n)
			none1 = true;
			if(!cards2)
			none1 = true;
			
			
			if(home == n)
			home = !home;
			
			if(shop == n)
			matches.play1 = false;
			if(matches.ucl2016 == n)matches.ucl2016 = false;
			
			
		}
		// Loads the scene named Menu through LoadLevel. The static fields of this class, such as
		// ownership ints, pack stages, counters and currentcard, keep their values across the
		// load.
		if(GUI.Button (new Rect (550, 90, 70, 40), "QUIT"))
		Application.LoadLevel("Menu");
		// The shop panel: two point deals and three packs in a row at y 180, each 100 wide with 20
		// between them, and BUY or Open strips at y 300.
		if(shop == n)
		{
			if(!shop)
			pack1 = false;
			GUI.Box (new Rect (100, 180, 100, 100), coins1k);
			GUI.Box (new Rect (100, 300, 100, 30), "");
			GUI.Label(new Rect (110, 285, 100, 30), "100 Points");
			// The && short-circuits, so BUY is not drawn at all until the player has 100 points,
			// and the empty box under it stays as a placeholder. One press turns 100 points into
			// 100,000 coins.
			if(Stats.points >= 100 && GUI.Button (new Rect (100, 300, 100, 30), "BUY"))
			{
				Stats.Coins += 100000; Stats.points -= 100;
			}
			GUI.Box (new Rect (220, 180, 100, 100), exp100);
			GUI.Box (new Rect (220, 300, 100, 30), "");
			GUI.Label(new Rect (230, 285, 100, 30), "10 Points");
			// With the same gate, 10 points buy 100 XP. With 25 points the player can press this
			// twice, leaving 5 points and 200 more XP.
			if(Stats.points >= 10 && GUI.Button (new Rect (220, 300, 100, 30), "BUY"))
			{
				Stats.currentXP += 100; Stats.points -= 10;
			}
			
			GUI.Box (new Rect (340, 180, 100, 100), bronzepack);
			GUI.Box (new Rect (340, 300, 100, 30), "");
			GUI.Label(new Rect (350, 285, 100, 30), "Free Pack");
			// The banner shares its rect with the silver and gold banners. Only the flag of the
			// last opened pack is left set.
			if(pack1 == n)
			GUI.Box (new Rect (70, 140, 650, 30), "You Get : Kownacki, Mayoral and Vitale");
			
			
			// With pack01 at 0 this BUY costs nothing and adds 100 XP, then moves the pack to its
			// Open stage. Open uses the same rect, so the button swaps in place.
			if(Stats.points >= 0 && pack01 == 0 && GUI.Button (new Rect (340, 300, 100, 30), "BUY"))
			{
				Stats.currentXP += 100; 
				pack01 = 1;
			}
			// Opening sets three ownership ints to 1 and moves pack01 to 2. This class never
			// lowers it from 2, so no free pack button shows again here. A card already owned just
			// stays at 1, and no coins are given for the duplicate.
			if(pack01 == 1 && GUI.Button (new Rect (340, 300, 100, 30), "Open"))
			{
				pack2 = false;
				pack1 = !pack1;
				pack3 = false;
				
				
				kownacki1buy = 1;
				mayoral1buy = 1;
				vitale1buy = 1;
				pack01 = 2;
			}
			
			
			
			GUI.Box (new Rect (460, 180, 100, 100), silverpack);
			GUI.Box (new Rect (460, 300, 100, 30), "");
			GUI.Label(new Rect (460, 285, 100, 30), "20,000 Coins");
			
			
			
			
			
			if(pack2 == n)
			GUI.Box (new Rect (70, 140, 650, 30), "You Get : Grosicki, Preville and Nelome.");
			
			// Costs 20,000 coins and adds 50 XP. For example, with 25,000 coins, pressing BUY
			// leaves 5,000 and turns the button into Open at the same rect.
			if(Stats.Coins >= 20000 && pack02 == 0 && GUI.Button (new Rect (460, 300, 100, 30), "BUY"))
			{
				Stats.currentXP += 50; 
				Stats.Coins -= 20000;
				pack02 = 1;
			}
			// Opening grants three cards and resets pack02 to 0, so the pack can be bought again.
			// Opening it again only rewrites flags that are already 1.
			if(pack02 == 1 && GUI.Button (new Rect (460, 300, 100, 30), "Open"))
			{
				pack2 = !pack2;
				
				pack1 = false;
				
				pack3 = false;
				
				grosicki1buy = 1;
				preville1buy = 1;
				nelom1buy = 1;
				pack02 = 0;
			}
			
			
			
			GUI.Box (new Rect (580, 180, 100, 100), goldpack);
			GUI.Box (new Rect (580, 300, 100, 30), "");
			GUI.Label(new Rect (580, 285, 100, 30), "70,000 Coins");
			if(pack3 == n)
			GUI.Box (new Rect (70, 140, 650, 30), "You Get : Aduriz, Lallana and Januzaj.");
			
			// Same flow as the silver pack at 70,000 coins: the player pays, gets 50 XP, and the
			// button turns into Open.
			if(Stats.Coins >= 70000 && pack03 == 0 && GUI.Button (new Rect (580, 300, 100, 30), "BUY"))
			{
				Stats.currentXP += 50; 
				Stats.Coins -= 70000;
				pack03 = 1;
			}
			if(pack03 == 1 && GUI.Button (new Rect (580, 300, 100, 30), "Open"))
			{
				pack3 = !pack3;
				
				pack1 = false;
				
				pack2 = false;
				
				aduriz1buy = 1;
				lallana1buy = 1;
				// This ownership int is a static on the dbcard2 class, so it is set through the
				// class name rather than through the dbcard instance.
				dbcard2.januzaj1buy = 1;
				pack03 = 0;
			}
		}
		// The first cards page: seven nation buttons along y 140, a > button to the second page,
		// and the four-slot grid of whichever nation flag is set.
		if(cards == n)
		{
			
			// Each nation button toggles its own flag and clears the other six that are set. A
			// second press on the same nation hides its cards, and pressing another nation
			// switches to it.
			if(GUI.Button (new Rect (70, 140, 70, 30), "Poland"))
			{
				poland = !poland;
				if(germany == n)
				germany = !germany;
				if(spain == n)
				spain = !spain;
				if(england == n)
				england = !england;
				if(france == n)
				france = !france;
				if(portugal == n)
				portugal = !portugal;
				
				if(argentina == n)
				argentina = !argentina;
			}
			
			
			if(GUI.Button (new Rect (150, 140, 70, 30), "Germany"))
			{
				germany = !germany;
				if(poland == n)
				poland = !poland;
				if(spain == n)
				spain = !spain;
				if(england == n)
				england = !england;
				if(france == n)
				france = !france;
				if(portugal == n)
				portugal = !portugal;
				
				if(argentina == n)
				argentina = !argentina;
			}
			
			
			if(GUI.Button (new Rect (230, 140, 70, 30), "Spain"))
			{
				spain = !spain;
				if(poland == n)
				poland = !poland;
				if(germany == n)
				germany = !germany;
				if(england == n)
				england = !england;
				if(france == n)
				france = !france;
				if(portugal == n)
				portugal = !portugal;
				
				if(argentina == n)
				argentina = !argentina;
			}
			
			
			
			if(GUI.Button (new Rect (310, 140, 70, 30), "England"))
			{
				england = !england;
				if(poland == n)
				poland = !poland;
				if(germany == n)
				germany = !germany;
				if(spain == n)
				spain = !spain;
				if(france == n)
				france = !france;
				if(portugal == n)
				portugal = !portugal;
				
				if(argentina == n)
				argentina = !argentina;
			}
			
			
			if(GUI.Button (new Rect (390, 140, 70, 30), "France"))
			{
				france = !france;
				if(poland == n)
				poland = !poland;
				if(germany == n)
				germany = !germany;
				if(spain == n)
				spain = !spain;
				if(england == n)
				england = !england;
				if(portugal == n)
				portugal = !portugal;
				
				if(argentina == n)
				argentina = !argentina;
			}
			if(GUI.Button (new Rect (470, 140, 70, 30), "Portugal"))
			{
				portugal = !portugal;
				if(poland == n)
				poland = !poland;
				if(germany == n)
				germany = !germany;
				if(spain == n)
				spain = !spain;
				if(england == n)
				england = !england;
				if(france == n)
				france = !france;
				
				if(argentina == n)
				argentina = !argentina;
			}
			if(GUI.Button (new Rect (550, 140, 78, 30), "Argentina"))
			{
				argentina = !argentina;
				if(poland == n)
				poland = !poland;
				if(germany == n)
				germany = !germany;
				if(spain == n)
				spain = !spain;
				if(england == n)
				england = !england;
				if(france == n)
				france = !france;
				
				if(portugal == n)
				portugal = !portugal;
			}
			
			// > opens the second page and clears cards. After the profile block, dbcard.belgium is
			// cleared while cards is set or cards2 is not.
			if(GUI.Button (new Rect (640, 140, 70, 30), ">"))
			{
				cards2 = !cards2;
				
				if(cards == n)
				cards = !cards;
			}
			
			
			// Each nation shows four slots at x 80, 240, 400 and 560, each a 150 by 210 card box
			// above a 150 by 30 strip. The strip shows the price and BUY only while the card is
			// unowned and affordable. It stays empty for an unaffordable unowned card and shows
			// Set Active and Sell for an owned one.
			if(poland == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), kownacki1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				// For example, with 10 coins and this card unowned, the label and BUY appear.
				// Pressing BUY sets kownacki1buy to 1 and leaves 0 coins, and the owned test just
				// below then shows Set Active and Sell.
				if(Stats.Coins >= 10 && kownacki1buy == 0)
				{
					GUI.Label(new Rect (150, 400, 70, 30), "10 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						kownacki1buy = 1;
						Stats.Coins -= 10;
					}
				}
				
				if(kownacki1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 80, 30), "Set Active"))
					{
						// Set Active writes the card's rating into Stats.overall and its id into
						// currentcard. The profile page maps that id back to this texture.
						Stats.overall = 63;
						currentcard = 1;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						// Selling refunds 9 of the 10 coins paid, so buying and selling costs 1
						// coin. currentcard goes to 0 whichever card was active, and Stats.overall
						// keeps its last value.
						kownacki1buy = 0;
						Stats.Coins += 9;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), grosicki1);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				// Slot 2, id 2, costs 6,000 coins and the Sell button refunds the full 6,000.
				if(Stats.Coins >= 6000 && grosicki1buy == 0)
				{
					GUI.Label(new Rect (310, 400, 70, 30), "6,000 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						grosicki1buy = 1;
						Stats.Coins -= 6000;
					}
				}
				
				if(grosicki1buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 74;
						currentcard = 2;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "SELL"))
					{
						grosicki1buy = 0;
						Stats.Coins += 6000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), lewandowski1);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				// Slot 3, id 3, is only offered once the player holds 2,000,000 coins. The Sell
				// button refunds exactly that amount.
				if(Stats.Coins >= 2000000 && lewandowski1buy == 0)
				{
					GUI.Label(new Rect (480, 400, 70, 30), "2,000,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						lewandowski1buy = 1;
						Stats.Coins -= 2000000;
					}
				}
				
				if(lewandowski1buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 87;
						currentcard = 3;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						lewandowski1buy = 0;
						Stats.Coins += 2000000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), krychowiak1);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				// Slot 4, id 4, costs 30,000 coins with a full refund on sale.
				if(Stats.Coins >= 30000 && krychowiak1buy == 0)
				{
					GUI.Label(new Rect (630, 400, 70, 30), "30,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						
						krychowiak1buy = 1;
						Stats.Coins -= 30000;
					}
				}
				
				if(krychowiak1buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 82;
						currentcard = 4;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						krychowiak1buy = 0;
						Stats.Coins += 30000;
						currentcard = 0;
					}
				}
				
			}
			// Germany uses the same four-slot layout with ids 5 to 8 and prices of 20, 10,000,
			// 500,000 and 100,000 coins.
			if(germany == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), exslager1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				if(Stats.Coins >= 20 && exslager1buy == 0)
				{
					GUI.Label(new Rect (150, 400, 70, 30), "20 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						exslager1buy = 1;
						Stats.Coins -= 20;
					}
				}
				
				if(exslager1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 63;
						currentcard = 5;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						exslager1buy = 0;
						Stats.Coins += 20;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), brandt1);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				if(Stats.Coins >= 10000 && brandt1buy == 0)
				{
					GUI.Label(new Rect (310, 400, 70, 30), "10,000 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						brandt1buy = 1;
						Stats.Coins -= 10000;
					}
				}
				
				if(brandt1buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 74;
						currentcard = 6;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "Sell"))
					{
						brandt1buy = 0;
						Stats.Coins += 10000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), muller1);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				if(Stats.Coins >= 500000 && muller1buy == 0)
				{
					GUI.Label(new Rect (480, 400, 70, 30), "500,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						muller1buy = 1;
						Stats.Coins -= 500000;
					}
				}
				
				if(muller1buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 86;
						currentcard = 7;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						muller1buy = 0;
						// The refund is one coin less than the 500,000 price, so buying and
						// selling costs 1 coin.
						Stats.Coins += 499999;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), boateng1);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				if(Stats.Coins >= 100000 && boateng1buy == 0)
				{
					GUI.Label(new Rect (630, 400, 70, 30), "100,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						
						boateng1buy = 1;
						Stats.Coins -= 100000;
					}
				}
				
				if(boateng1buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 87;
						currentcard = 8;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						boateng1buy = 0;
						Stats.Coins += 100000;
						currentcard = 0;
					}
				}
				
			}
			// Spain's slots use ids 9 to 12 and prices of 18, 13,000, 50,000 and 100,000 coins.
			if(spain == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), mayoral1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				if(Stats.Coins >= 18 && mayoral1buy == 0)
				{
					GUI.Label(new Rect (150, 400, 70, 30), "18 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						mayoral1buy = 1;
						Stats.Coins -= 18;
					}
				}
				
				if(mayoral1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 64;
						currentcard = 9;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						mayoral1buy = 0;
						Stats.Coins += 18;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), williams1);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				if(Stats.Coins >= 13000 && williams1buy == 0)
				{
					GUI.Label(new Rect (310, 400, 70, 30), "13,000 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						williams1buy = 1;
						Stats.Coins -= 13000;
					}
				}
				
				if(williams1buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 74;
						currentcard = 10;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "Sell"))
					{
						williams1buy = 0;
						// Refunds 12,999 of the 13,000 paid.
						Stats.Coins += 12999;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), aduriz1);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				if(Stats.Coins >= 50000 && aduriz1buy == 0)
				{
					GUI.Label(new Rect (480, 400, 70, 30), "50,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						aduriz1buy = 1;
						Stats.Coins -= 50000;
					}
				}
				
				if(aduriz1buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 82;
						currentcard = 11;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						aduriz1buy = 0;
						// Refunds 49,999 of the 50,000 paid.
						Stats.Coins += 49999;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), silva1);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				if(Stats.Coins >= 100000 && silva1buy == 0)
				{
					GUI.Label(new Rect (630, 400, 70, 30), "100,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						
						silva1buy = 1;
						Stats.Coins -= 100000;
					}
				}
				
				if(silva1buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 88;
						currentcard = 12;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						silva1buy = 0;
						Stats.Coins += 100000;
						currentcard = 0;
					}
				}
				
			}
			// England's slots use ids 13 to 16 and prices of 18, 13,000, 50,000 and 700,000 coins.
			if(england == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), gregory1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				if(Stats.Coins >= 18 && gregory1buy == 0)
				{
					GUI.Label(new Rect (150, 400, 70, 30), "18 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						gregory1buy = 1;
						Stats.Coins -= 18;
					}
				}
				
				if(gregory1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 64;
						currentcard = 13;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						gregory1buy = 0;
						// Refunds 17 of the 18 paid.
						Stats.Coins += 17;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), antonio1);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				if(Stats.Coins >= 13000 && antonio1buy == 0)
				{
					GUI.Label(new Rect (310, 400, 70, 30), "13,000 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						antonio1buy = 1;
						Stats.Coins -= 13000;
					}
				}
				
				if(antonio1buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 74;
						currentcard = 14;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "Sell"))
					{
						antonio1buy = 0;
						// Refunds 12,999 of the 13,000 paid.
						Stats.Coins += 12999;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), lallana1);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				if(Stats.Coins >= 50000 && lallana1buy == 0)
				{
					GUI.Label(new Rect (480, 400, 70, 30), "50,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						lallana1buy = 1;
						Stats.Coins -= 50000;
					}
				}
				
				if(lallana1buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 80;
						currentcard = 15;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						lallana1buy = 0;
						Stats.Coins += 50000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), rooney1);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				if(Stats.Coins >= 700000 && rooney1buy == 0)
				{
					GUI.Label(new Rect (630, 400, 70, 30), "700,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						
						rooney1buy = 1;
						Stats.Coins -= 700000;
					}
				}
				
				if(rooney1buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 86;
						currentcard = 16;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						rooney1buy = 0;
						Stats.Coins += 700000;
						currentcard = 0;
					}
				}
			}
			// France's slots use ids 17 to 20. Every sale here refunds the full price.
			if(france == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), bamba1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				if(Stats.Coins >= 18 && bamba1buy == 0)
				{
					GUI.Label(new Rect (150, 400, 70, 30), "18 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						bamba1buy = 1;
						Stats.Coins -= 18;
					}
				}
				
				if(bamba1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 64;
						currentcard = 17;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						bamba1buy = 0;
						Stats.Coins += 18;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), preville1);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				if(Stats.Coins >= 13000 && preville1buy == 0)
				{
					GUI.Label(new Rect (310, 400, 70, 30), "13,000 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						preville1buy = 1;
						Stats.Coins -= 13000;
					}
				}
				
				if(preville1buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 74;
						currentcard = 18;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "Sell"))
					{
						preville1buy = 0;
						Stats.Coins += 13000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), ribery1);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				if(Stats.Coins >= 200000 && ribery1buy == 0)
				{
					GUI.Label(new Rect (480, 400, 70, 30), "200,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						ribery1buy = 1;
						Stats.Coins -= 200000;
					}
				}
				
				if(ribery1buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 87;
						currentcard = 19;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						ribery1buy = 0;
						Stats.Coins += 200000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), benzema1);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				if(Stats.Coins >= 400000 && benzema1buy == 0)
				{
					GUI.Label(new Rect (630, 400, 70, 30), "400,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						
						benzema1buy = 1;
						Stats.Coins -= 400000;
					}
				}
				
				if(benzema1buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 86;
						currentcard = 20;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						benzema1buy = 0;
						Stats.Coins += 400000;
						currentcard = 0;
					}
				}
			}
			// Portugal's slots use ids 21 to 24, from 17 up to 4,000,000 coins. Every sale here
			// refunds the full price.
			if(portugal == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), horta1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				if(Stats.Coins >= 17 && horta1buy == 0)
				{
					GUI.Label(new Rect (150, 400, 70, 30), "17 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						horta1buy = 1;
						Stats.Coins -= 17;
					}
				}
				
				if(horta1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 64;
						currentcard = 21;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						horta1buy = 0;
						Stats.Coins += 17;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), martins1);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				if(Stats.Coins >= 11300 && martins1buy == 0)
				{
					GUI.Label(new Rect (310, 400, 70, 30), "11,300 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						martins1buy = 1;
						Stats.Coins -= 11300;
					}
				}
				
				if(martins1buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 74;
						currentcard = 22;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "Sell"))
					{
						martins1buy = 0;
						Stats.Coins += 11300;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), quaresma1);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				if(Stats.Coins >= 150000 && quaresma1buy == 0)
				{
					GUI.Label(new Rect (480, 400, 70, 30), "150,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						quaresma1buy = 1;
						Stats.Coins -= 150000;
					}
				}
				
				if(quaresma1buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 81;
						currentcard = 23;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						quaresma1buy = 0;
						Stats.Coins += 150000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), ronaldo1);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				if(Stats.Coins >= 4000000 && ronaldo1buy == 0)
				{
					GUI.Label(new Rect (630, 400, 70, 30), "4,000,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						
						ronaldo1buy = 1;
						Stats.Coins -= 4000000;
					}
				}
				
				if(ronaldo1buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 93;
						currentcard = 24;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						ronaldo1buy = 0;
						Stats.Coins += 4000000;
						currentcard = 0;
					}
				}
			}
			// Argentina's slots use ids 25 to 28, from 10 up to 4,100,000 coins. Every sale here
			// refunds the full price.
			if(argentina == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), ballini1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				if(Stats.Coins >= 10 && ballini1buy == 0)
				{
					GUI.Label(new Rect (150, 400, 70, 30), "10 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						ballini1buy = 1;
						Stats.Coins -= 10;
					}
				}
				
				if(ballini1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 63;
						currentcard = 25;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						ballini1buy = 0;
						Stats.Coins += 10;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), battaglia1);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				if(Stats.Coins >= 11300 && battaglia1buy == 0)
				{
					GUI.Label(new Rect (310, 400, 70, 30), "11,300 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						battaglia1buy = 1;
						Stats.Coins -= 11300;
					}
				}
				
				if(battaglia1buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 74;
						currentcard = 26;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "Sell"))
					{
						battaglia1buy = 0;
						Stats.Coins += 11300;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), mascherano1);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				if(Stats.Coins >= 50000 && mascherano1buy == 0)
				{
					GUI.Label(new Rect (480, 400, 70, 30), "50,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						mascherano1buy = 1;
						Stats.Coins -= 50000;
					}
				}
				
				if(mascherano1buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 83;
						currentcard = 27;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						mascherano1buy = 0;
						Stats.Coins += 50000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), messi1);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				if(Stats.Coins >= 4100000 && messi1buy == 0)
				{
					GUI.Label(new Rect (630, 400, 70, 30), "4,100,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						
						messi1buy = 1;
						Stats.Coins -= 4100000;
					}
				}
				
				if(messi1buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 94;
						currentcard = 28;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						messi1buy = 0;
						Stats.Coins += 4100000;
						currentcard = 0;
					}
				}
				
			}
		}
		// Profile always clears matches.play1 and then closes the other views. none1 is set false
		// and then true under the same test, so it ends true whenever the profile opens and is
		// left unchanged when it closes.
		if(GUI.Button (new Rect (460, 90, 80, 40), "Profile"))
		{
			profile = !profile;
			matches.play1 = false;
			if(play == n)
			play = !play;
			if(cards == n)
			cards = !cards;
			if(cards2 == n)
			cards2 = !cards2;
			if(home == n)
			home = !home;
			if(shop == n)
			shop = !shop;
			if(profile == n)
			none1 = false;
			if(profile == n)
			none1 = true;
			if(matches.ucl2016 == n)matches.ucl2016 = false;
			if(other2.k == n)other2.k = !other2.k;
		}
		// The profile page shows the static match counters and Stats.Coins as text, plus three
		// buttons in a column at x 270.
		if(profile == n)
		{
			GUI.Label (new Rect (270, 180, 150, 200), "Match Won's : " + won);
			GUI.Label (new Rect (270, 200, 150, 200), "Match Draw's : " + draws);
			GUI.Label (new Rect (270, 220, 150, 200), "Match Lose's : " + lose);
			GUI.Label (new Rect (270, 240, 150, 200), "Coins : " + Stats.Coins);
			if(GUI.Button (new Rect (270, 260, 110, 40), "NONE"))
			{}
			if(GUI.Button (new Rect (270, 310, 110, 40), "Change name"))
			changename = !changename;
			
			if(changename == n)
			Stats.username = GUI.TextField (new Rect (390, 320, 100, 20), Stats.username, 25);
			
			// Flips commands.commandon on the Commands component found in Start.
			if(GUI.Button (new Rect (270, 360, 110, 40), "Console"))
			commands.commandon = !commands.commandon;
			
			
			GUI.Label (new Rect (130, 160, 150, 200), "Active Card");
			// An empty frame is shown while no rating is set. A chosen card is drawn over the same
			// rect by the id tests below. With currentcard at 0 and Stats.overall nonzero, neither
			// the frame nor a card is drawn.
			if(Stats.overall == 0)
			GUI.Box (new Rect (100, 180, 150, 210), "");
			
			// Ids map to textures in the order the slots assign them. An id outside 1 to 56
			// matches no test, so no card is drawn.
			if(currentcard == 1)
			GUI.Box (new Rect (100, 180, 150, 210), kownacki1);
			if(currentcard == 2)
			GUI.Box (new Rect (100, 180, 150, 210), grosicki1);
			if(currentcard == 3)
			GUI.Box (new Rect (100, 180, 150, 210), lewandowski1);
			if(currentcard == 4)
			GUI.Box (new Rect (100, 180, 150, 210), krychowiak1);
			if(currentcard == 5)
			GUI.Box (new Rect (100, 180, 150, 210), exslager1);
			if(currentcard == 6)
			GUI.Box (new Rect (100, 180, 150, 210), brandt1);
			if(currentcard == 7)
			GUI.Box (new Rect (100, 180, 150, 210), muller1);
			if(currentcard == 8)
			GUI.Box (new Rect (100, 180, 150, 210), boateng1);
			if(currentcard == 9)
			GUI.Box (new Rect (100, 180, 150, 210), mayoral1);
			if(currentcard == 10)
			GUI.Box (new Rect (100, 180, 150, 210), williams1);
			if(currentcard == 11)
			GUI.Box (new Rect (100, 180, 150, 210), aduriz1);
			if(currentcard == 12)
			GUI.Box (new Rect (100, 180, 150, 210), silva1);
			if(currentcard == 13)
			GUI.Box (new Rect (100, 180, 150, 210), gregory1);
			if(currentcard == 14)
			GUI.Box (new Rect (100, 180, 150, 210), antonio1);
			if(currentcard == 15)
			GUI.Box (new Rect (100, 180, 150, 210), lallana1);
			if(currentcard == 16)
			GUI.Box (new Rect (100, 180, 150, 210), rooney1);
			if(currentcard == 17)
			GUI.Box (new Rect (100, 180, 150, 210), bamba1);
			if(currentcard == 18)
			GUI.Box (new Rect (100, 180, 150, 210), preville1);
			if(currentcard == 19)
			GUI.Box (new Rect (100, 180, 150, 210), ribery1);
			if(currentcard == 20)
			GUI.Box (new Rect (100, 180, 150, 210), benzema1);
			if(currentcard == 21)
			GUI.Box (new Rect (100, 180, 150, 210), horta1);
			if(currentcard == 22)
			GUI.Box (new Rect (100, 180, 150, 210), martins1);
			if(currentcard == 23)
			GUI.Box (new Rect (100, 180, 150, 210), quaresma1);
			if(currentcard == 24)
			GUI.Box (new Rect (100, 180, 150, 210), ronaldo1);
			if(currentcard == 25)
			GUI.Box (new Rect (100, 180, 150, 210), ballini1);
			if(currentcard == 26)
			GUI.Box (new Rect (100, 180, 150, 210), battaglia1);
			if(currentcard == 27)
			GUI.Box (new Rect (100, 180, 150, 210), mascherano1);
			if(currentcard == 28)
			GUI.Box (new Rect (100, 180, 150, 210), messi1);
			if(currentcard == 29)
			GUI.Box (new Rect (100, 180, 150, 210), neville1);
			if(currentcard == 30)
			GUI.Box (new Rect (100, 180, 150, 210), larsson1);
			if(currentcard == 31)
			GUI.Box (new Rect (100, 180, 150, 210), butragueno1);
			if(currentcard == 32)
			GUI.Box (new Rect (100, 180, 150, 210), pele1);
			if(currentcard == 33)
			GUI.Box (new Rect (100, 180, 150, 210), vitale1);
			if(currentcard == 34)
			GUI.Box (new Rect (100, 180, 150, 210), zaccardo1);
			if(currentcard == 35)
			GUI.Box (new Rect (100, 180, 150, 210), verratti1);
			if(currentcard == 36)
			GUI.Box (new Rect (100, 180, 150, 210), balotelli1);
			if(currentcard == 37)
			GUI.Box (new Rect (100, 180, 150, 210), vanson1);
			if(currentcard == 38)
			GUI.Box (new Rect (100, 180, 150, 210), nelom1);
			if(currentcard == 39)
			GUI.Box (new Rect (100, 180, 150, 210), depay1);
			if(currentcard == 40)
			GUI.Box (new Rect (100, 180, 150, 210), robben1);
			if(currentcard == 41)
			GUI.Box (new Rect (100, 180, 150, 210), totw1);
			if(currentcard == 42)
			GUI.Box (new Rect (100, 180, 150, 210), totw2);
			if(currentcard == 43)
			GUI.Box (new Rect (100, 180, 150, 210), totw3);
			if(currentcard == 44)
			GUI.Box (new Rect (100, 180, 150, 210), totw4);
			
			// Ids 45 to 48 and 53 to 56 read textures from the dbcard component, and 49 to 52 from
			// other2. This class itself never assigns ids above 44.
			if(currentcard == 45)
			GUI.Box (new Rect (100, 180, 150, 210), dbcard.mmaee1);
			if(currentcard == 46)
			GUI.Box (new Rect (100, 180, 150, 210), dbcard.lukaku1);
			if(currentcard == 47)
			GUI.Box (new Rect (100, 180, 150, 210), dbcard.januzaj1);
			if(currentcard == 48)
			GUI.Box (new Rect (100, 180, 150, 210), dbcard.hazard1);
			
			if(currentcard == 49)
			GUI.Box (new Rect (100, 180, 150, 210), other2.ibrahimovic1);
			if(currentcard == 50)
			GUI.Box (new Rect (100, 180, 150, 210), other2.ronaldo2);
			if(currentcard == 51)
			GUI.Box (new Rect (100, 180, 150, 210), other2.robben1);
			if(currentcard == 52)
			GUI.Box (new Rect (100, 180, 150, 210), other2.messi2);
			
			if(currentcard == 53)
			GUI.Box (new Rect (100, 180, 150, 210), dbcard.cards1);
			if(currentcard == 54)
			GUI.Box (new Rect (100, 180, 150, 210), dbcard.cards2);
			if(currentcard == 55)
			GUI.Box (new Rect (100, 180, 150, 210), dbcard.cards3);
			if(currentcard == 56)
			GUI.Box (new Rect (100, 180, 150, 210), dbcard.cards4);
		}
		
		
		
		
		
		
		
		
		
		// dbcard.belgium belongs to the second page. On every pass it is forced off whenever that
		// page is closed or the first page is open.
		if(!cards2)
		dbcard.belgium = false;
		
		if(cards == n)
		dbcard.belgium = false;
		
		// The second cards page has Belgium, Holland, Italy, Legends, TOTW and SPECIAL CARD
		// buttons plus < to go back. Each group button toggles its own flag and clears the other
		// five, two of which, belgium and card1, are on dbcard. This class draws grids only for
		// Legends, Italy, Holland and TOTW.
		if(cards2 == n)
		{
			if(GUI.Button (new Rect (70, 140, 70, 30), "Belgium"))
			{
				dbcard.belgium = !dbcard.belgium;
				
				if(italy == n)
				italy = !italy;
				if(holland == n)
				holland = !holland;
				if(legends == n)
				legends = !legends;
				if(totw == n)
				totw = !totw;
				
				if(dbcard.card1 == n)
				dbcard.card1 = !dbcard.card1;
			}
			
			if(GUI.Button (new Rect (150, 140, 70, 30), "Holland"))
			{
				holland = !holland;
				
				if(legends == n)
				legends = !legends;
				if(italy == n)
				italy = !italy;
				if(totw == n)
				totw = !totw;
				
				if(dbcard.belgium == n)
				dbcard.belgium = !dbcard.belgium;
				
				if(dbcard.card1 == n)
				dbcard.card1 = !dbcard.card1;
			}
			if(GUI.Button (new Rect (230, 140, 70, 30), "Italy"))
			{
				italy = !italy;
				
				if(legends == n)
				legends = !legends;
				if(holland == n)
				holland = !holland;
				if(totw == n)
				totw = !totw;
				
				if(dbcard.belgium == n)
				dbcard.belgium = !dbcard.belgium;
				
				if(dbcard.card1 == n)
				dbcard.card1 = !dbcard.card1;
			}
			if(GUI.Button (new Rect (310, 140, 70, 30), "Legends"))
			{
				legends = !legends;
				if(italy == n)
				italy = !italy;
				if(holland == n)
				holland = !holland;
				if(totw == n)
				totw = !totw;
				
				if(dbcard.belgium == n)
				dbcard.belgium = !dbcard.belgium;
				
				if(dbcard.card1 == n)
				dbcard.card1 = !dbcard.card1;
			}
			
			if(GUI.Button (new Rect (390, 140, 70, 30), "TOTW"))
			{
				totw = !totw;
				
				if(italy == n)
				italy = !italy;
				if(holland == n)
				holland = !holland;
				if(legends == n)
				legends = !legends;
				
				if(dbcard.belgium == n)
				dbcard.belgium = !dbcard.belgium;
				
				if(dbcard.card1 == n)
				dbcard.card1 = !dbcard.card1;
			}
			if(GUI.Button (new Rect (470, 140, 100, 30), "SPECIAL CARD"))
			{
				dbcard.card1 = !dbcard.card1;
				
				if(italy == n)
				italy = !italy;
				if(holland == n)
				holland = !holland;
				if(legends == n)
				legends = !legends;
				if(dbcard.belgium == n)
				dbcard.belgium = !dbcard.belgium;
				if(totw == n)
				totw = !totw;
			}
			// < clears cards2 and toggles cards. Since cards is false while this page shows, the
			// press reopens the first page.
			if(GUI.Button (new Rect (640, 140, 70, 30), "<"))
			{
				if(cards2 == n)
				cards2 = !cards2;
				
				cards = !cards;
			}
			
			
			// The Legends slots use ids 29 to 32. Each costs 100,000,000 coins and sells for the
			// same amount, and the price labels are 100 wide to fit the longer text.
			if(legends == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), neville1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				if(Stats.Coins >= 100000000 && neville1buy == 0)
				{
					GUI.Label(new Rect (140, 400, 100, 30), "100,000,000 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						neville1buy = 1;
						Stats.Coins -= 100000000;
					}
				}
				
				if(neville1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 86;
						currentcard = 29;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						neville1buy = 0;
						Stats.Coins += 100000000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), larsson1);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				if(Stats.Coins >= 100000000 && larsson1buy == 0)
				{
					GUI.Label(new Rect (300, 400, 100, 30), "100,000,000 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						larsson1buy = 1;
						Stats.Coins -= 100000000;
					}
				}
				
				if(larsson1buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 87;
						currentcard = 30;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "Sell"))
					{
						larsson1buy = 0;
						Stats.Coins += 100000000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), butragueno1);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				if(Stats.Coins >= 100000000 && butragueno1buy == 0)
				{
					GUI.Label(new Rect (460, 400, 100, 30), "100,000,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						butragueno1buy = 1;
						Stats.Coins -= 100000000;
					}
				}
				
				if(butragueno1buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 90;
						currentcard = 31;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						butragueno1buy = 0;
						Stats.Coins += 100000000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), pele1);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				if(Stats.Coins >= 100000000 && pele1buy == 0)
				{
					GUI.Label(new Rect (620, 400, 100, 30), "100,000,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						pele1buy = 1;
						Stats.Coins -= 100000000;
					}
				}
				
				if(pele1buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 95;
						currentcard = 32;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						pele1buy = 0;
						Stats.Coins += 100000000;
						currentcard = 0;
					}
				}
			}
			
			
			// Italy's slots use ids 33 to 36 and prices of 14, 5,000, 15,000 and 40,000 coins,
			// each refunded in full on sale.
			if(italy == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), vitale1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				if(Stats.Coins >= 14 && vitale1buy == 0)
				{
					GUI.Label(new Rect (150, 400, 100, 30), "14 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						vitale1buy = 1;
						Stats.Coins -= 14;
					}
				}
				
				if(vitale1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 64;
						currentcard = 33;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						vitale1buy = 0;
						Stats.Coins += 14;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), zaccardo1);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				if(Stats.Coins >= 5000 && zaccardo1buy == 0)
				{
					GUI.Label(new Rect (300, 400, 100, 30), "5,000 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						zaccardo1buy = 1;
						Stats.Coins -= 5000;
					}
				}
				
				if(zaccardo1buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 74;
						currentcard = 34;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "Sell"))
					{
						zaccardo1buy = 0;
						Stats.Coins += 5000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), verratti1);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				if(Stats.Coins >= 15000 && verratti1buy == 0)
				{
					GUI.Label(new Rect (460, 400, 100, 30), "15,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						verratti1buy = 1;
						Stats.Coins -= 15000;
					}
				}
				
				if(verratti1buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 84;
						currentcard = 35;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						verratti1buy = 0;
						Stats.Coins += 15000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), balotelli1);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				if(Stats.Coins >= 40000 && balotelli1buy == 0)
				{
					GUI.Label(new Rect (620, 400, 100, 30), "40,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						
						balotelli1buy = 1;
						Stats.Coins -= 40000;
					}
				}
				
				if(balotelli1buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 80;
						currentcard = 36;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						balotelli1buy = 0;
						Stats.Coins += 40000;
						currentcard = 0;
					}
				}
				
			}
			
			// Holland's slots use ids 37 to 40 and prices of 13, 5,500, 45,000 and 80,000 coins,
			// each refunded in full on sale.
			if(holland == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), vanson1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				if(Stats.Coins >= 13 && vanson1buy == 0)
				{
					GUI.Label(new Rect (150, 400, 100, 30), "13 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						vanson1buy = 1;
						Stats.Coins -= 13;
					}
				}
				
				if(vanson1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 64;
						currentcard = 37;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						vanson1buy = 0;
						Stats.Coins += 13;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), nelom1);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				if(Stats.Coins >= 5500 && nelom1buy == 0)
				{
					GUI.Label(new Rect (300, 400, 100, 30), "5,500 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						nelom1buy = 1;
						Stats.Coins -= 5500;
					}
				}
				
				if(nelom1buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 74;
						currentcard = 38;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "Sell"))
					{
						nelom1buy = 0;
						Stats.Coins += 5500;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), depay1);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				if(Stats.Coins >= 45000 && depay1buy == 0)
				{
					GUI.Label(new Rect (460, 400, 100, 30), "45,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						depay1buy = 1;
						Stats.Coins -= 45000;
					}
				}
				
				if(depay1buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 84;
						currentcard = 39;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						depay1buy = 0;
						Stats.Coins += 45000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), robben1);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				if(Stats.Coins >= 80000 && robben1buy == 0)
				{
					GUI.Label(new Rect (620, 400, 100, 30), "80,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						
						robben1buy = 1;
						Stats.Coins -= 80000;
					}
				}
				
				if(robben1buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 90;
						currentcard = 40;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						robben1buy = 0;
						Stats.Coins += 80000;
						currentcard = 0;
					}
				}
			}
			
			
			// The TOTW slots use ids 41 to 44 and cost 4,000,000 or 3,700,000 coins.
			if(totw == n)
			{
				GUI.Box (new Rect (80, 180, 150, 210), totw1);
				
				GUI.Box (new Rect (80, 400, 150, 30), "");
				
				// Unlike the other slots, TOTW cards 1 and 3 sell for 50 Stats.points instead of
				// Coins, while totw2 and totw4 return their price in coins.
				if(Stats.Coins >= 4000000 && totw1buy == 0)
				{
					GUI.Label(new Rect (150, 400, 100, 30), "4,000,000 Coins");
					if(GUI.Button (new Rect (80, 400, 60, 30), "BUY"))
					{
						
						totw1buy = 1;
						Stats.Coins -= 4000000;
					}
				}
				
				if(totw1buy == 1)
				{
					if(GUI.Button (new Rect (80, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 88;
						currentcard = 41;
					}
					
					
					if(GUI.Button (new Rect (170, 400, 60, 30), "Sell"))
					{
						totw1buy = 0;
						// For example, buying this card for 4,000,000 and selling it leaves the
						// coins 4,000,000 lower and the points 50 higher.
						Stats.points += 50;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (240, 180, 150, 210), totw2);
				
				GUI.Box (new Rect (240, 400, 150, 30), "");
				
				if(Stats.Coins >= 3700000 && totw2buy == 0)
				{
					GUI.Label(new Rect (300, 400, 100, 30), "3,700,000 Coins");
					if(GUI.Button (new Rect (240, 400, 60, 30), "BUY"))
					{
						
						totw2buy = 1;
						Stats.Coins -= 3700000;
					}
				}
				
				if(totw2buy == 1)
				{
					if(GUI.Button (new Rect (240, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 74;
						currentcard = 42;
					}
					
					
					if(GUI.Button (new Rect (330, 400, 60, 30), "Sell"))
					{
						totw2buy = 0;
						// Returns the full 3,700,000 paid, so buying and selling costs nothing.
						Stats.Coins += 3700000;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (400, 180, 150, 210), totw3);
				
				GUI.Box (new Rect (400, 400, 150, 30), "");
				
				if(Stats.Coins >= 4000000 && totw3buy == 0)
				{
					GUI.Label(new Rect (460, 400, 100, 30), "4,000,000 Coins");
					if(GUI.Button (new Rect (400, 400, 60, 30), "BUY"))
					{
						
						totw3buy = 1;
						Stats.Coins -= 4000000;
					}
				}
				
				if(totw3buy == 1)
				{
					if(GUI.Button (new Rect (400, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 88;
						currentcard = 43;
					}
					
					
					if(GUI.Button (new Rect (490, 400, 60, 30), "Sell"))
					{
						totw3buy = 0;
						// Same points-only sale as the first TOTW slot: 50 points back for
						// 4,000,000 coins spent.
						Stats.points += 50;
						currentcard = 0;
					}
				}
				
				
				GUI.Box (new Rect (560, 180, 150, 210), totw4);
				
				GUI.Box (new Rect (560, 400, 150, 30), "");
				
				if(Stats.Coins >= 3700000 && totw4buy == 0)
				{
					GUI.Label(new Rect (620, 400, 100, 30), "3,700,000 Coins");
					if(GUI.Button (new Rect (560, 400, 60, 30), "BUY"))
					{
						
						totw4buy = 1;
						Stats.Coins -= 3700000;
					}
				}
				
				if(totw4buy == 1)
				{
					if(GUI.Button (new Rect (560, 400, 70, 30), "Set Active"))
					{
						Stats.overall = 85;
						currentcard = 44;
					}
					
					
					if(GUI.Button (new Rect (650, 400, 60, 30), "Sell"))
					{
						totw4buy = 0;
						Stats.Coins += 3700000;
						currentcard = 0;
					}
				}
				
			}
		}
	}
	void Main ()
	{}
}
