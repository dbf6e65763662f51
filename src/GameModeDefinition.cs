/*
 * ScriptableObject asset bundling one game mode's settings, season filter list and feature flags.
 */
using UnityEngine;

public class GameModeDefinition : ScriptableObject
{
	public GameMode gameMode;

	public string gameSettingsStorageKeyPrefix;

	public SeasonDefinition[] filterSeasons;

	public string seasonsMenuTitle;

	/// <summary>
	/// Hidden from the Inspector, unlike the other authored fields.
	/// </summary>
	[HideInInspector]
	public SeasonDefinition seasonDefinition;

	public bool partyMode;

	public bool recordingSupported;
}
