/*
 * Holds a team's name, logo sprite and three integer ratings.
 */
using UnityEngine;

public class TeamDefinition : ScriptableObject
{
	public string nameTeam;

	public Sprite logo;

	public int goal;

	public int offense;

	public int defense;
}
