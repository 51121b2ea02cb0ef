using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The start of a match: creates the game mode and holds the board, the troops and the players.
/// </summary>
public class GameController : MonoBehaviour
{
	public static GameController instance;
	public Game game;
	public Troops[] allTroops;
	public List<Player> allPlayers = new List<Player>();
	public List<Field> allFields = new List<Field>();
	public int currentPlayerID;

	void Awake()
	{
		instance = this;
		game = new LudoFight();
	}

	/// <summary>
	/// Keeps the field at index id of allFields.
	/// </summary>
	public void SetField(int id, Field field)
	{
		while (allFields.Count <= id)
		{
			allFields.Add(null);
		}
		allFields[id] = field;
	}
}
