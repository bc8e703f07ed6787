/*
 * Drives the leaderboard through Engine.Load and manual Update calls with chosen deltaTime values,
 * then checks each row's text and the user's rank.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LeaderboardTests
{
    [Fact]
    public void RanksPlayersOnceASecond()
    {
        LeaderboardManager leaderboard = Engine.Load(new[] { "You:50", "Ada:90", "Bob:10", "Cy:70", "Dee:30", "Eve:20" });
        Time.deltaTime = 0.6f;
        // After 0.6 seconds the rows are still empty. The second Update brings the total to 1.2
        // seconds, and the rows are then filled by descending score.
        leaderboard.Update();
        Assert.Null(leaderboard.player_RowText_List[0].text);
        leaderboard.Update();
        Assert.Equal(new[] { "1- Ada 90", "2- Cy 70", "3- <color=#DE4D4EFF>You</color>", "4- Dee 30", "5- Eve 20" }, leaderboard.player_RowText_List.Select(row => row.text));
        Assert.Equal(3, leaderboard.playerRank);
        // A score of 0 puts the user last of six players, giving rank 6.
        GameManager.instance.myPlayer.score = 0;
        Time.deltaTime = 1f;
        leaderboard.Update();
        Assert.Equal(6, leaderboard.playerRank);
    }

    [Fact]
    public void FewerThanFivePlayersLeaveRowsUntouched()
    {
        // With only three players the five rows stay null, but playerRank is still set: 12 falls
        // between 40 and 3, giving rank 2.
        LeaderboardManager leaderboard = Engine.Load(new[] { "Lone:12", "X:40", "Y:3" });
        Time.deltaTime = 1f;
        leaderboard.Update();
        Assert.All(leaderboard.player_RowText_List, row => Assert.Null(row.text));
        Assert.Equal(2, leaderboard.playerRank);
    }
}
