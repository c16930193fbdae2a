/*
 * Reports a click by logging its name with a fixed prefix; nothing else is recorded.
 */
using UnityEngine;

public class GameConfigs2015
{
    public static void myClicksfun(string click)
    {
        Debug.Log("click reported: " + click);
    }
}
