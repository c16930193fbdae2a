/*
 * Sets a static completion flag and logs the finish position; the flag stays true until something
 * resets it.
 */
using UnityEngine;

public class GameController
{
    public static bool isLevelCompleted;

    public static void NotifyLevelComplete(Vector3 finishPos)
    {
        isLevelCompleted = true;
        Debug.Log("level completed at " + finishPos);
    }
}
