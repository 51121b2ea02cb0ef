/*
 * Keys for saved player data, each pinned to a number from 0 to 9.
 */
using UnityEngine;

public enum PlayerPrefsData
{
    userID = 0,
    playerName = 1,
    points = 2,
    deckID = 3,
    coins = 4,
    graphicQuality = 5,
    unlockedGame = 6,
    mapsData = 7,
    decksData = 8,
    timeLastPlayed = 9,
}
