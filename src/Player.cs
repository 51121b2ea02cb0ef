/// <summary>
/// One side of a match; UserID is its index in GameController.allPlayers.
/// </summary>
public class Player
{
	public MyState myState;
	public bool IsAI;
	public int UserID;
	public int DeckId;
	public Soldier[] soldiers;
	public Troops troops;

	public Player(int userID, bool isAI, int deckId, Troops troops)
	{
		UserID = userID;
		IsAI = isAI;
		DeckId = deckId;
		this.troops = troops;
	}
}
