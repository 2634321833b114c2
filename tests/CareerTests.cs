/*
 * Drives the Career scene, and once the Menu, through the player's click, type and wait commands,
 * then checks the printed screen and the static fields the scripts keep, such as stats3's Euro,
 * overall, points and XP and Career's match record. Tests set those statics directly to reach a
 * case; the expected numbers start from the profile the first test checks: 300 Euro, 10 points and
 * a 50 XP bar.
 */
using Xunit;

public class CareerTests
{
	[Fact]
	public void A_first_career_starts_from_the_starting_profile_and_can_train()
	{
		using var game = new Game("Career");
		Assert.True(game.Shows("300 Euro"));
		Assert.True(game.Shows("Points 10"));
		Assert.True(game.Shows("0/50"));
		Assert.Equal(1, stats3.level1);
		game.Do("click Training");
		Assert.True(game.Shows("Train"));
	}

	[Fact]
	public void The_career_record_is_its_own_after_both_modes_save_and_load()
	{
		using var game = new Game("Menu");
		game.Do("click Play FUT");
		Stats.overall = 51;
		// Overall 51 wins the FUT easy match, which a bare SELECT picks as the first so captioned.
		// Each wait 2 runs 20 frames of 0.1 s, enough for the autosave.
		game.Do("click Play", "click SELECT", "click PLAY", "wait 2", "click QUIT", "click Play Career(BETA)", "wait 2", "click Player");
		Assert.True(game.Shows("Match Won's : 0"));
		game.Do("click QUIT", "click Play FUT");
		// The FUT win count of 1 outlives the Career visit, which showed 0 wins of its own.
		Assert.Equal(1, General.won);
	}

	// Each difficulty's SELECT, easy to ultimate.
	static readonly string[] Select = { "155 415", "315 415", "475 415", "635 415" };

	[Fact]
	public void Each_career_tab_opens_its_view_and_closes_the_one_before()
	{
		using var game = new Game("Career");
		game.OpenEachTab("FUT Career", ("Play", "SELECT"), ("Player", "Player Card"), ("Shop", "50 Points"), ("Training", "TRAINING"));
	}

	[Fact]
	public void A_career_match_at_each_difficulty_is_won_from_its_threshold()
	{
		using var game = new Game("Career");
		// The raised ceiling keeps the added XP from reaching a level-up, so currentXP simply
		// grows.
		stats3.maxXP1 = 1000;
		game.Do("click Play");
		// Per difficulty, the lowest winning overall, the Euro paid and the XP added; easy wins
		// from overall 1 for 5 Euro and 10 XP.
		var (wins, pays, xp) = (new[] { 1, 11, 41, 71 }, new[] { 5, 10, 20, 40 }, new[] { 10, 30, 40, 50 });
		for (var i = 0; i < 4; i++)
		{
			stats3.overall1 = wins[i];
			var (coins, currentXP) = (stats3.Coins1, stats3.currentXP1);
			game.Do("click " + Select[i], "click PLAY");
			Assert.True(game.Shows("YOU WON!!!"));
			Assert.Equal((i + 1, coins + pays[i], currentXP + xp[i]), (Career.won, stats3.Coins1, stats3.currentXP1));
			game.Do("click BACK");
			Assert.True(game.Shows("SELECT"));
		}
	}

	[Fact]
	public void Below_its_threshold_a_career_match_is_drawn_and_below_that_lost()
	{
		using var game = new Game("Career");
		game.Do("click Play");
		// Per difficulty, the overall that only draws, the Euro a draw pays and what a loss then
		// changes; at ultimate 70 draws for 20 and 69 loses 5.
		var (draws, pays, losses) = (new[] { 0, 10, 40, 70 }, new[] { 2, 5, 10, 20 }, new[] { 0, 0, 0, -5 });
		for (var i = 0; i < 4; i++)
		{
			game.Do("click " + Select[i]);
			stats3.overall1 = draws[i];
			var coins = stats3.Coins1;
			game.Do("click PLAY");
			Assert.True(game.Shows("You Draw!!! Get 50% of total won"));
			Assert.Equal(coins + pays[i], stats3.Coins1);
			// Easy draws from overall 0, so no loss is tried there, leaving four draws and three
			// losses.
			if (i > 0)
			{
				stats3.overall1 = draws[i] - 1;
				game.Do("click PLAY");
				Assert.True(game.Shows("You Lost!!! -100 Coins but get 1 XP"));
				Assert.Equal(coins + pays[i] + losses[i], stats3.Coins1);
			}
			game.Do("click BACK");
		}
		Assert.Equal((0, 4, 3), (Career.won, Career.draws, Career.lose));
	}

