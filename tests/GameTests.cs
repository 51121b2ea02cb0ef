/*
 * Most tests drive the board as the example host does: a first frame wakes the controller and
 * registers the fields, the menu calls start a match, and taps or direct DiceResult and NextPlayer
 * calls play it. Stand puts a soldier on any field without dice, so one position tests one rule.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test plays on a new copy of the example's board, through the engine stand-in.
/// </summary>
public class GameTests
{
    /// <summary>
    /// xUnit makes a new instance, hence a new board, per test; NewScene in Build clears the
    /// engine's shared scene first.
    /// </summary>
    Board board = Board.Build();

    GameController Controller
    {
        get { return board.controller; }
    }

    Troops Red
    {
        get { return board.controller.allTroops[0]; }
    }

    /// <summary>
    /// A person on red, and then bots, or a second person on yellow.
    /// </summary>
    LudoFight StartMatch(bool single)
    {
        // The first frame runs Awake, which creates the LudoFight the cast below reads.
        Engine.Step(0.1f);
        LudoFight game = (LudoFight)Controller.game;
        game.PlayerChoice(Turn.red);
        game.PlayerHuman(0);
        if (single)
        {
            game.SingleStartLevel();
        }
        else
        {
            game.PlayerChoice(Turn.yellow);
            game.PlayerHuman(1);
            game.MultiplayerStartLevel();
        }
        return game;
    }

    void TapOn(Soldier soldier)
    {
        board.Tap(soldier.transform.position.x, soldier.transform.position.y);
    }

    static void Stand(Soldier soldier, Field field)
    {
        // Does MoveCharacter's field bookkeeping with no capture, parenting or turn change, always
        // marking the soldier inField.
        soldier.unitField.FreeField();
        field.Owner = soldier;
        soldier.unitField = field;
        soldier.transform.position = field.transform.position;
        soldier.posOnField = PosOnField.inField;
    }

    [Fact]
    public void Troops_SpawnsTheDeckOnTheHomeSlots()
    {
        Engine.Step(0.1f);
        GameObject viking = new GameObject();
        // Replaces the plain Viking prefab Build registered; layer 7 tells its copies apart.
        viking.layer = 7;
        viking.AddComponent<Soldier>();
        Resources.Register("Characters/Viking", viking);
        // Deck 1 is Viking, Viking, Wizard, Wizard.
        Player bot = new Player(2, true, 1, Red);

        Red.InstantiateSoldiers(bot);

        // Only the Viking slots get the layer-7 copies; the Wizard slots keep layer 0.
        Assert.Equal(new[] { 7, 7, 0, 0 }, System.Array.ConvertAll(bot.soldiers, soldier => soldier.gameObject.layer));
        Assert.Equal(new[] { "Audio/VikingDeath", "Audio/VikingDeath", "Audio/WizardDeath", "Audio/WizardDeath" }, System.Array.ConvertAll(bot.soldiers, soldier => soldier.audioDeath));
        for (int i = 0; i < 4; i++)
        {
            Soldier soldier = bot.soldiers[i];
            Assert.Same(Red.initialPositions[i], soldier.unitField);
            Assert.Same(soldier, soldier.unitField.owner);
            Assert.True(soldier.unitField.populated);
            Assert.Same(soldier.unitField.transform, soldier.transform.parent);
            Assert.Equal(PosOnField.inHouse, soldier.posOnField);
            Assert.Equal(2, soldier.playerOwnerIdInList);
        }
    }

    [Fact]
    public void Troops_RestartSoldier_TakesTheFirstFreeHomeSlot_OrNothingWhenAllAreTaken()
    {
        Engine.Step(0.1f);
        Player player = new Player(0, false, 0, Red);
        Red.InstantiateSoldiers(player);
        Soldier soldier = player.soldiers[2];
        // Build numbers the ring 0 to 39 first, so this is a track field.
        Field track = Controller.allFields[5];
        Stand(soldier, track);

        // Stand freed home slot 2 and slots 0, 1 and 3 are held, so slot 2 is the first free one.
        Red.RestartSoldier(soldier);
        Assert.Same(Red.initialPositions[2], soldier.unitField);
        Assert.Same(soldier, Red.initialPositions[2].owner);
        Assert.Same(Red.initialPositions[2].transform, soldier.transform.parent);
        Assert.Equal(PosOnField.inHouse, soldier.posOnField);

        // Slot 2 still names this soldier, so no slot is free and RestartSoldier leaves it.
        soldier.unitField = track;
        soldier.posOnField = PosOnField.inField;
        Red.RestartSoldier(soldier);
        Assert.Same(track, soldier.unitField);
        Assert.Equal(PosOnField.inField, soldier.posOnField);
    }

    [Fact]
    public void Troops_IsVinning_OnlyWhenEveryDestinationFieldIsPopulated()
    {
        foreach (Field field in Red.destinationFields)
        {
            Assert.False(Red.IsVinning_EndSlotsOcupied());
            field.Populate(0, null);
        }
        Assert.True(Red.IsVinning_EndSlotsOcupied());
    }

    [Fact]
    public void Field_RegistersUnderItsIdAtTheFirstFrame()
    {
        Assert.Empty(Controller.allFields);
        Engine.Step(0.1f);
        // 40 ring fields plus 4 troops of 4 home and 4 destination fields: 40 + 32 = 72.
        Assert.Equal(72, Controller.allFields.Count);
        for (int i = 0; i < Controller.allFields.Count; i++)
        {
            Assert.Equal(i, Controller.allFields[i].id);
        }
    }

    [Fact]
    public void OurGamesData_SetInitialData_AppendsTwoGamesWithIdsFollowingTheCount()
    {
        OurGamesData data = ScriptableObject.CreateInstance<OurGamesData>();
        // The second call must append two more games, so ids run 0 to 3 and the third repeats the
        // first's name.
        data.SetInitialData();
        data.SetInitialData();
        Assert.Equal(new[] { 0, 1, 2, 3 }, data.allOurGames.ConvertAll(game => game.GameID));
        Assert.Equal(data.allOurGames[0].Name, data.allOurGames[2].Name);
    }

    [Fact]
    public void User_SetData_NamesABotBot_AndAHumanKeepsItsName()
    {
        User bot = new GameObject().AddComponent<User>();
        User human = new GameObject().AddComponent<User>();
        bot.isAI = true;
        bot.name = human.name = "Ana";
        bot.SetData();
        human.SetData();
        Assert.Equal("bot", bot.name);
        Assert.Equal("Ana", human.name);
    }

    [Fact]
    public void OpacityTween_FadesOutThenIn()
    {
        GameObject image = new GameObject();
        Image img = image.AddComponent<Image>();
        image.AddComponent<OpacityTween>();
        float[] alphas = new float[8];
        for (int i = 0; i < alphas.Length; i++)
        {
            Engine.Step(0.25f);
            alphas[i] = img.color.a;
        }
        Assert.Equal(new[] { 0f, 1f, 0.75f, 0.5f, 0f, 0f, 0.25f, 0.5f }, alphas);
    }

    [Fact]
    public void SingleStartLevel_GivesEveryOtherTroopABot_AndThePersonTheDice()
    {
        StartMatch(true);
        Assert.Equal(new[] { false, true, true, true }, Controller.allPlayers.ConvertAll(player => player.IsAI));
        Assert.Equal(MyState.clickToSpinDice, Controller.allPlayers[0].myState);
        Assert.False(Red.choice.arrow.activeSelf);
        foreach (Player player in Controller.allPlayers)
        {
            Assert.Equal((Turn)player.UserID, player.troops.color);
            for (int i = 0; i < 4; i++)
            {
                Assert.Same(player.troops.initialPositions[i], player.soldiers[i].unitField);
                Assert.Same(player.soldiers[i], player.soldiers[i].unitField.owner);
                Assert.Equal(PosOnField.inHouse, player.soldiers[i].posOnField);
            }
        }
    }

    [Fact]
    public void Tap_SpinsTheDice_AndAfterASixStandsTheTappedSoldierOnItsStartField()
    {
        LudoFight game = StartMatch(true);
        // (400, 400) lies in the touch square, outside the joystick square; the roll is random, so
        // only its range is checked.
        board.Tap(400, 400);
        Assert.InRange(game.diceResult, 1, 6);

        // A six leaves red choosing; any other roll passes the turn, the three bots play inside
        // the same tap and it returns to red.
        Assert.Equal(0, Controller.currentPlayerID);
        game.DiceResult(6);
        Soldier soldier = Controller.allPlayers[0].soldiers[3];
        TapOn(soldier);
        Assert.Same(Red.startField, soldier.unitField);
        Assert.Same(soldier, Red.startField.owner);
        Assert.False(Red.initialPositions[3].populated);
        Assert.Equal(PosOnField.inField, soldier.posOnField);
    }

    [Fact]
    public void Tap_IsDropped_InTheJoystick_ForABot_AndOnNotMyTurn()
    {
        LudoFight game = StartMatch(false);
        Player red = Controller.allPlayers[0];
        // None of these taps, in the joystick, by a bot, or on notMyTurn, may roll, so diceResult
        // keeps its initial 0.
        board.Tap(15, 15);
        red.IsAI = true;
        board.Tap(400, 400);
        red.IsAI = false;
        red.myState = MyState.notMyTurn;
        board.Tap(400, 400);
        Assert.Equal(0, game.diceResult);

        red.myState = MyState.clickToSpinDice;
        board.Tap(400, 400);
        Assert.NotEqual(0, game.diceResult);
    }

    [Fact]
    public void Rules_HouseNeedsASix_AHitEnemyGoesHome_TheSwitcherLeadsToTheDestinationFieldsAndFillingThemWins()
    {
        LudoFight game = StartMatch(false);
        Player red = Controller.allPlayers[0], yellow = Controller.allPlayers[1];
        // A 5 with everyone at home passes; yellow is a person, so the chain stops at its dice.
        game.DiceResult(5);
        Assert.Equal(MyState.notMyTurn, red.myState);
        Assert.Equal(MyState.clickToSpinDice, yellow.myState);

        Soldier enemy = yellow.soldiers[0];
        Stand(enemy, Red.startField);
        game.NextPlayer();
        game.DiceResult(6);
        // Red's six takes the start field and sends the yellow soldier to its home slot 0, freed
        // by Stand.
        TapOn(red.soldiers[0]);
        Assert.Same(red.soldiers[0], Red.startField.owner);
        Assert.Same(yellow.troops.initialPositions[0], enemy.unitField);
        Assert.Equal(PosOnField.inHouse, enemy.posOnField);

        game.NextPlayer();
        // The start field now holds red's own soldier, so the tapped home soldier can't move and
        // red still chooses.
        game.DiceResult(6);
        TapOn(red.soldiers[1]);
        Assert.Equal(PosOnField.inHouse, red.soldiers[1].posOnField);
        Assert.Equal(MyState.chooseCharacter, red.myState);

        for (int i = 1; i < 4; i++)
        {
            Stand(red.soldiers[i], Red.destinationFields[i]);
        }
        Stand(red.soldiers[0], Controller.allFields[38]);
        // Only soldier 0 can move 3, via 39 and 0 into the first destination field; the others run
        // past the path's end.
        game.DiceResult(3);
        TapOn(red.soldiers[0]);
        Assert.Same(Red.destinationFields[0], red.soldiers[0].unitField);
        Assert.Equal(PosOnField.inDestination, red.soldiers[0].posOnField);
        // Filling the fourth destination field wins: every player is left in notMyTurn.
        Assert.True(Controller.allPlayers.TrueForAll(player => player.myState == MyState.notMyTurn));
    }

    [Fact]
    public void MultiplayerStartLevel_AddsNoBot()
    {
        StartMatch(false);
        Assert.Equal(new[] { false, false }, Controller.allPlayers.ConvertAll(player => player.IsAI));
    }

    [Fact]
    public void CallMethod_CallsTheNamedMember()
    {
        LudoFight game = StartMatch(false);
        // NextPlayer moves to yellow, a person, so no bot turn follows and player 1 stays current.
        game.CallMethod("NextPlayer");
        Assert.Equal(1, Controller.currentPlayerID);
    }
}
