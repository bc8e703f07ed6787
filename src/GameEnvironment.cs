/*
 * Component exposing four scene object references, assignable in the Inspector.
 */
using UnityEngine;

public class GameEnvironment : MonoBehaviour
{
    public GameObject zemin;
    public GameObject cars;
    public GameObject probs;
    public GameObject buildings;


}
