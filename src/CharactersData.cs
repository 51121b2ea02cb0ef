/*
 * Holds the character and deck tables, filled once by the static constructor, and finds entries by
 * id.
 */
using System.Collections.Generic;

namespace Helpers
{
	/// <summary>
	/// The game's characters and decks; ids follow the count, as in OurGamesData.
	/// </summary>
	public static class CharactersData
	{
		public static List<OldCharacterData> allCharacters = new List<OldCharacterData>();
		public static List<Deck> allDecks = new List<Deck>();

		static CharactersData()
		{
			// Each id is the count before the add: ids 0 to 3 in this order.
			allCharacters.Add(new OldCharacterData(allCharacters.Count, "Knight", "Audio/KnightAttack", "Audio/KnightDeath"));
			allCharacters.Add(new OldCharacterData(allCharacters.Count, "Archer", "Audio/ArcherAttack", "Audio/ArcherDeath"));
			allCharacters.Add(new OldCharacterData(allCharacters.Count, "Viking", "Audio/VikingAttack", "Audio/VikingDeath"));
			allCharacters.Add(new OldCharacterData(allCharacters.Count, "Wizard", "Audio/WizardAttack", "Audio/WizardDeath"));

			allDecks.Add(new Deck(allDecks.Count, new int[] { 0, 1, 2, 3 }));
			// A deck's entries are character ids, so deck 1 gives its slots Viking, Viking, Wizard
			// and Wizard.
			allDecks.Add(new Deck(allDecks.Count, new int[] { 2, 2, 3, 3 }));
		}

		public static Deck GetDeckById(int id)
		{
			// Find gives null when no deck has the id.
			return allDecks.Find(deck => deck.id == id);
		}

		public static OldCharacterData GetCharDataById(int id)
		{
			return allCharacters.Find(character => character.id == id);
		}
	}
}
