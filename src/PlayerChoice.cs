using UnityEngine;

/// <summary>
/// The arrow that shows a troop can still be chosen.
/// </summary>
public class PlayerChoice : MonoBehaviour
{
	public GameObject arrow;
}
