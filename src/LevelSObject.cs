/*
 * A level button that enlarges and writes its level number to
 * LevelSelection_BikeMaster.SelectedLevel while it sits near objToCheck, and shows a lock and up
 * to three stars. Start fills the sprite and stars from the integer in lvlNumber's text.
 * LateUpdate does nothing until the delayed ActiveChecking call enables it.
 */
using UnityEngine;

public class LevelSObject : MonoBehaviour {

	public Transform objToCheck;
	public Transform selected;
	public TextMesh lvlNumber;
	public SpriteRenderer skin;
    public SliderControllerNew sliderControlerRef;
    public LevelButtonsCreator_BM levelsBtnCreatorRef;
    public int isLock;
    public GameObject star1;
    public GameObject star2;
    public GameObject star3;
    Vector3 orgPos;
    public SpriteRenderer LockObj;
    bool canCheck;
    Color col1,col2;
    void Start()
    {
        orgPos = transform.localPosition;
        // For the first 0.1 seconds LateUpdate returns early, so no button scales or sets
        // SelectedLevel before this call.
        Invoke("ActiveChecking", 0.1f);
        UpdateSprite();
        col1 = skin.color;
        col1.a = 1;
        col2 = skin.color;
        col2.a = 0.3f;
        star1.gameObject.SetActive(false);
        star2.gameObject.SetActive(false);
        star3.gameObject.SetActive(false);
        // lvlNumber.text must parse as an integer or int.Parse throws; the number indexes the star
        // keys directly.
        displayStars(int.Parse(lvlNumber.text));
    }
    public void displayStars(int LvlNum)
    {
        // A saved count of 3 or more shows all three stars, 2 shows two and 1 shows one. Any other
        // value leaves the stars hidden as Start left them.
        if (PlayerPrefs.GetInt(StoreManager.KeysAccheivedInLevel[LvlNum]) >= 3)
        {
            star1.gameObject.SetActive(true);
            star2.gameObject.SetActive(true);
            star3.gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt(StoreManager.KeysAccheivedInLevel[LvlNum]) == 2)
        {
            star1.gameObject.SetActive(true);
            star2.gameObject.SetActive(true);
            star3.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt(StoreManager.KeysAccheivedInLevel[LvlNum]) == 1)
        {
            star1.gameObject.SetActive(true);
            star2.gameObject.SetActive(false);
            star3.gameObject.SetActive(false);
        }
    }
    public void UpdateSprite()
    {
        // Sprites are zero-based, so level 1 uses _sprits[0].
        skin.sprite = levelsBtnCreatorRef._sprits[int.Parse(lvlNumber.text) - 1];
    }
    void ActiveChecking(){
        canCheck = true;
	}
    void LateUpdate()
    {
        if(!canCheck)
            return;
        // The distance is rounded first, so 3.4 becomes 3 and counts as focused, while 3.6 becomes
        // 4 and does not. If several buttons are this close in one frame, the last one to run sets
        // SelectedLevel.
        if (checkFocusedBtn() < 4)
        {
            iTween.ScaleTo(gameObject, iTween.Hash("Scale", Vector3.one * 1.2f, "time", 0.5f));
			LevelSelection_BikeMaster.SelectedLevel = int.Parse(lvlNumber.text);
        }
        else
        {
            iTween.ScaleTo(gameObject, iTween.Hash("Scale", Vector3.one, "time", 0.5f));
        }

         // An isLock of 1 shows the lock. Any other value hides it and restores the skin to full
         // alpha.
         if (isLock == 1)
         {
             LockObj.gameObject.SetActive(true);
		 }
		 else
		 {
		     LockObj.gameObject.SetActive(false);
             skin.color = col1;
		 }
    }

    int checkFocusedBtn(){
        int dis = Mathf.RoundToInt(Vector3.Distance(transform.position, objToCheck.position));
        print(dis);
        return dis;
	}

}
