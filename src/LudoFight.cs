/*
 * Runs a match's turns over GameController.instance's players and currentPlayerID. Each
 * PlayerHuman or PlayerAI binds a new player to the troop the last PlayerChoice stored. A turn
 * runs from a tap or a bot's spin through DiceResult, which passes, moves a bot's first movable
 * soldier, or waits for a person's tap; MoveCharacter then passes it on. Bot turns chain inside
 * one call until a person's turn or a win.
 */
using System;
using UnityEngine;

/// <summary>
/// Ludo with fighting troops: a soldier that lands on an enemy sends it home. Works through
/// GameController.instance.
/// </summary>
public class LudoFight : Game
{
	public int diceResult;
	private Soldier selectedSoldier;
	private Troops chosenTroops;

	private GameController Controller
	{
		get
		{
			return GameController.instance;
		}
	}

	private Player CurrentPlayer
	{
		get
		{
			return Controller.allPlayers[Controller.currentPlayerID];
		}
	}

	public void PlayerChoice(Turn turn)
	{
		chosenTroops = Array.Find(Controller.allTroops, troops => troops.color == turn);
		chosenTroops.HideUnhideChoice(true);
	}

	public void PlayerHuman(int deckID)
	{
		Controller.allPlayers.Add(new Player(Controller.allPlayers.Count, false, deckID, chosenTroops));
	}

	public void PlayerAI()
	{
		Controller.allPlayers.Add(new Player(Controller.allPlayers.Count, true, 0, chosenTroops));
	}

	/// <summary>
	/// Every troop that nobody chose gets a bot.
	/// </summary>
	public void SingleStartLevel()
	{
		foreach (Troops troops in Controller.allTroops)
		{
			// Troops already bound to a player are skipped; the rest get bots in allTroops order.
			if (!Controller.allPlayers.Exists(player => player.troops == troops))
			{
				PlayerChoice(troops.color);
				PlayerAI();
			}
		}
		StartGame();
	}

	public void MultiplayerStartLevel()
	{
		StartGame();
	}

	public void StartGame()
	{
		foreach (Player player in Controller.allPlayers)
		{
			player.troops.InstantiateSoldiers(player);
			player.myState = MyState.notMyTurn;
		}
		Controller.currentPlayerID = 0;
		StartTurn();
	}

	public void SpinDice()
	{
		CurrentPlayer.myState = MyState.diceSpining;
		DiceResult(UnityEngine.Random.Range(1, 7));
	}

	public void DiceResult(int result)
	{
		diceResult = result;
		// A bot always moves the first soldier in array order with a legal target.
		Soldier movable = Array.Find(CurrentPlayer.soldiers, soldier => TargetField(soldier) != null);
		if (movable == null)
		{
			// No legal move passes the turn, e.g. a roll of 5 with every soldier at home.
			NextPlayer();
		}
		else if (CurrentPlayer.IsAI)
		{
			selectedSoldier = movable;
			MoveCharacter();
		}
		else
		{
			CurrentPlayer.myState = MyState.chooseCharacter;
		}
	}

	public void TouchScreen(Vector3 touchPosition)
	{
		if (CurrentPlayer.myState == MyState.clickToSpinDice)
		{
			SpinDice();
		}
		else if (CurrentPlayer.myState == MyState.chooseCharacter)
		{
			Soldier nearest = null;
			float nearestDistance = float.MaxValue;
			foreach (Soldier soldier in CurrentPlayer.soldiers)
			{
				Vector3 point = Camera.main.WorldToScreenPoint(soldier.transform.position);
				// Squared distance keeps the order: a soldier at (200, 200) and a tap at (203,
				// 204) give 25.
				float distance = (point.x - touchPosition.x) * (point.x - touchPosition.x) + (point.y - touchPosition.y) * (point.y - touchPosition.y);
				if (distance < nearestDistance)
				{
					nearest = soldier;
					nearestDistance = distance;
				}
			}
			selectedSoldier = nearest;
			// A soldier that can't move leaves the state at chooseCharacter, so the person can tap
			// again.
			if (TargetField(nearest) != null)
			{
				MoveCharacter();
			}
		}
	}

	/// <summary>
	/// The selected soldier takes its target field; an enemy there goes home.
	/// </summary>
	public void MoveCharacter()
	{
		Player player = CurrentPlayer;
		player.myState = MyState.inCharacterMove;
		Soldier soldier = selectedSoldier;
		Field target = TargetField(soldier);
		// Own soldiers block a target, so a populated one holds an enemy, sent home while
		// target.owner still names it.
		if (target.populated)
		{
			Controller.allPlayers[target.owner.playerOwnerIdInList].troops.RestartSoldier(target.owner);
		}
		soldier.unitField.FreeField();
		target.Owner = soldier;
		soldier.unitField = target;
		soldier.transform.position = target.transform.position;
		soldier.transform.rotation = target.transform.rotation;
		soldier.transform.parent = target.transform;
		soldier.posOnField = Array.IndexOf(player.troops.destinationFields, target) >= 0 ? PosOnField.inDestination : PosOnField.inField;

		// On a win no turn starts, so TouchScreen ignores later taps.
		if (player.troops.IsVinning_EndSlotsOcupied())
		{
			Debug.Log("Player " + player.UserID + " (" + player.troops.color + ") has won");
			Controller.allPlayers.ForEach(onePlayer => onePlayer.myState = MyState.notMyTurn);
		}
		else
		{
			NextPlayer();
		}
	}

	public void NextPlayer()
	{
		CurrentPlayer.myState = MyState.notMyTurn;
		Controller.currentPlayerID = (Controller.currentPlayerID + 1) % Controller.allPlayers.Count;
		StartTurn();
	}

	public void AiTurn()
	{
		SpinDice();
	}

	public void CallMethod(string methodName)
	{
		// Only public parameterless methods are found; for any other name GetMethod returns null
		// and the call throws.
		GetType().GetMethod(methodName, Type.EmptyTypes).Invoke(this, null);
	}

	private void StartTurn()
	{
		CurrentPlayer.myState = MyState.clickToSpinDice;
		if (CurrentPlayer.IsAI)
		{
			AiTurn();
		}
	}

	/// <summary>
	/// Where the soldier would stand after diceResult pips, or null when it can't move by them.
	/// </summary>
	private Field TargetField(Soldier soldier)
	{
		Troops troops = Controller.allPlayers[soldier.playerOwnerIdInList].troops;
		Field target = soldier.unitField;
		if (soldier.posOnField == PosOnField.inHouse)
		{
			// From home only a six moves, and onto the start field.
			target = diceResult == 6 ? troops.startField : null;
		}
		else
		{
			// One field per pip; running past a path's end gives null, e.g. a 2 from the third
			// destination field.
			for (int i = 0; i < diceResult && target != null; i++)
			{
				target = NextField(target, troops);
			}
		}
		if (target != null && target.populated && target.owner.playerOwnerIdInList == soldier.playerOwnerIdInList)
		{
			return null;
		}
		return target;
	}

	private static Field NextField(Field field, Troops troops)
	{
		if (field.switcher)
		{
			// Only this troop turns in at a switcher: red at field 38 rolling 3 goes 39, 0, then
			// its first destination field.
			Field destination = Array.Find(field.allNext, next => Array.IndexOf(troops.destinationFields, next) >= 0);
			if (destination != null)
			{
				return destination;
			}
		}
		return field.allNext.Length > 0 ? field.allNext[0] : null;
	}
}
