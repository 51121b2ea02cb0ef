/*
 * User interface contract the game calls to open panels, show notifications, turn and hint
 * displays, player choice dialogs, the win and lose screens, purchases, unlocks and rewarded video
 * prizes.
 */
using UnityEngine;

public interface View
{
    void StartGamePreview();
    void GlobalNotification(string message, bool good);
    void OpenPanel(string pnlName);
    void StartGameViewSingle();
    void SetTurn();
    void Hints();
    void StartGameCheck();
    void OpenPlayerChoice();
	void ClosePlayerChoiceCreated();
    void ClosePlayerChoiceModular();
    void ShowPlayButton(bool show);
    void VinningScreen();
    void LooseScreen();
    void BackToMain();
    void BuyMap();
    void BuyDeck();
    void UnlockGameResponce();
    void RewardedVideoPrize();
}
