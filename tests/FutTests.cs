/*
 * Drives the General scene, the FUT mode, through click, type and wait commands, then checks the
 * printed screen and the shared statics: Stats' coins, points, XP and overall, General's match
 * record and active card, and the per-card buy counters that General, dbcard2 and other keep.
 * Tests set statics directly to reach a case. Clicks go by point wherever buttons share a caption
 * or the target is a text field, because a click by caption finds only the first button so
 * captioned.
 */
using Xunit;

public class FutTests
{
	[Fact]
	public void Autosave_keeps_bought_cards_coins_and_name_for_a_new_start()
	{
		using var game = new Game("General");
		Stats.Coins = 100000;
		// With 100000 coins the Holland card at 590 415 costs 80000, leaving 20000; its counter is
		// General's, not the one in other.
		game.Do("click Cards", "click >", "click Holland", "click 590 415");
		// wait 2 runs 20 frames, enough for the autosave logged as Saved that the fresh start
		// below reads back.
		game.Do("click Profile", "click Change name", "click 440 330", "type Jan", "wait 2");
		Assert.Contains("log: Saved", game.Output.ToString());

		game.Start("General");
		Assert.Equal(1, General.robben1buy);
		Assert.Equal(0, other.robben1buy);
		Assert.Equal(20000, Stats.Coins);
		Assert.True(game.Shows("Jan"));
	}

	[Fact]
	public void Holland_closes_TOTW_so_only_its_own_cards_are_drawn()
	{
		using var game = new Game("General");
		game.Do("click Cards", "click >", "click TOTW", "click Holland");
		Assert.True(game.Shows("<vanson1>") && game.Shows("<nelom1>") && game.Shows("<depay1>") && game.Shows("<robben1>"));
		Assert.False(game.Shows("<totw1>"));
	}

	[Fact]
	public void Shop_sells_coins_and_XP_for_points_and_each_pack_shows_and_gives_its_cards()
	{
		using var game = new Game("General");
		Stats.points = 110;
		Stats.maxXP = 1000;
		// BUY and the offer at 270 315 together spend all 110 points for 100000 coins and 100 XP,
		// below the raised ceiling.
		game.Do("click Shop", "click BUY", "click 270 315");
		Assert.Equal((100100, 0, 100), (Stats.Coins, Stats.points, Stats.currentXP));

		// Each pack's Open names its three cards and raises their counters; the three packs cost
		// 90000 in all, and the last one counts Januzaj in dbcard2.
		game.Do("click 390 315", "click Open");
		Assert.True(game.Shows("You Get : Kownacki, Mayoral and Vitale"));
		Assert.Equal((1, 1, 1), (General.kownacki1buy, General.mayoral1buy, General.vitale1buy));

		game.Do("click 510 315", "click Open");
		Assert.True(game.Shows("You Get : Grosicki, Preville and Nelome."));
		Assert.Equal((1, 1, 1), (General.grosicki1buy, General.preville1buy, General.nelom1buy));

		game.Do("click 630 315", "click Open");
		Assert.True(game.Shows("You Get : Aduriz, Lallana and Januzaj."));
		Assert.Equal((1, 1, 1), (General.aduriz1buy, General.lallana1buy, dbcard2.januzaj1buy));
		Assert.Equal(10100, Stats.Coins);
	}

	[Theory]
	[InlineData("General")]
	[InlineData("Career")]
	public void Full_XP_levels_up_with_its_sound_and_picture_for_3_seconds(string scene)
	{
		using var game = new Game(scene);
		// A full 50 XP bar at level 1 moves to level 2 with a 250 XP bar.
		if (scene == "General")
			Stats.currentXP = 50;
		else
			stats3.currentXP1 = 50;
		game.Do("wait 0.1");
		Assert.True(game.Shows("2") && game.Shows("0/250"));
		// The AudioSource stub prints the clip's name, and placeholder clips and pictures take
		// their field's name, hence levelUpSound and levelUpTexture.
		Assert.Contains("sound: levelUpSound", game.Output.ToString());
		Assert.True(game.Shows("<levelUpTexture>"));
		// After 3 more seconds of game time the level-up picture is no longer drawn.
		game.Do("wait 3");
		Assert.False(game.Shows("<levelUpTexture>"));
	}

	// Each difficulty's SELECT and the overall from which it is won.
	static readonly (string select, int win)[] Difficulties = { ("155 415", 51), ("315 415", 75), ("475 415", 84), ("635 415", 95) };

	[Fact]
	public void Each_tab_opens_its_view_and_closes_the_one_before()
	{
		using var game = new Game("General");
		game.OpenEachTab("FUT Simulator", ("Play", "SELECT"), ("Cards", "Poland"), ("Shop", "Free Pack"), ("GENERATIONS", "<ibrahimovic1>"), ("Profile", "Match Won's : 0"), ("Play", "SELECT"));
	}

