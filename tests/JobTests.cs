// Each job of the app, started and driven through the example's scene table as the player joins the scripts.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Every test shares static state: Player.Start rebuilds GameObject.scene, but Time.time keeps
/// growing and Ads.interstitials keeps counting from earlier tests, so counts are read first and
/// compared relative to that.
/// </summary>
public class JobTests
{
	// The active objects on the line that the example prints after the last command, as "name(state)(a=alpha)".
	private static string[] Shown(params string[] commands)
	{
		// Only the line from the last Run is kept, so Shown needs at least one command.
		string line = null;
		foreach (string command in commands)
		{
			line = Player.Run(command);
		}
		// Describe joins three fields with " | ", and the third lists the active objects separated
		// by spaces, so each entry is one name with any "(state)" and "(a=…)" suffixes attached.
		return line.Split(" | ")[2].Split(' ');
	}

	[Fact]
	public void StartingAtPreStartLeavesTheMenuInFullScreen()
	{
		// Start runs Load and then one Frame, and a level asked for during that frame loads at its
		// end, so the level after Start can differ from the one passed in.
		Player.Start("preStart");
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.True(Screen.fullScreen);
	}

	[Fact]
	public void TitleWaitsOneAndAHalfSecondsBeforeTheMenu()
	{
		Player.Start("title");
		// Run turns seconds into Math.Round(seconds / 0.02) frames: 1.4 is 70 frames and 0.2 is 10
		// more, so the menu must arrive between 1.4 and 1.6 seconds.
		Player.Run("wait 1.4");
		Assert.Equal("title", Application.loadedLevelName);
		Player.Run("wait 0.2");
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void MenuButtonsLoadTheirScenes()
	{
		foreach ((string button, string scene) in new[] { ("DiscoLight", "scene_discoLight"), ("GlowStick", "scene_glowStick"),
			("MoodLight", "scene_moodLight"), ("TapMode", "scene_tapMode"), ("PoliceLight", "scene_policeLight") })
		{
			Player.Start("menu");
			// A command outside Run's switch is sent to every object as a message, after
			// FixedUpdate and before Update in one frame.
			Player.Run(button);
			Assert.Equal(scene, Application.loadedLevelName);
		}
	}

	[Fact]
	public void BackKeyGoesToTheMenuWithAnAdThenQuitsFromTheMenu()
	{
		Player.Start("scene_moodLight");
		int ads = Ads.interstitials;
		Player.Run("escape");
		Assert.Equal(("menu", ads + 1, false), (Application.loadedLevelName, Ads.interstitials, Application.quit));
		Player.Run("escape");
		Assert.True(Application.quit);
		Assert.Equal(ads + 1, Ads.interstitials);
	}

	[Fact]
	public void ResumeAfterPauseTurnsFullScreenBackOn()
	{
		Player.Start("menu");
		// Run clears fullScreen itself before sending OnApplicationPause(true), so it is resume
		// that must turn it back on.
		Player.Run("pause");
		Assert.False(Screen.fullScreen);
		Player.Run("resume");
		Assert.True(Screen.fullScreen);
	}

	[Fact]
	public void GoMenuInEachSceneAsksForAnAdAndLoadsTheMenu()
	{
		foreach (string scene in new[] { "scene_discoLight", "scene_glowStick", "scene_moodLight", "scene_policeLight", "scene_tapMode" })
		{
			Player.Start(scene);
			int ads = Ads.interstitials;
			Player.Run("GoMenu");
			Assert.Equal(("menu", ads + 1), (Application.loadedLevelName, Ads.interstitials));
		}
	}

	[Fact]
	public void DiscoLightPlaysTheNextBlinkOnEachPressAfterTheFifthTheFirst()
	{
		Player.Start("scene_discoLight");
		// "wait 0" rounds to zero frames and only describes the current state.
		Assert.Contains("lights(blink1)", Shown("wait 0"));
		foreach (string blink in new[] { "blink2", "blink3", "blink4", "blink5", "blink1" })
		{
			Assert.Contains("lights(" + blink + ")", Shown("ToggleBlinkBtn"));
		}
	}

	[Fact]
	public void GlowStickShowsOnlyTheNextStickAndPlaysTheNextBlinkOnIt()
	{
		string[] sticks = { "yellow", "red", "green", "blue", "purple", "white" };
		Player.Start("scene_glowStick");
		// Intersect matches only bare names, so this passes when yellow is active with no
		// animation state yet.
		Assert.Equal(new[] { "yellow" }, Shown("wait 0").Intersect(sticks));
		foreach (string stick in sticks.Skip(1).Append("yellow"))
		{
			// StartsWith catches a stick whatever its suffix, so exactly one stick may be active.
			Assert.Equal(new[] { stick + "(blink1)" }, Shown("toggleColor").Where(o => sticks.Any(o.StartsWith)));
		}
		foreach (string blink in new[] { "blink2", "blink3", "blink4", "blink5", "blink1" })
		{
			Assert.Contains("yellow(" + blink + ")", Shown("toggleBlink"));
		}
	}

	[Fact]
	public void PoliceLightPlaysItsAnimation()
	{
		Player.Start("scene_policeLight");
		Assert.Contains("light(policeLight)", Shown("wait 0"));
	}

	[Fact]
	public void TapModeLightsTheColourAndFadesItUntilHiddenAndChangeColorMovesOn()
	{
		Player.Start("scene_tapMode");
		Assert.Contains("color1", Shown("tap"));
		// 0.1 is 5 frames after the tap frame, 0.12 is 6 more and 0.02 is one.
		Assert.Contains("color1(a=0.60)", Shown("wait 0.1"));
		Assert.Contains("color1(a=0.12)", Shown("wait 0.12"));
		Assert.DoesNotContain(Shown("wait 0.02"), o => o.StartsWith("color"));
		foreach (string color in new[] { "color2", "color3", "color4", "color1" })
		{
			// The touch command runs two frames, first with a Began touch and then with an Ended
			// touch.
			Assert.Contains(color + "(a=0.92)", Shown("ChangeColor", "touch"));
		}
		string[] held = null;
		for (int frame = 0; frame < 6; frame++)
		{
			// Frame clears Input.touches at its end, so a held touch must be set again before each
			// frame.
			Input.touches = new[] { new Touch { phase = frame == 0 ? TouchPhase.Began : TouchPhase.Stationary } };
			held = Shown("wait 0.02");
		}
		Assert.Contains("color1(a=0.60)", held);
	}

	[Fact]
	public void ControlBarHidesAfterThreeSecondsWithoutAPressAndShowsAgainOnDisplayOnMenu()
	{
		foreach ((string scene, string press, string showControls) in new[] { ("scene_discoLight", "ToggleBlinkBtn", "uiObject3"),
			("scene_glowStick", "toggleColor", "uiToggleMenu"), ("scene_moodLight", null, "uiObject2"),
			("scene_policeLight", null, "uiObject3"), ("scene_tapMode", "ChangeColor", "uiObject3") })
		{
			Player.Start(scene);
			// 2.9 is 145 frames and 0.2 is 10 more, so the bar must hide between 2.9 and 3.1
			// seconds after the start or after the last press.
			Assert.Contains("uiObject1", Shown("wait 2.9"));
			Assert.DoesNotContain(showControls, Shown("wait 0"));
			if (press != null)
			{
				Assert.Contains("uiObject1", Shown(press, "wait 2.9"));
			}
			string[] hidden = Shown("wait 0.2");
			Assert.Equal((false, true), (hidden.Contains("uiObject1"), hidden.Contains(showControls)));
			Assert.Contains("uiObject1", Shown("DisplayOnMenu"));
		}
	}
}
