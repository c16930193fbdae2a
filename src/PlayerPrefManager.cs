/*
 * Wraps PlayerPrefs and holds the key for each world's unlocked-level count. getIntVal returns
 * defaultValue when the key has never been set.
 */
using UnityEngine;

public class PlayerPrefManager
{
    public const string levels_Wa_Unlocked = "levels_Wa_Unlocked";
    public const string levels_Wb_Unlocked = "levels_Wb_Unlocked";

    public static int getIntVal(string key, int defaultValue)
    {
        return PlayerPrefs.GetInt(key, defaultValue);
    }
    public static void setIntVal(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }
}
