// Each job of the app, started and driven through the example's scene table as the player joins the scripts.
using UnityEngine;
using Xunit;

public class JobTests
{
	[Fact]
	public void StartingAtPreStartLeavesTheMenuInFullScreen()
	{
		Player.Start("preStart");
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.True(Screen.fullScreen);
	}
}
