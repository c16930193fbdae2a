/*
 * Sets the editor's own static completion flag and logs the finish position.
 */
using UnityEngine;

public class LevelEditorController
{
    public static bool isLevelCompleted;

    public static void NotifyLevelComplete(Vector3 finishPos)
    {
        isLevelCompleted = true;
        Debug.Log("editor level completed at " + finishPos);
    }
}
