/*
 * Open shows every object in objs; nothing here hides them again.
 */
using UnityEngine;

public class UpgradePage_BikeMaster : MonoBehaviour
{
    public GameObject[] objs;

    public void Open()
    {
        foreach (GameObject obj in objs)
            obj.SetActive(true);
    }
}
