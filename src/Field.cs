/*
 * Represents one board square: on Start it registers itself with the game controller under its id,
 * and it records which soldier occupies it, with the Owner setter, Populate and FreeField each
 * updating populated alongside owner.
 */
using UnityEngine;

public class Field : MonoBehaviour
{
    public int id;
    public Field[] allPrevious;
    public Field[] allNext;
    public bool switcher;
    public PosOnField fieldPlace = PosOnField.inField;
    public FieldBehaviour fieldBehaviour;
    public bool populated;
    public Soldier owner;
    private CharacterData charData;
    public Soldier Owner
    {
        get
        {
            return owner;
        }
        set
        {
            owner = value;
            if (owner == null)
            {
                populated = false;
            }
            else
            {
                populated = true;
            }
        }
    }

    void Start()
    {
        // GameController.instance must already be assigned when this Start runs, since
        // registration goes through it.
        GameController.instance.SetField(id, this);
    }

    public void Populate(int playerPosInAllPlayers, Soldier soldier)
    {
        populated = true;
        owner = soldier;
    }

    public void FreeField()
    {
        populated = false;
        charData = null;
        owner = null;
    }
}
