/*
 * Open sets iAmIn to "menu" and shows only the page at the given index; an index out of range
 * hides every page.
 */
using UnityEngine;

public class Menu_BikeMaster : MonoBehaviour
{
    public static string iAmIn;
    public GameObject[] pages;

    public void Open(int page)
    {
        iAmIn = "menu";
        for (int i = 0; i < pages.Length; i++)
            pages[i].SetActive(i == page);
    }
}
