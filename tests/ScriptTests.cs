using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
	static TeamNode StartTile(TeamDefinition team)
	{
		var tile = new GameObject("Tile").AddComponent<TeamNode>();
		tile.teamDefinition = team;
		(tile.labelName, tile.logo, tile.stats, tile.locked) = (new GameObject("name").AddComponent<Text>(),
			new GameObject("logo").AddComponent<Image>(), new GameObject("stats").AddComponent<Text>(), new GameObject("locked").AddComponent<Text>());
		tile.gameObject.SendMessage("Start");
		return tile;
	}

	[Fact]
	public void TeamNodeShowsItsTeamAndSwitchesLock()
	{
		var tile = StartTile(new TeamDefinition { nameTeam = "Lions", logo = new Sprite(), goal = 8, offense = 7, defense = 6 });
		Assert.Equal("Lions LIONS Goal:8  Offense:7  Defense:6", $"{tile.name} {tile.labelName.text} {tile.stats.text}");
		Assert.False(tile.labelName.gameObject.activeSelf || tile.locked.gameObject.activeSelf);
		tile.SetLocked(true);
		Assert.False(tile.logo.gameObject.activeSelf || !tile.labelName.gameObject.activeSelf);
	}

	[Fact]
	public void TeamNodeKeepsDefaultsWithoutTeamAndNameWithoutLogo()
	{
		Assert.True(StartTile(null).locked.gameObject.activeSelf);
		Assert.True(StartTile(new TeamDefinition { nameTeam = "Bears" }).labelName.gameObject.activeSelf);
	}

	[Fact]
	public void SlidingTextScrollsAndWraps()
	{
		var scroll = new GameObject("Ticker").AddComponent<ScrollRect>();
		scroll.gameObject.AddComponent<SlidingText>();
		Time.deltaTime = 1f;
		scroll.gameObject.SendMessage("Update");
		Assert.Equal(0.2f, scroll.horizontalNormalizedPosition);
		for (var i = 0; i < 4; i++) scroll.gameObject.SendMessage("Update");
		Assert.Equal(0f, scroll.horizontalNormalizedPosition);
	}

	[Fact]
	public void HudGoesToOriginAtUnitScaleAndHidesOnStart()
	{
		var hud = new GameObject("Hud");
		hud.transform.position = hud.transform.localScale = new Vector3(2f, 2f, 2f);
		hud.AddComponent<SetHudScaleOnStart>();
		hud.AddComponent<SetDeactiveOnStart>();
		hud.SendMessage("Start");
		Assert.Equal((new Vector3(0f, 0f, 0f), new Vector3(1f, 1f, 1f), false), (hud.transform.position, hud.transform.localScale, hud.activeSelf));
	}
}
