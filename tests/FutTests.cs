using Xunit;

public class FutTests
{
	[Fact]
	public void Autosave_keeps_bought_cards_coins_and_name_for_a_new_start()
	{
		using var game = new Game("General");
		Stats.Coins = 100000;
		game.Do("click Cards", "click >", "click Holland", "click 590 415");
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
		game.Do("click Shop", "click BUY", "click 270 315");
		Assert.Equal((100100, 0, 100), (Stats.Coins, Stats.points, Stats.currentXP));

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

	[Fact]
	public void Full_XP_levels_up_with_its_sound_and_picture_for_3_seconds()
	{
		using var game = new Game("General");
		Stats.currentXP = 50;
		game.Do("wait 0.1");
		Assert.Equal((2, 250, 0), (Stats.level, Stats.maxXP, Stats.currentXP));
		Assert.Contains("sound: levelUpSound", game.Output.ToString());
		Assert.True(game.Shows("<levelUpTexture>"));
		game.Do("wait 3");
		Assert.False(game.Shows("<levelUpTexture>"));
	}
}
