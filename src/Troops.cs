/*
 * Sets up and tracks one color's soldiers on the board. Initial positions act as the home slots:
 * soldiers are spawned or placed there, parented under each slot's transform, and registered with
 * that Field through Populate. When a soldier is sent back, it takes the first free home slot.
 * Winning is checked by whether every destination field is populated.
 */
using System.Collections.Generic;
using UnityEngine;

public class Troops : MonoBehaviour
{
	public Turn color;
	public Field[] initialPositions;
	public Field startField;
	public Field[] destinationFields;
	public PlayerChoice choice;
	public GameObject spotUnder = null;
	/// <summary>
	/// Keyed by home-slot index; Awake adds one false entry per initial position.
	/// </summary>
	private Dictionary<int, bool> initialPositionsAvailable = new Dictionary<int, bool>();

	void Awake()
	{
		for (int i = 0; i < initialPositions.Length; i++)
		{
			initialPositionsAvailable.Add(i, false);
		}
	}

	/// <summary>
	/// Places already existing soldiers on the home slots by index, so the array needs at least as
	/// many entries as initialPositions.
	/// </summary>
	public void InstantiateSoldiers(Soldier[] troopSoldiers)
	{
		for (int i = 0; i < initialPositions.Length; i++)
		{
			troopSoldiers[i].transform.position = initialPositions[i].transform.position;
			troopSoldiers[i].transform.rotation = initialPositions[i].transform.rotation;
			troopSoldiers[i].transform.parent = initialPositions[i].transform;
		}
	}

	/// <summary>
	/// Spawns one soldier per home slot from the single prefab named by characterData, loaded from
	/// Resources under Characters/, and hands the new array to the player.
	/// </summary>
	public void InstantiateSoldiers(Player onePlayer, OldCharacterData characterData)
	{
		Soldier[] tempSoldiersNew = new Soldier[initialPositions.Length];
		for (int i = 0; i < initialPositions.Length; i++)
		{
			GameObject newSoldier = (GameObject)GameObject.Instantiate((GameObject)Resources.Load("Characters/" + characterData.PrefabPath, typeof(GameObject)), initialPositions[i].transform.position, initialPositions[i].transform.rotation);
			newSoldier.transform.parent = initialPositions[i].transform;

			var tempSoldier = newSoldier.GetComponent<Soldier>();
			tempSoldiersNew[i] = tempSoldier;

			tempSoldier.posOnField = PosOnField.inHouse;
			tempSoldier.unitField = initialPositions[i].GetComponent<Field>();
			tempSoldier.posInList = i;
			tempSoldier.playerOwnerIdInList = onePlayer.UserID;
			// Marks the home slot as taken by this player's soldier, which RestartSoldier relies
			// on when looking for a free slot.
			tempSoldier.unitField.Populate(onePlayer.UserID, tempSoldier);

			// The spotUnder marker is spawned as a child of the soldier so it follows the
			// soldier's moves.
			GameObject spotUnderInstance = (GameObject)GameObject.Instantiate(spotUnder, tempSoldier.transform.position, tempSoldier.transform.rotation);
			spotUnderInstance.transform.parent = tempSoldier.transform;
			tempSoldier.spotUnder = spotUnderInstance;
		}

		onePlayer.soldiers = tempSoldiersNew;
	}

	public void InstantiateSoldiers(Player onePlayer)
	{
		Soldier[] tempSoldiersNew = new Soldier[initialPositions.Length];
		// Slot i uses the deck's character i, so the deck needs at least as many characters as
		// there are home slots.
		Deck myDeck = Helpers.CharactersData.GetDeckById(onePlayer.DeckId);
		for (int i = 0; i < initialPositions.Length; i++)
		{
			OldCharacterData cData = Helpers.CharactersData.GetCharDataById(myDeck.characters[i]);
			GameObject newSoldier = (GameObject)GameObject.Instantiate((GameObject)Resources.Load("Characters/" + cData.PrefabPath, typeof(GameObject)), initialPositions[i].transform.position, initialPositions[i].transform.rotation);
			newSoldier.transform.parent = initialPositions[i].transform;

			var tempSoldier = newSoldier.GetComponent<Soldier>();
			tempSoldiersNew[i] = tempSoldier;

			tempSoldier.posOnField = PosOnField.inHouse;
			tempSoldier.unitField = initialPositions[i].GetComponent<Field>();
			tempSoldier.posInList = i;
			tempSoldier.audioAttack = cData.AudioAttackPath;
			tempSoldier.audioDeath = cData.AudioDeathPath;
			tempSoldier.playerOwnerIdInList = onePlayer.UserID;
			tempSoldier.unitField.Populate(onePlayer.UserID, tempSoldier);

			GameObject spotUnderInstance = (GameObject)GameObject.Instantiate(spotUnder, tempSoldier.transform.position, tempSoldier.transform.rotation);
			spotUnderInstance.transform.parent = tempSoldier.transform;
			tempSoldier.spotUnder = spotUnderInstance;

			// Human players' soldiers are moved to layer 0, Unity's Default layer; AI soldiers
			// keep the prefab's layer.
			if (!onePlayer.IsAI)
			{
				newSoldier.layer = 0;
			}
		}

		onePlayer.soldiers = tempSoldiersNew;
	}

	/// <summary>
	/// Sends a soldier to the first home slot whose populated flag is false, setting that slot's
	/// owner and the soldier's field. If every slot is taken, nothing happens.
	/// </summary>
	public void RestartSoldier(Soldier soldierForRestart)
	{
		for (int i = 0; i < initialPositions.Length; i++)
		{
			if (initialPositions[i].populated == false)
			{
				initialPositions[i].Owner = soldierForRestart;
				soldierForRestart.unitField = initialPositions[i];
				soldierForRestart.RestartMeToStart(initialPositions[i]);
				return;
			}
		}
	}

	/// <summary>
	/// Passing true hides the choice arrow and false shows it.
	/// </summary>
	public void HideUnhideChoice(bool hide)
	{
		choice.arrow.SetActive(!hide);
	}

	/// <summary>
	/// Returns false at the first empty destination field, so it is true only when all are filled;
	/// an empty array also gives true.
	/// </summary>
	public bool IsVinning_EndSlotsOcupied()
	{
		for (int i = 0; i < destinationFields.Length; i++)
		{
			if (destinationFields[i].populated == false)
			{
				return false;
			}
		}
		return true;
	}
}
