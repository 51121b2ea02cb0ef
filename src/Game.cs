/*
 * Contract a game mode implements so callers can drive dice, moves, turn order, touches, AI turns
 * and level start without knowing the mode.
 */
using UnityEngine;

public interface Game
{
    void SpinDice();
    void DiceResult(int result);
    void MoveCharacter();
    void NextPlayer();

	//LudoFight
	void StartGame();
	void CallMethod(string methodName);
	void TouchScreen(Vector3 touchPosition);
	void AiTurn();
    void SingleStartLevel();
    void MultiplayerStartLevel();
    void PlayerChoice(Turn turn);
    void PlayerHuman(int deckID);
    void PlayerAI();
}
