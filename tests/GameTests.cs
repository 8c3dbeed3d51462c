/*
 * Drives the game through Host.Frame one text line at a time and checks the status line it
 * returns. Host and Application keep their state in statics, so the constructor resets the score,
 * the quit flag and the level count and reloads the menu before each test. Play feeds several
 * lines and returns only the last frame's text.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	public GameTests () {
		playerMove.score = 0;
		Application.quit = false;
		Application.levelCount = 3;
		Host.Load(0);
	}

	static string Play (params string[] lines) {
		string shown = null;
		foreach (var line in lines) shown = Host.Frame(line);
		return shown;
	}

	[Fact]
	public void StartOpensLevel0 () {
		Assert.StartsWith("Level0: Deaths: 0", Play("click Start!"));
	}

	[Fact]
	public void QuitWorksInEveryScene () {
		for (int level = 0; level < 3; level++) {
			Host.Load(level);
			// The previous pass left quit set, so it must be cleared or the assertion would pass
			// without a click.
			Application.quit = false;
			Play("click Quit Game");
			Assert.True(Application.quit);
		}
	}

	[Fact]
	public void SphereHoldsPlayerAndSpaceLaunchesItOutward () {
		Assert.Contains("player (2.34, 7.00)", Play("click Start!", "space"));
		Assert.Contains("player (2.34, 7.00)", Play("hit sphere", ""));
		Assert.Contains("player (3.04, 9.10)", Play("space"));
	}

	[Fact]
	public void SphereTurnsAtRotateSpeed () {
		Assert.EndsWith("sphere 0.4", Play("click Start!", "", ""));
	}

	[Fact]
	public void BlockRespawnsPlayerWithOneDeathMore () {
		Assert.Contains("Deaths: 1 | player (2.34, 7.00)", Play("click Start!", "", "", "hit block"));
	}

	[Fact]
	public void CheckpointOpensNextSceneButNotOnTheLast () {
		Assert.StartsWith("GameOver", Play("click Start!", "hit checkpoint"));
		// With levelCount at 2, Level0 at index 1 counts as the last scene, so the checkpoint
		// leaves it loaded.
		Application.levelCount = 2;
		Assert.StartsWith("Level0", Play("click Back to Main Menu", "click Start!", "hit checkpoint"));
	}

	[Fact]
	public void GameOverShowsDeathsAndBackClearsThem () {
		Assert.Equal("GameOver: 2 times...", Play("click Start!", "hit block", "hit block", "hit checkpoint"));
		Assert.StartsWith("Menu", Play("click Back to Main Menu"));
		Assert.Equal(0, playerMove.score);
	}
}
