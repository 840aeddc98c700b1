/*
 * Static game state: the scene to load next, plus money and gold read back from PlayerPrefs.
 */
using UnityEngine;

public class gamedata {

    public static string nextloadscene;
    public static int money;
    public static int gold;

    public static void LoadData()
    {
        money = PlayerPrefs.GetInt("money");
        gold = PlayerPrefs.GetInt("gold");
    }
}
