/*
 * Builds an in-memory level-selection scene for the tests. It creates one GameObject per component
 * the screen scripts reference and wires their fields. It then sends OnEnable to the screen and
 * Start to every created object in creation order. Frame drives one frame: LateUpdate on each
 * button, then Update on the screen. Cross delivers a trigger entry to the finish object. Make
 * records each object it creates, which is how the constructor reaches all of them with Start.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    public LevelSelection_BikeMaster screen;
    public LevelSObject[] buttons = new LevelSObject[5];
    public Transform focus;
    public LevelFinishTrigger finish;
    public Collider2D bikeBody, opponentBody;
    /// <summary>
    /// Every object created through Make, in creation order, so the constructor can send Start to
    /// each one.
    /// </summary>
    List<GameObject> all = new List<GameObject>();

    /// <summary>
    /// An object made with shown false is switched off here, so a later SetActive(true) on it
    /// counts as a change.
    /// </summary>
    GameObject Make(string name, bool shown = true)
    {
        GameObject obj = new GameObject(name);
        obj.SetActive(shown);
        all.Add(obj);
        return obj;
    }
    /// <summary>
    /// Each component gets its own GameObject, so a SendMessage to that object reaches only that
    /// component.
    /// </summary>
    T Add<T>(string name) where T : Component, new() => Make(name).AddComponent<T>();
    /// <summary>
    /// Names get an index suffix: Make("Top", 3) gives "Top 0", "Top 1" and "Top 2", which is how
    /// they appear in the log.
    /// </summary>
    GameObject[] Make(string name, int count, bool shown = true) => Enumerable.Range(0, count).Select(i => Make(name + " " + i, shown)).ToArray();
    public Scene()
    {
        screen = Add<LevelSelection_BikeMaster>("Screen");
        screen.objs = Make("Panel", 1, false);
        screen.objectsType1 = Make("Top", 3);
        screen.objectsType2 = Make("Bottom", 1);
        screen.objectsType3 = Make("Fader", 1);
        screen.Mypoints = Make("Point", 7);
        // Only the seventh point gets a position; the Open test compares the camera's z against
        // this -10.
        screen.Mypoints[6].transform.position = new Vector3(0, 2, -10);
        screen.myCamera = Make("Camera");
        screen.MyBike = Make("Bike");
        screen.menuScriptRef = Add<Menu_BikeMaster>("Menu");
        screen.menuScriptRef.pages = Make("Menu page", 2, false);
        screen.upgradeScriptRef = Add<UpgradePage_BikeMaster>("Upgrades");
        screen.upgradeScriptRef.objs = Make("Upgrade page", 1, false);
        screen.rateScriptRef = Add<RateUs_BM>("Rate us");
        screen.rateScriptRef.objs = Make("Rating popup", 1, false);
        screen.rateScriptRef.message = Add<Text>("Message");
        // The rating popup is configured for level 1 only.
        Add<gameConfigs>("Configs").ratingPopupInThisLevels = new List<int> { 1 };
        LevelButtonsCreator_BM creator = screen.levelButtonsCreatorRef = Add<LevelButtonsCreator_BM>("Buttons");
        creator._sprits = new Sprite[5];
        creator.lvlButtons = buttons;
        focus = Make("Centre").transform;
        // Button i (0-based) is placed at (5i, 0, 0), shows the number i + 1, and gets a sprite
        // named "Level i+1"; all buttons track the same focus transform.
        for (int i = 0; i < 5; i++)
        {
            string level = "Level " + (i + 1);
            creator._sprits[i] = new Sprite { name = level };
            LevelSObject button = buttons[i] = Add<LevelSObject>(level);
            button.transform.position = new Vector3(5 * i, 0, 0);
            button.objToCheck = focus;
            button.levelsBtnCreatorRef = creator;
            button.lvlNumber = Add<TextMesh>(level + " number");
            button.lvlNumber.text = "" + (i + 1);
            button.skin = Add<SpriteRenderer>(level + " skin");
            button.LockObj = Add<SpriteRenderer>(level + " lock");
            button.star1 = Make(level + " star 1");
            button.star2 = Make(level + " star 2");
            button.star3 = Make(level + " star 3");
        }
        finish = Add<LevelFinishTrigger>("Finish");
        // Both bodies carry the name "BikeCollisionBody", and only the opponent's tag differs, so
        // the finish test depends on that tag to separate them.
        bikeBody = Add<Collider2D>("BikeCollisionBody");
        opponentBody = Add<Collider2D>("BikeCollisionBody");
        opponentBody.gameObject.tag = "Opponent";
        Add<BikeUpgrade>("Bike upgrade").Bike = Make("Editor bike", false);
        Add<Tutorialhelp>("Tutorial").helps = Make("Help", 3, false);
        // OnEnable reaches the screen before any Start, so statics such as mee, Instance and Obj
        // are still unset while it runs.
        screen.gameObject.SendMessage("OnEnable");
        // Start runs in creation order, so the Configs object saves "rated" and the button creator
        // reads the unlocked count that is current at this point.
        foreach (GameObject obj in all)
            obj.SendMessage("Start");
    }
    /// <summary>
    /// Button LateUpdate runs before the screen's Update within one frame.
    /// </summary>
    public void Frame()
    {
        foreach (LevelSObject button in buttons)
            button.gameObject.SendMessage("LateUpdate");
        screen.gameObject.SendMessage("Update");
    }
    /// <summary>
    /// The body travels as the single argument of OnTriggerEnter2D through SendMessage's params
    /// array.
    /// </summary>
    public void Cross(Collider2D body) => finish.gameObject.SendMessage("OnTriggerEnter2D", body);
}
