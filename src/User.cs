/*
 * Holds a player's AI flag and name; SetData renames AI players to bot.
 */
using UnityEngine;

public class User : MonoBehaviour
{
	public bool isAI;
	public string name = string.Empty;

	public void SetData()
	{
		if (isAI)
		{
			name = "bot";
		}
	}
}
