/*
 * Game speed settings whose numbers run 0 to 3, normal being 0.
 */
using UnityEngine;

public enum GameSpeed
{
	normal = 0,
	x15Speed = 1,
	x2Speed = 2,
	x4Speed = 3
};
