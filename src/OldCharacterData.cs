/// <summary>
/// One character: its prefab under Resources/Characters and its sounds.
/// </summary>
public class OldCharacterData
{
	public int id;
	public string PrefabPath;
	public string AudioAttackPath;
	public string AudioDeathPath;

	public OldCharacterData(int id, string prefabPath, string audioAttackPath, string audioDeathPath)
	{
		this.id = id;
		PrefabPath = prefabPath;
		AudioAttackPath = audioAttackPath;
		AudioDeathPath = audioDeathPath;
	}
}
