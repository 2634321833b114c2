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
}
