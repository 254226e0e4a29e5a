/*
 * Names of the usage events written by EventLogger.LogUsage.
 */
namespace Valsavo
{
    public static class AnalyticsEventNames
    {
        public const string JoinRanges = "JoinRanges";
    }
}
