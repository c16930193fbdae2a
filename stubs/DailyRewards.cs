// Stand-in for the Daily Rewards package: LevelSelection_BikeMaster only imports its namespace.
namespace DailyRewards
{
    class Placeholder
    {
    }
}
