using UnityEngine;

/// <summary>
/// One character of a troop on the board; Troops places it and sets its fields.
/// </summary>
public class Soldier : MonoBehaviour
{
	public PosOnField posOnField;
	public Field unitField;
	public int posInList;
	public int playerOwnerIdInList;
	public GameObject spotUnder;
	public string audioAttack;
	public string audioDeath;

	/// <summary>
	/// Stands the soldier back on its home field.
	/// </summary>
	public void RestartMeToStart(Field home)
	{
		transform.position = home.transform.position;
		transform.rotation = home.transform.rotation;
		transform.parent = home.transform;
		posOnField = PosOnField.inHouse;
	}
}
