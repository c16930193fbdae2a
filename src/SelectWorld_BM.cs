/// <summary>
/// Static index of the chosen world: 1 selects the Wa unlock key, and any other value selects Wb.
/// </summary>
public class SelectWorld_BM
{
    public static int selectedWorld = 1;
}
