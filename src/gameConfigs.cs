/*
 * Start publishes mee and stores "rated" as "false" only when nothing is saved, so an earlier
 * "true" survives.
 */
using System.Collections.Generic;
using UnityEngine;

public class gameConfigs : MonoBehaviour
{
    public static gameConfigs mee;
    public List<int> ratingPopupInThisLevels;

    void Start()
    {
        mee = this;
        if (PlayerPrefs.GetString("rated") == "")
            PlayerPrefs.SetString("rated", "false");
    }
}
