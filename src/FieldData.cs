using UnityEngine;


/// <summary>
/// No fields or behaviour; Start and Update are empty.
/// </summary>
public class FieldData : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
