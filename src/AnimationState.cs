/*
 * Shared enums for the board game: character movement, dice phases, field occupancy, token
 * position, per-player turn phases, player colors, game modes, animation clips and AI behaviour
 * kinds. Values without explicit numbers count up from zero in declaration order.
 */
using UnityEngine;

public enum CharacterState
{
    Idle,
    Walking,
    Trotting,
    Running,
    Jumping,
}

public enum PickupCharacterState
{
    Idle,
    Walking,
    Trotting,
    Running,
    Jumping,
}

public enum DiceState
{
    wait,
    rorate,
    down,
    restart
}

public enum FieldOccupied
{
    none,
    my,
    enemy,
    destinationField
}

public enum PosOnField
{
    inHouse,
    inField,
    inDestination,
    inHouseStart
}

public enum MyState
{
    notMyTurn,
    clickToSpinDice,
    diceSpining,
    chooseCharacter,
    chooseDestination,
    inCharacterMove
}

public enum Turn
{
    red,
    green,
    yellow,
    blue
}

public enum Gameplay
{
    LudoStandard,
    LudoFight,
    SnakesAndLaddersStandard,
    PathBased,
    PathWorlds,
    PathGarroza
}

public enum AnimationState
{
    idle,
    walk,
    attack,
    recreated,
    die,
	die2,
    /// <summary>
    /// Pinned to -1 so it stays outside the run idle 0 through die2 5 taken by the other values.
    /// </summary>
    restart = -1
}

public enum MyAiBehaviour
{
    AnimationController,
    MecanimControllerAnimBased,
    MecanimControllerAnimBasedCampaign,
    MecanimControllerAnimBasedHnS,
    MecanimController,
    GuardMecanim,
    SurvivalPlayer,
    Rex,
    Triceratops,
    Raptor,
	Deer,
	Guard,
	Bear,
	Wolf,
    NavMeshPathFollow,
    ZombieController,
    MecanimControllerAnimBasedMaze,
    None
};