	[Fact]
	public void A_match_at_each_difficulty_is_won_from_its_threshold_and_BACK_returns_to_the_picker()
	{
		using var game = new Game("General");
		Stats.maxXP = 1000;
		game.Do("click Play");
		// Coins paid per difficulty; each win adds 10 XP, so XP reaches 10 times the wins.
		var pays = new[] { 500, 2500, 4000, 6000 };
		for (var i = 0; i < 4; i++)
		{
			Stats.overall = Difficulties[i].win;
			var coins = Stats.Coins;
			game.Do("click " + Difficulties[i].select, "click PLAY");
			Assert.True(game.Shows("YOU WON!!!"));
			Assert.Equal((i + 1, coins + pays[i], 10 * (i + 1)), (General.won, Stats.Coins, Stats.currentXP));
			game.Do("click BACK");
			Assert.True(game.Shows("SELECT"));
			Assert.False(game.Shows("YOU WON!!!"));
		}
		// The final's view replaces the difficulty picker until BACK brings the picker back.
		game.Do("click Champions League Final 2016");
		Assert.True(game.Shows("Back in 28.05.2016"));
		Assert.False(game.Shows("SELECT"));
		game.Do("click BACK");
		Assert.False(game.Shows("Back in 28.05.2016"));
		Assert.True(game.Shows("SELECT"));
	}

	[Fact]
	public void Just_below_its_threshold_a_match_is_drawn_and_below_that_lost()
	{
		using var game = new Game("General");
		Stats.maxXP = 1000;
		game.Do("click Play");
		// At every difficulty one below the threshold draws and two below loses.
		foreach (var (select, win) in Difficulties)
		{
			game.Do("click " + select);
			Stats.overall = win - 1;
			game.Do("click PLAY");
			Assert.True(game.Shows("You Draw!!! Get 50% of total won"));
			Stats.overall = win - 2;
			game.Do("click PLAY");
			Assert.True(game.Shows("You Lost!!! -100 Coins but get 1 XP"));
			game.Do("click BACK");
		}
		Assert.Equal((0, 4, 4), (General.won, General.draws, General.lose));
		// Coins end at the starting 100, and each draw adds 5 XP and each loss 1, 24 in all.
		Assert.Equal((100, 4 * (5 + 1)), (Stats.Coins, Stats.currentXP));
	}

	[Fact]
	public void A_nation_shows_its_four_cards_to_buy_set_active_and_sell()
	{
		using var game = new Game("General");
		game.Do("click Cards", "click Poland");
		Assert.True(game.Shows("<kownacki1>") && game.Shows("<grosicki1>") && game.Shows("<lewandowski1>") && game.Shows("<krychowiak1>"));
		// Kownacki costs 10 coins and sells for 9; Set Active makes card 1 current with overall
		// 63, and selling it clears the active card.
		game.Do("click BUY");
		Assert.Equal((1, 90), (General.kownacki1buy, Stats.Coins));
		game.Do("click Set Active");
		Assert.Equal((63, 1), (Stats.overall, General.currentcard));
		game.Do("click Sell");
		Assert.Equal((0, 99, 0), (General.kownacki1buy, Stats.Coins, General.currentcard));
		Stats.Coins = 13000;
		// Williams at 270 415 sells for 1 coin less than it cost.
		game.Do("click Spain", "click 270 415", "click Sell");
		Assert.Equal((0, 12999), (General.williams1buy, Stats.Coins));
	}

	[Fact]
	public void BUY_is_not_drawn_while_the_coins_fall_short()
	{
		using var game = new Game("General");
		Stats.Coins = 9;
		game.Do("click Cards", "click Poland");
		Assert.False(game.Shows("BUY"));
		// A click where BUY would be buys nothing, since only a drawn button can take a click.
		game.Do("click 110 415");
		Assert.Equal((0, 9), (General.kownacki1buy, Stats.Coins));
	}

