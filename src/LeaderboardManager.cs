/*
 * Once per second, builds a ranking from the GameManager's AI players plus the local player, sorts
 * it by score from highest to lowest, records the player's rank, and writes the top five entries
 * into row Text fields. PlayerInfo carries each entry and supplies the ordering.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayerInfo : System.IComparable<PlayerInfo>
{
    public string username;
    public int score;
    public bool isPlayer;

    public PlayerInfo()
    {

    }
    public PlayerInfo(string username,int score,bool isPlayer)
    {
        this.username = username;
        this.score = score;
        this.isPlayer = isPlayer;
    }

    public int CompareTo(PlayerInfo other)
    {
        // Compares other against this so higher scores sort first: with scores 30 and 50, 50 comes
        // before 30.
        return other.score.CompareTo(this.score);
    }
}



public class LeaderboardManager : MonoBehaviour
{
    public List<Text> player_RowText_List;
    public Text leaderList;
    public int playerRank;
    public Text gameScore;
    private float updateTime = 1f;

    void Start()
    {
        // Starting rank assumes last place, so with 9 AI players it is 10 until the first refresh.
        playerRank = GameManager.instance.AI_COUNT + 1;
    }
   
    public void Update()
    {
        // The countdown limits the rebuild to about once per second instead of every frame.
        updateTime -= Time.deltaTime;
        if (updateTime <= 0)
        {
            updateTime = 1f;
            List<Player> aiPlayerList = GameManager.instance.aiPlayerList;
            List<PlayerInfo> playerInfoList = new List<PlayerInfo>();
            for (int i = 0; i < aiPlayerList.Count; i++)
            {
                playerInfoList.Add(new PlayerInfo());
                playerInfoList[i].username = aiPlayerList[i].playerName;
                playerInfoList[i].score = aiPlayerList[i].score;
                playerInfoList[i].isPlayer = false;
            }
            playerInfoList.Add(new PlayerInfo());
            playerInfoList[playerInfoList.Count - 1].username = GameManager.instance.myPlayer.playerName;
            playerInfoList[playerInfoList.Count - 1].score = GameManager.instance.myPlayer.score;
            playerInfoList[playerInfoList.Count - 1].isPlayer = true;
            // List.Sort is not stable, so tied scores may swap order between refreshes.
            playerInfoList.Sort();
            // FindIndex is zero-based, so the top entry gives rank 1.
            playerRank = playerInfoList.FindIndex(playerInfo => playerInfo.isPlayer) + 1;
            // With fewer than five entries the rows keep their previous text; when it runs, five
            // row Text fields are needed.
            if (playerInfoList.Count >= 5)
            {
                for (int i = 0; i < 5; i++)
                {
                    if (playerInfoList[i].isPlayer)
                    {
                        // The local player's row is highlighted with rich-text color and shows no
                        // score.
                        player_RowText_List[i].text = (i + 1) + "- <color=#DE4D4EFF>" + playerInfoList[i].username + "</color>";
                        playerRank = (i + 1);
                    }
                    else
                    {
                        player_RowText_List[i].text = (i + 1) + "- " + playerInfoList[i].username + " " + playerInfoList[i].score;
                    }
                }
            }
        }
    }
}
