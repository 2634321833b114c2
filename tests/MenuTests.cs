using Xunit;

public class MenuTests
{
	[Fact]
	public void Play_FUT_opens_the_General_screen()
	{
		using var game = new Game("Menu");
		game.Do("click Play FUT");
		Assert.Equal("General", game.Player.Scene);
		Assert.True(game.Shows("FUT Simulator"));
		Assert.True(game.Shows("Coins 100"));
	}
}