	[Fact]
	public void The_second_card_page_sells_General_and_dbcard2_cards_and_goes_back()
	{
		using var game = new Game("General");
		game.Do("click Cards", "click >", "click Italy", "click BUY", "click Set Active");
		Assert.Equal((1, 64, 33), (General.vitale1buy, Stats.overall, General.currentcard));
		game.Do("click Belgium", "click BUY", "click Set Active");
		Assert.Equal((1, 63, 45), (dbcard2.mmaee1buy, Stats.overall, General.currentcard));
		// Vitale cost 14 and Mmaee 5 of the starting 100.
		Assert.Equal(100 - 14 - 5, Stats.Coins);
		Stats.Coins = 3700000 + 609000;
		// Buying and selling the second TOTW card leaves the coins where they were.
		game.Do("click TOTW", "click 270 415", "click Sell");
		Assert.Equal((0, 4309000, 10), (General.totw2buy, Stats.Coins, Stats.points));
		// The two SPECIAL CARD buys cost 609000 together, and Set Active gives overall 83.
		game.Do("click SPECIAL CARD", "click 430 415", "click 590 415", "click Set Active");
		Assert.Equal((1, 1, 3700000, 83), (dbcard2.cards3buy, dbcard2.cards4buy, Stats.Coins, Stats.overall));
		// The < button returns to the first page, which no longer draws the second page's cards.
		game.Do("click <");
		Assert.True(game.Shows("Poland"));
		Assert.False(game.Shows("<mmaee1>"));
	}

	[Fact]
	public void A_GENERATIONS_card_is_bought_set_active_and_sold()
	{
		using var game = new Game("General");
		Stats.Coins = 10000000;
		// Ibrahimovic costs exactly 10000000 and sells for the same; as active card 49 it gives
		// overall 88.
		game.Do("click GENERATIONS", "click BUY");
		Assert.Equal((1, 0), (other.ibrahimovic1buy, Stats.Coins));
		game.Do("click Set Active");
		Assert.Equal((88, 49), (Stats.overall, General.currentcard));
		game.Do("click Sell");
		Assert.Equal((0, 10000000, 0), (other.ibrahimovic1buy, Stats.Coins, General.currentcard));
	}

	[Fact]
	public void Profile_shows_the_record_coins_active_card_and_changes_the_name()
	{
		using var game = new Game("General");
		(General.won, General.draws, General.lose, General.currentcard) = (3, 2, 1, 45);
		game.Do("click Profile");
		Assert.True(game.Shows("Match Won's : 3") && game.Shows("Match Draw's : 2") && game.Shows("Match Lose's : 1"));
		Assert.True(game.Shows("Coins : 100"));
		// Active card 45 is the Belgium card, drawn as its mmaee1 picture.
		Assert.True(game.Shows("<mmaee1>"));
		game.Do("click Change name", "click 440 330", "type Jan");
		Assert.Equal("Jan", Stats.username);
	}

	[Fact]
	public void A_name_is_cut_to_25_characters()
	{
		using var game = new Game("General");
		// The TextField stub cuts typed text to the maxLength it is given, so 25 is the limit the
		// name field passes.
		game.Do("click Profile", "click Change name", "click 440 330", "type " + new string('a', 30));
		Assert.Equal(new string('a', 25), Stats.username);
	}

	/// <summary>
	/// Types into the console field focused earlier, then presses Redeem; focus stays on that
	/// field's rect from frame to frame.
	/// </summary>
	static void Redeem(Game game, string code)
	{
		game.Do("type " + code, "click Redeem");
	}

	[Fact]
	public void Each_console_code_redeemed_grants_what_its_block_grants()
	{
		using var game = new Game("General");
		game.Do("click Profile", "click Console", "click 560 40");
		Redeem(game, "/add100p");
		Assert.Equal(110, Stats.points);
		Redeem(game, "/add200000c");
		Assert.Equal(200100, Stats.Coins);
		Redeem(game, "/janedoe");
		// /janedoe adds 10000000 coins.
		Assert.Equal(10200100, Stats.Coins);
		Redeem(game, "/player123");
		Assert.Equal(1, General.totw1buy);
		Redeem(game, "/reset");
		// /reset sets coins and points back to 100 and 10 and clears the TOTW card.
		Assert.Equal((100, 10, 0), (Stats.Coins, Stats.points, General.totw1buy));
		Redeem(game, "/5GF4-D586");
		// This code sets dbcard2.cards2buy to 8, sets Commands.code1 and adds 100 points; after
		// that a second redeem adds nothing.
		Assert.Equal((8, 1, 110), (dbcard2.cards2buy, Commands.code1, Stats.points));
		Redeem(game, "/5GF4-D586");
		Assert.Equal(110, Stats.points);
	}

	[Fact]
	public void A_code_grants_once_per_Redeem_not_once_per_frame()
	{
		using var game = new Game("General");
		game.Do("click Profile", "click Console", "click 560 40");
		Redeem(game, "/add100p");
		// Ten more frames must not grant the code again.
		game.Do("wait 1");
		Assert.Equal(110, Stats.points);
	}

	[Fact]
	public void A_wrong_code_offers_no_Redeem()
	{
		using var game = new Game("General");
		game.Do("click Profile", "click Console", "click 560 40", "type /add100");
		// Redeem is drawn only for a code the console knows.
		Assert.False(game.Shows("Redeem"));
	}
}
