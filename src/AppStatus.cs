/*
 * Enum with two run states for the application: Unstart and Pinging.
 */
namespace 网络状态mPing
{
    public enum AppStatus
    {
        Unstart,
        Pinging
    }
}
