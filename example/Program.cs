/*
 * Exercises the game scripts without an engine and prints their effects. It covers a team tile
 * filled from command-line values, shown before and after locking; a ticker over six fixed-length
 * frames; and a HUD object after Start.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

var tile = new GameObject("Tile").AddComponent<TeamNode>();
tile.labelName = new GameObject("name").AddComponent<Text>();
tile.logo = new GameObject("logo").AddComponent<Image>();
tile.stats = new GameObject("stats").AddComponent<Text>();
tile.locked = new GameObject("locked").AddComponent<Text>();
if (args.Length > 0)
	tile.teamDefinition = new TeamDefinition { nameTeam = args[0], logo = new Sprite(), goal = int.Parse(args[1]), offense = int.Parse(args[2]), defense = int.Parse(args[3]) };
// Only the tile's own GameObject receives Start, because each part sits on a separate object.
tile.gameObject.SendMessage("Start");
Console.WriteLine($"{tile.name}: {tile.labelName.text} {tile.stats.text}");
// Prints the names of the parts whose GameObject is still active.
void Shown()
{
	Console.Write("shows");
	foreach (var part in new MonoBehaviour[] { tile.labelName, tile.logo, tile.stats, tile.locked })
		Console.Write(part.gameObject.activeSelf ? $" {part.name}" : "");
	Console.WriteLine();
}
Shown();
tile.SetLocked(true);
Shown();

var scroll = new GameObject("Ticker").AddComponent<ScrollRect>();
scroll.gameObject.AddComponent<SlidingText>();
// A frame time of one second makes each Update's step repeatable.
Time.deltaTime = 1f;
for (var i = 0; i < 6; i++)
{
	scroll.gameObject.SendMessage("Update");
	Console.WriteLine($"scroll {scroll.horizontalNormalizedPosition}");
}

var hud = new GameObject("Hud");
// The chained assignment gives both the same value; Vector3 is a struct, so the two stay
// independent.
hud.transform.position = hud.transform.localScale = new Vector3(2f, 2f, 2f);
hud.AddComponent<SetHudScaleOnStart>();
hud.AddComponent<SetDeactiveOnStart>();
hud.SendMessage("Start");
Console.WriteLine($"hud {hud.transform.position} {hud.transform.localScale} active {hud.activeSelf}");
