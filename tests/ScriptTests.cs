/*
 * Runs the example program with its console output captured and compares the printed text. A
 * separate test checks that a tile given a team without a logo keeps its name label active.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
	static string RunExample(params string[] args)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		// Invokes the top-level program with the arguments as its single string-array parameter;
		// console output stays redirected afterwards.
		typeof(TeamNode).Assembly.EntryPoint.Invoke(null, [args]);
		return output.ToString();
	}

	[Fact]
	public void ExampleRunsEveryScript() => Assert.Equal("Lions: LIONS Goal:8  Offense:7  Defense:6\nshows logo stats\nshows name locked\n"
		+ "scroll 0.2\nscroll 0.4\nscroll 0.6\nscroll 0.8\nscroll 0\nscroll 0.2\n"
		+ "hud Vector3 { x = 0, y = 0, z = 0 } Vector3 { x = 1, y = 1, z = 1 } active False\n", RunExample("Lions", "8", "7", "6"));

	[Fact]
	public void TeamNodeKeepsDefaultsWithoutTeam() => Assert.StartsWith("Tile:  \nshows name logo stats locked\n", RunExample());

	[Fact]
	public void TeamNodeKeepsNameShownWithoutLogo()
	{
		var tile = new GameObject("Tile").AddComponent<TeamNode>();
		tile.teamDefinition = new TeamDefinition { nameTeam = "Bears" };
		(tile.labelName, tile.logo, tile.stats, tile.locked) = (new GameObject("name").AddComponent<Text>(),
			new GameObject("logo").AddComponent<Image>(), new GameObject("stats").AddComponent<Text>(), new GameObject("locked").AddComponent<Text>());
		tile.gameObject.SendMessage("Start");
		Assert.True(tile.labelName.gameObject.activeSelf);
	}
}
