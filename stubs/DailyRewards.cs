// Stand-in for the Daily Rewards package: only its namespace is imported.
namespace DailyRewards;

class Placeholder
{
}
