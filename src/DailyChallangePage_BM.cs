/// <summary>
/// A static flag shared across scripts; the Entrance test expects the screen's OnEnable to clear
/// it.
/// </summary>
public class DailyChallangePage_BM
{
    public static bool isDailyChalLevelPlaying;
}
