/*
 * Holds one advertisement record as public fields, marked Serializable so Unity serialization can
 * read and write them.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[System.Serializable]
public class AdData
{
    public int id;
    public string url;
    public string banner;
    public string yayinDurum;
    public string icon;
    public string oyunadi;
    public string yazi;
}