	[Fact]
	public void Training_gives_overall_for_Euro()
	{
		using var game = new Game("Career");
		stats3.Coins1 = 3300;
		game.Do("click Training", "click Train");
		// From 3300 Euro, Train costs 300 for 1 overall; the button at 530 235 then costs 3000 for
		// 5 more, each adding 1 XP.
		Assert.Equal((1, 3000, 1), (stats3.overall1, stats3.Coins1, stats3.currentXP1));
		game.Do("click 530 235");
		Assert.Equal((6, 0, 2), (stats3.overall1, stats3.Coins1, stats3.currentXP1));
	}

	[Fact]
	public void The_career_shop_sells_overall_and_Euro_for_points()
	{
		using var game = new Game("Career");
		stats3.points1 = 80;
		// From 80 points, BUY takes 50 for 5 overall; the offer at 270 315 turns the last 30 into
		// 5000 Euro.
		game.Do("click Shop", "click BUY");
		Assert.Equal((5, 30), (stats3.overall1, stats3.points1));
		game.Do("click 270 315");
		Assert.Equal((5300, 0), (stats3.Coins1, stats3.points1));
	}

	[Fact]
	public void Player_shows_the_record_money_trophies_and_tier_card_and_changes_the_name()
	{
		using var game = new Game("Career");
		(Career.won, Career.draws, Career.lose, stats3.overall1) = (3, 2, 1, 45);
		game.Do("click Player");
		Assert.True(game.Shows("Match Won's : 3") && game.Shows("Match Draw's : 2") && game.Shows("Match Lose's : 1"));
		Assert.True(game.Shows("Money : 300 Euro"));
		Assert.True(game.Shows("First Training"));
		Assert.False(game.Shows("100 Overall"));
		Assert.True(game.Shows("<gold>"));
		game.Do("wait 0.1");
		Assert.True(game.Shows("<gold>"));
		stats3.overall1 = 94;
		game.Do("wait 0.1");
		Assert.True(game.Shows("<legend>"));
		Assert.False(game.Shows("<gold>") || game.Shows("<goldrare>"));
		// The name field is clicked by point to take the keyboard focus before the text is typed.
		game.Do("click Change name", "click 440 330", "type Ann");
		Assert.Equal("Ann", stats3.username1);
	}

	[Fact]
	public void Overall_is_capped_at_100_which_earns_the_trophy()
	{
		using var game = new Game("Career");
		(stats3.overall1, stats3.points1) = (99, 50);
		game.Do("click Shop", "click BUY");
		Assert.Equal(100, stats3.overall1);
		game.Do("click Player");
		Assert.True(game.Shows("100 Overall"));
		Assert.True(game.Shows("<trophy1>"));
	}

	[Fact]
	public void Each_career_console_code_redeemed_grants_what_its_block_grants()
	{
		using var game = new Game("Career");
		// The click at 560 40 focuses the console field; later typing goes there, since focus
		// stays on its rect.
		game.Do("click Player", "click Console", "click 560 40", "type /add100p", "click Redeem");
		Assert.Equal(110, stats3.points1);
		game.Do("type /add2000c", "click Redeem");
		Assert.Equal(20300, stats3.Coins1);
		(Career.won, stats3.overall1, stats3.level1) = (2, 5, 3);
		game.Do("type /reset", "click Redeem");
		// /reset restores the starting record and profile, level and XP bar included.
		Assert.Equal((0, 300, 0, 10, 1, 50), (Career.won, stats3.Coins1, stats3.overall1, stats3.points1, stats3.level1, stats3.maxXP1));
	}

	[Fact]
	public void Career_autosave_keeps_overall_money_and_name_for_a_new_start()
	{
		using var game = new Game("Career");
		// Train spends all 300 Euro for 1 overall, which the fresh start reads back from the save.
		game.Do("click Training", "click Train", "click Player", "click Change name", "click 440 330", "type Ann", "wait 2");
		Assert.Contains("log: Saved", game.Output.ToString());
		game.Start("Career");
		Assert.Equal((1, 0, "Ann"), (stats3.overall1, stats3.Coins1, stats3.username1));
	}
}
