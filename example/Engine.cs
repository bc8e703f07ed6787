// Does the engine's part: creates the objects, sends Awake, Start and Update, and prints the leaderboard.
// Arguments are players as name:score, the user's first, then the AI players.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Engine
{
    /// <summary>
    /// Each argument is split on ':' and its second part parsed with int.Parse, so a missing colon
    /// or a non-numeric score throws. The first player becomes myPlayer and the rest go to
    /// aiPlayerList; six arguments, for example, give AI_COUNT 5. At least one argument is needed,
    /// because playerList[0] fails on an empty list.
    /// </summary>
    public static LeaderboardManager Load(string[] players)
    {
        List<Player> playerList = new List<Player>();
        foreach (string player in players)
        {
            string[] parts = player.Split(':');
            playerList.Add(new Player { playerName = parts[0], score = int.Parse(parts[1]) });
        }
        GameManager gameManager = new GameManager { myPlayer = playerList[0], aiPlayerList = playerList.GetRange(1, playerList.Count - 1), AI_COUNT = playerList.Count - 1 };
        LeaderboardManager leaderboard = new LeaderboardManager { player_RowText_List = new List<Text>() };
        // Five Text rows are created before Start runs, one for each leaderboard line.
        for (int i = 0; i < 5; i++)
        {
            leaderboard.player_RowText_List.Add(new Text());
        }
        // Awake is sent to GameManager before Start is sent to the leaderboard, so
        // GameManager.instance is already set when Start runs.
        Send(gameManager, "Awake");
        Send(leaderboard, "Start");
        return leaderboard;
    }

    static void Send(MonoBehaviour target, string message)
    {
        // GetMethod returns null when no non-public instance method has that name, and Invoke then
        // throws.
        target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
    }

    static void Main(string[] args)
    {
        LeaderboardManager leaderboard = Load(args);
        // The tests show that one Update with deltaTime 1 is enough to fill the rows.
        Time.deltaTime = 1f;
        leaderboard.Update();
        foreach (Text row in leaderboard.player_RowText_List)
        {
            Console.WriteLine(row.text);
        }
        Console.WriteLine("Rank: " + leaderboard.playerRank);
    }
}
