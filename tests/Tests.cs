/*
 * Runs Example.Main against scripted standard input and compares the exact printed text, with one
 * kind of command per test. Run resets the two static GameController flags, swaps Console input
 * and output for in-memory ones and returns everything printed, while Main clears the scene
 * itself. The paused camera case expects the cameras to stay unchanged.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class Tests {

	// plays the lines through the example's start
	static string Run (string lines, bool paused = false)
	{
		// The flags are static, so IsGameOver set by an earlier run, such as the hit test's
		// GameOverMessage, would otherwise carry into the next run.
		GameController.IsGameOver = false;
		GameController.IsGamePaused = paused;
		Console.SetIn (new StringReader (lines));
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		Example.Main ();
		return output.ToString ();
	}

	[Fact]
	public void CameraButtonTogglesUnlessPaused ()
	{
		Assert.Equal ("cameras False True\ncameras True False\n", Run ("camera\ncamera\n"));
		Assert.Equal ("cameras True False\n", Run ("camera\n", true));
	}

	[Fact]
	public void DisplayTurns ()
	{
		Assert.Equal ("display faces 180\ndisplay faces 0\ndisplay faces 250\n", Run ("display inside\ndisplay front\ndisplay right\n"));
	}

	[Fact]
	public void DismissHidesPanel ()
	{
		Assert.Equal ("panel shown False\n", Run ("dismiss\n"));
	}

	[Fact]
	public void HitsCostHealthThenEndTheGame ()
	{
		string o = Run ("hit 2.4\n" + string.Concat (Enumerable.Repeat ("hit 2.5\n", 12)) + "camera\n");
		Assert.StartsWith ("Hp 100, slider 0.00\nPlayOneShot Crash\nHp 90, slider 0.10\n", o);
		Assert.EndsWith ("Hp -10, slider 1.10\nGame over 2\nHp -10, slider 1.10\ncameras True False\n", o);
		// Splitting on "Game over" gives two parts only when the message appears exactly once.
		Assert.Equal (2, o.Split ("Game over").Length);
	}

	[Fact]
	public void ChassisParksAndLeaves ()
	{
		Assert.Equal ("enter parking2\nparked False True False False\nenter parking2 exit\nparked False False False False\nparked False False False False\n",
			Run ("enter 2 Chassis\nexit 2 Chassis\nenter 3 Wheel\n"));
	}

	[Fact]
	public void PathDrawsRedLines ()
	{
		Assert.Equal ("DrawLine (0.00, 0.00, 0.00) (10.00, 0.00, 1.00) RGBA(1, 0, 0, 1)\nDrawLine (10.00, 0.00, 1.00) (20.00, 0.00, 4.00) RGBA(1, 0, 0, 1)\n", Run ("path\n"));
	}

	/// <summary>
	/// "frames 120" and then "frames 240" bring Time.time to 2 and then 6 seconds, and SmoothFollow
	/// places the camera in each LateUpdate.
	/// </summary>
	[Fact]
	public void FramesSwingTheMenuCamera ()
	{
		// position, distance and height
		Assert.Equal ("menu camera (-4.86, 5.00, -6.69) 8.27 5.00\nmenu camera (-14.15, 7.95, 4.60) 14.88 7.95\n", Run ("frames 120\nframes 240\n"));
	}
}
