/*
 * Holds the user's player and the AI players, and publishes itself through the static instance
 * when Awake runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public int AI_COUNT;
    public List<Player> aiPlayerList;
    public Player myPlayer;

    void Awake()
    {
        instance = this;
    }
}
