/*
 * Runs the level selection screen. Open shows its objects, may move the camera and show the rating
 * popup, and hides objectsType1[2] once 15 or more levels are unlocked in world 1 or 2. OnEnable
 * slides and fades the screen's groups in. OpenUpgrade uses SelectedLevel, which LevelSObject
 * buttons write, to allow upgrades only for an unlocked level.
 */
using UnityEngine;
using UnityEngine.UI;
using DailyRewards;
public class LevelSelection_BikeMaster : MonoBehaviour
{
    public Menu_BikeMaster menuScriptRef;
    public UpgradePage_BikeMaster upgradeScriptRef;
    public LevelButtonsCreator_BM levelButtonsCreatorRef;
    public SelectWorld_BM worldSelectionRef;
    public RateUs_BM rateScriptRef;
    public static int SelectedLevel = 0;                // to save selected level
    public GameObject[] objs;
    public GameObject[] objectsType1;                   // Master object for levels part 1
    public GameObject[] objectsType2;                   // Master object for levels part 2
    public GameObject[] objectsType3;                   // Master object for levels part 3
    public Image title;
    public Sprite[] titleImgs;
    /// <summary>
    /// Assigned in Start, so it stays null until this component has started.
    /// </summary>
    public static LevelSelection_BikeMaster mee;
    public GameObject[] Mypoints;
    public GameObject myCamera;
    public GameObject MyBike;

    int levelsUnlocked = 1;
    /// <summary>
    /// On enable, objectsType1 entries slide down from 100 units above and objectsType2 entries
    /// slide up from 100 units below.
    /// </summary>
    float moveValue = 100;
    void Start()
    {
	    mee = this;
    }
    public void showrating()
    {
        Debug.Log("showrate");
        rateScriptRef.Open();
        rateScriptRef.AssignText("Rate to support");
    }
    public void Open()
    {
        foreach (GameObject obj in objs)
            obj.SetActive(true);
        if(Menu_BikeMaster.iAmIn != "menu")
            myCamera.transform.position = Mypoints[6].transform.position;
        print("-----------------------------------Rating" + SelectedLevel);
        if (gameConfigs.mee && gameConfigs.mee.ratingPopupInThisLevels.Contains(SelectedLevel))
        {
           
            Debug.Log("now ShowRate..");
            // Only the exact stored string "false" shows the popup, and only for levels listed in
            // ratingPopupInThisLevels.
            if (PlayerPrefs.GetString("rated") == "false")
            {
                print("===============================showing Rating Popup");
                showrating();
				print("kirotm showing rating2");
            }
            else
            {
                print("kiro tm already rated..");
            }
        }

        if (SelectWorld_BM.selectedWorld == 1)
        {
            // The unlocked count defaults to 1 when unset. Worlds other than 1 and 2 never hide
            // this object.
            if (PlayerPrefManager.getIntVal(PlayerPrefManager.levels_Wa_Unlocked, 1) >= 15)
            {
                objectsType1[2].SetActive(false);
            }
        }
        else if(SelectWorld_BM.selectedWorld == 2)
        {
            if (PlayerPrefManager.getIntVal(PlayerPrefManager.levels_Wb_Unlocked, 1) >= 15)
            {
                objectsType1[2].SetActive(false);
            }
        }
    }
    void OnEnable()
    {
        foreach (GameObject obj in objectsType1)
        {
            iTween.MoveFrom(obj, iTween.Hash("y", obj.transform.position.y + moveValue, "time", 1f));
        }
        foreach (GameObject obj in objectsType2)
        {
            iTween.MoveFrom(obj, iTween.Hash("y", obj.transform.position.y - moveValue, "time", 1f));
        }
        foreach (GameObject obj in objectsType3)
        {
            iTween.FadeFrom(obj, iTween.Hash("a", 0, "time", 0.5f));
        }
        // Each time the screen is enabled, the daily challenge playing flag is cleared.
        DailyChallangePage_BM.isDailyChalLevelPlaying = false;
    }
    public void Close()
    {
        foreach (GameObject obj in objs)
            obj.SetActive(false);
    }
    public void OpenWorldSelection()
    {
        Close();
        // Does the same as OpenMenu: it closes this screen and opens menu page 0.
        menuScriptRef.Open(0);
    }
    public void OpenMenu()
    {
        Close();
        menuScriptRef.Open(0);
    }
    public void StoreLevlsunlock()
    {
        Debug.Log("unlock levels..");

		// Starts a purchase of the seventh entry in allSkus.
		Prime31.GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[6]);
        
        GameConfigs2015.myClicksfun("BUYSTORE");
    }

    public void unlockalllevels()
    {
        // Storing 16 for both worlds passes the ">= 15" check in Open. The same object is also
        // hidden now, and the tiles are refreshed.
        PlayerPrefManager.setIntVal(PlayerPrefManager.levels_Wa_Unlocked, 16);
        PlayerPrefManager.setIntVal(PlayerPrefManager.levels_Wb_Unlocked, 16);
        objectsType1[2].gameObject.SetActive(false);
        LevelButtonsCreator_BM.mee.RefreshTiles();
    }
    void Update()
    {
        // The camera turns toward the bike every frame.
        myCamera.transform.LookAt(MyBike.transform);
    }
    public void OpenUpgrade()
    {
        // SelectedLevel is 0 until a button is centred; upgrades open only for an unlocked level.
        if (SelectedLevel < 1)
            return;
        print("SelectedLevel " + SelectedLevel + " stats " + levelButtonsCreatorRef.lvlButtons[SelectedLevel - 1].isLock);
        // Level N maps to lvlButtons[N - 1], so level 1 is lvlButtons[0]. Any isLock other than 0
        // leaves the screen as it is.
        if (levelButtonsCreatorRef.lvlButtons[SelectedLevel - 1].isLock == 0)
        {
            Close();
            upgradeScriptRef.Open();
        }
    }

}
