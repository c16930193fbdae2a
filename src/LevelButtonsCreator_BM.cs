/*
 * Sets each button's lock state from the selected world's saved unlocked count, at Start and on
 * every RefreshTiles call; Start also publishes mee.
 */
using UnityEngine;

public class LevelButtonsCreator_BM : MonoBehaviour
{
    public static LevelButtonsCreator_BM mee;
    public Sprite[] _sprits;
    public LevelSObject[] lvlButtons;

    void Start()
    {
        mee = this;
        RefreshTiles();
    }
    public void RefreshTiles()
    {
        // World 1 reads the Wa key and any other world reads Wb; an unset key counts as 1. A count
        // of 3 gives isLock 0,0,0,1,1.
        int unlocked = PlayerPrefManager.getIntVal(SelectWorld_BM.selectedWorld == 1 ? PlayerPrefManager.levels_Wa_Unlocked : PlayerPrefManager.levels_Wb_Unlocked, 1);
        for (int i = 0; i < lvlButtons.Length; i++)
            lvlButtons[i].isLock = i < unlocked ? 0 : 1;
    }
}
