using UnityEngine;

public class SelectWorld_BM : MonoBehaviour
{
    public static int selectedWorld = 1;
}
