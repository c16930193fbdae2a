/*
 * Per-level star keys indexed by level number, from "StarsInLevel0" to "StarsInLevel15"; entry [3]
 * is "StarsInLevel3".
 */
using System.Linq;

public class StoreManager
{
    public static string[] KeysAccheivedInLevel = Enumerable.Range(0, 16).Select(level => "StarsInLevel" + level).ToArray();
}
