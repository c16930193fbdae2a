/*
 * Open shows every popup object. AssignText writes into message, which must be assigned before the
 * call.
 */
using UnityEngine;
using UnityEngine.UI;

public class RateUs_BM : MonoBehaviour
{
    public GameObject[] objs;
    public Text message;

    public void Open()
    {
        foreach (GameObject obj in objs)
            obj.SetActive(true);
    }
    public void AssignText(string text)
    {
        message.text = text;
    }
}
