// Stand-in for the iTween package, served by no registry: with no frames here, a tween ends at once.
using System;
using System.Collections;
using UnityEngine;

public class iTween
{
    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }
    public static void ScaleTo(GameObject target, Hashtable args) => target.transform.localScale = (Vector3)args["scale"];
    public static void MoveFrom(GameObject target, Hashtable args) => Debug.Log(target.name + " from y " + args["y"]);
    public static void FadeFrom(GameObject target, Hashtable args) => Debug.Log(target.name + " from alpha " + args["a"]);
}
