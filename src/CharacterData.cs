/// <summary>
/// Only the type of Field's charData.
/// </summary>
public class CharacterData
{
}
