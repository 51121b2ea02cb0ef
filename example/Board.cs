using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The engine's part, as a console host: builds what the game's scene would hold, runs frames and
/// delivers taps read from standard input, "x y" a line.
/// </summary>
public class Board
{
    public GameController controller;
    public TouchOnScreen touchOnScreen;

    static readonly int[][] corners = { new[] { 0, 0 }, new[] { 10, 0 }, new[] { 10, 10 }, new[] { 0, 10 } };

    /// <summary>
    /// A ring of 40 track fields round a 10 by 10 square, 50 screen units apart. Each troop's switcher
    /// is a corner, its start the field after it, its destination fields run from the corner toward
    /// the middle and its home slots lie outside the corner.
    /// </summary>
    public static Board Build()
    {
        Engine.NewScene();
        Board board = new Board();
        board.controller = new GameObject().AddComponent<GameController>();
        foreach (OldCharacterData character in Helpers.CharactersData.allCharacters)
        {
            GameObject prefab = new GameObject();
            prefab.AddComponent<Soldier>();
            Resources.Register("Characters/" + character.PrefabPath, prefab);
        }
        GameObject spotUnder = new GameObject();

        int id = 0;
        Field[] ring = new Field[40];
        for (int i = 0; i < ring.Length; i++)
        {
            int[] corner = corners[i / 10];
            int[] nextCorner = corners[(i / 10 + 1) % 4];
            int step = i % 10;
            ring[i] = NewField(id++, corner[0] + (nextCorner[0] - corner[0]) * step / 10, corner[1] + (nextCorner[1] - corner[1]) * step / 10);
        }
        for (int i = 0; i < ring.Length; i++)
        {
            ring[i].allNext = new[] { ring[(i + 1) % ring.Length] };
            ring[i].allPrevious = new[] { ring[(i + ring.Length - 1) % ring.Length] };
        }

        board.controller.allTroops = new Troops[4];
        for (int t = 0; t < 4; t++)
        {
            int x = corners[t][0], y = corners[t][1];
            int dx = x < 5 ? 1 : -1, dy = y < 5 ? 1 : -1;
            Troops troops = new GameObject().AddComponent<Troops>();
            troops.color = (Turn)t;
            troops.spotUnder = spotUnder;
            troops.startField = ring[t * 10 + 1];
            troops.initialPositions = new Field[4];
            troops.destinationFields = new Field[4];
            for (int j = 0; j < 4; j++)
            {
                troops.initialPositions[j] = NewField(id++, x - dx * (1 + j % 2), y - dy * (1 + j / 2));
                troops.destinationFields[j] = NewField(id++, x + dx * (j + 1), y + dy * (j + 1));
                if (j > 0)
                {
                    troops.destinationFields[j - 1].allNext = new[] { troops.destinationFields[j] };
                }
            }
            Field switcher = ring[t * 10];
            switcher.switcher = true;
            switcher.allNext = new[] { switcher.allNext[0], troops.destinationFields[0] };
            troops.choice = new GameObject().AddComponent<PlayerChoice>();
            troops.choice.arrow = new GameObject();
            board.controller.allTroops[t] = troops;
        }

        board.touchOnScreen = NewRect(400, 400, 800).gameObject.AddComponent<TouchOnScreen>();
        board.touchOnScreen.joystickRect = NewRect(15, 15, 30);
        return board;
    }

    static Field NewField(int id, int x, int y)
    {
        Field field = new GameObject().AddComponent<Field>();
        field.id = id;
        field.allNext = new Field[0];
        field.allPrevious = new Field[0];
        field.transform.position = new Vector3(150 + 50 * x, 150 + 50 * y, 0);
        return field;
    }

    static RectTransform NewRect(float x, float y, float size)
    {
        RectTransform rect = new GameObject().AddComponent<RectTransform>();
        rect.position = new Vector3(x, y, 0);
        rect.sizeDelta = new Vector2(size, size);
        return rect;
    }

    /// <summary>
    /// One tap as the engine delivers it: the touch, pointer down and up, then a frame.
    /// </summary>
    public void Tap(float x, float y)
    {
        PointerEventData eventData = new PointerEventData();
        eventData.position = new Vector2(x, y);
        Input.SetTouches(new Touch { position = eventData.position });
        touchOnScreen.OnPointerDown(eventData);
        touchOnScreen.OnPointerUp(eventData);
        Input.SetTouches();
        Engine.Step(1f / 60f);
    }

    void Print()
    {
        Player current = controller.allPlayers[controller.currentPlayerID];
        Console.WriteLine("current: player " + current.UserID + " (" + current.troops.color + ") " + current.myState + ", last roll " + ((LudoFight)controller.game).diceResult);
        foreach (Player player in controller.allPlayers)
        {
            string line = "  " + player.troops.color + (player.IsAI ? " bot:   " : " person:");
            foreach (Soldier soldier in player.soldiers)
            {
                line += " " + soldier.unitField.id + "@" + (Vector2)Camera.main.WorldToScreenPoint(soldier.transform.position);
            }
            Console.WriteLine(line);
        }
    }

    /// <summary>
    /// Does what the menu's buttons would: one person on red against bots, or with "multi" two
    /// people (red and yellow); then plays the taps from standard input.
    /// </summary>
    public static void Main(string[] args)
    {
        Board board = Build();
        Engine.Step(1f / 60f);
        Game game = GameController.instance.game;
        game.PlayerChoice(Turn.red);
        if (args.Length > 0 && args[0] == "multi")
        {
            game.PlayerHuman(0);
            game.PlayerChoice(Turn.yellow);
            game.PlayerHuman(0);
            game.MultiplayerStartLevel();
        }
        else
        {
            game.PlayerHuman(args.Length > 0 ? int.Parse(args[0]) : 0);
            game.SingleStartLevel();
        }
        board.Print();

        string line;
        while (!Array.Exists(board.controller.allTroops, troops => troops.IsVinning_EndSlotsOcupied()) && (line = Console.ReadLine()) != null)
        {
            string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            float x, y;
            if (parts.Length != 2 || !float.TryParse(parts[0], out x) || !float.TryParse(parts[1], out y))
            {
                Console.WriteLine("skipped: not two numbers");
                continue;
            }
            board.Tap(x, y);
            board.Print();
        }
    }
}
