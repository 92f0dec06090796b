using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// the engine's state is static
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests : IDisposable
{
	/// <summary>
	/// The dress level's buttons in the order Build creates them, which is the order Shown lists
	/// enabled objects.
	/// </summary>
	const string buttons = "btSet btHair btShoes btShirt btSkirt btBg btReset btMute btCamera btMenu";
	StringWriter output = new StringWriter();
	DirectoryInfo shots = Directory.CreateTempSubdirectory();

	public GameTests()
	{
		Console.SetOut(output);
		Application.persistentDataPath = shots.FullName;
		Player.Start();
	}

	public void Dispose()
	{
		shots.Delete(true);
	}

	[Fact]
	public void PlayLoadsDressAfterTheMistake()
	{
		Player.Click("btHair");
		Player.Click("btPlay");

		Assert.Contains("start has no button btHair", output.ToString());
		Assert.Equal("dress: h1 " + buttons + ", music on", Player.Shown());
	}

	[Fact]
	public void MoreGamesOpensTheMarket()
	{
		Player.Click("btFreegame");

		Assert.Contains("sound click" + Environment.NewLine + "open market://search?q=pub:Sample+Studio", output.ToString());
	}

	[Fact]
	public void MenuGoesBackToStart()
	{
		Player.Click("btPlay");
		Player.Click("btMenu");

		Assert.Equal("start: btPlay btFreegame", Player.Shown());
		Assert.Null(GameObject.Find("btCamera"));
	}

	/// <summary>
	/// Each '|' part of cycle is the item's shown objects after one more click, and an empty part
	/// means none is shown.
	/// </summary>
	[Theory]
	[InlineData("btHair", "h", "h2|h3|h4|h5|h1")]
	[InlineData("btSet", "hi", "hi2|hi3|hi4|hi5||hi1")]
	[InlineData("btShirt", "s", "s2|s3|s4|s5 s5-2||s1")]
	[InlineData("btShoes", "sh", "sh2|sh3|sh4|sh5||sh1")]
	[InlineData("btSkirt", "c", "c2|c3|c4|c5||c1")]
	[InlineData("btBg", "set", "set2|set3|set4|set5|set1")]
	public void WardrobeCyclesItsItems(string button, string item, string cycle)
	{
		Player.Click("btPlay");
		// The digit keeps prefixes apart: for "h" it matches h1 but not hi1, and for "s" it
		// matches s5-2 but not sh1.
		Regex own = new Regex("^" + item + "\\d");

		foreach (string expected in cycle.Split('|'))
		{
			Player.Click(button);
			Assert.Equal(expected, string.Join(" ", Player.Shown().Split(' ').Where(o => own.IsMatch(o))));
		}
		Assert.Equal(0.48f, GameObject.Find(button).transform.localScale.x);
	}

	[Fact]
	public void ResetKeepsOnlyAccessoriesAndTheShirtsPair()
	{
		Player.Click("btPlay");
		foreach (string button in new[] { "btHair", "btSet", "btShirt", "btShirt", "btShirt", "btShirt", "btShoes", "btSkirt", "btBg", "btReset" })
			Player.Click(button);

		Assert.Equal("dress: h1 hi2 s5-2 " + buttons + ", music on", Player.Shown());
	}

	[Fact]
	public void MuteTurnsTheMusicOffAndOn()
	{
		Player.Click("btPlay");

		Player.Click("btMute");
		Assert.EndsWith("music off", Player.Shown());
		Player.Click("btMute");
		Assert.EndsWith("music on", Player.Shown());
	}

	[Fact]
	public void ScreenshotSavesThenShowsTheAd()
	{
		Player.Click("btPlay");

		// Press runs only one frame, so the state in the middle of the shot can be checked before
		// Release runs frames until no coroutine waits.
		Player.Press("btCamera");
		Assert.Equal("dress: h1, music on", Player.Shown());
		Assert.Equal(0.4f, GameObject.Find("btCamera").transform.localScale.x);
		Assert.Equal(new Vector3(0.24f, 2.77f, -12), Camera.main.transform.localPosition);
		string path = Regex.Match(output.ToString(), "screenshot finished saving to (.*\\.png)").Groups[1].Value;
		Assert.StartsWith(shots.FullName, path);
		Assert.True(File.Exists(path));

		Player.Release("btCamera");
		Assert.Contains("interstitial ad ca-app-pub-0000000000000000/0000000000 shown", output.ToString());
		Assert.Equal(new Vector3(0, 1, -10), Camera.main.transform.localPosition);
		Assert.Equal("dress: h1 " + buttons + ", music on", Player.Shown());
	}
}
