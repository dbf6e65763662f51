/*
 * A ScriptableObject type that declares no fields or members of its own.
 */
using UnityEngine;

public class SeasonDefinition : ScriptableObject
{
}
