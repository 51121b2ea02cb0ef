/// <summary>
/// The character ids of a troop, one per home slot.
/// </summary>
public class Deck
{
	public int id;
	public int[] characters;

	public Deck(int id, int[] characters)
	{
		this.id = id;
		this.characters = characters;
	}
}
