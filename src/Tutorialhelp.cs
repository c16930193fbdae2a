/*
 * Start publishes the instance in Obj. Nexthelp shows only the help at the static Helpcount index,
 * which is read but never changed here.
 */
using UnityEngine;

public class Tutorialhelp : MonoBehaviour
{
    public static Tutorialhelp Obj;
    public static bool HelpMode;
    public static int Helpcount;
    public GameObject[] helps;

    void Start()
    {
        Obj = this;
    }
    public void Nexthelp()
    {
        for (int i = 0; i < helps.Length; i++)
            helps[i].SetActive(i == Helpcount);
    }
}
