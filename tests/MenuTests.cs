/*
 * Drives scenes through Game, checking the player's scene, screen text and end state: the menu
 * opens each mode and returns on its QUIT, and START shows a number from 1 to 7.
 */
using Xunit;

public class MenuTests
{
	[Fact]
	public void Menu_opens_each_mode_whose_QUIT_returns_and_its_own_QUIT_ends_the_player()
	{
		using var game = new Game("Menu");
		game.Do("click Play FUT");
		Assert.Equal("General", game.Player.Scene);
		Assert.True(game.Shows("FUT Simulator"));
		Assert.True(game.Shows("Coins 100"));
		game.Do("click QUIT", "click Play Career(BETA)");
		Assert.Equal("Career", game.Player.Scene);
		Assert.True(game.Shows("FUT Career"));
		game.Do("click QUIT");
		Assert.Equal("Menu", game.Player.Scene);
		game.Do("click QUIT");
		Assert.True(game.Player.Ended);
	}

	[Fact]
	public void START_draws_a_number_from_1_to_7()
	{
		using var game = new Game("test");
		game.Do("click START");
		var shown = game.Player.Screen.Find(line => line.Contains("The number that was generated: "));
		// The drawn number is the text after the line's last space.
		Assert.InRange(int.Parse(shown.Substring(shown.LastIndexOf(' ') + 1)), 1, 7);
	}
}
