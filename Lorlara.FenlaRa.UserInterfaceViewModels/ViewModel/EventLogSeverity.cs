/*
 * Three severity levels with implicit values Info 0, Warn 1, Critical 2.
 */
namespace Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel
{
    public enum EventLogSeverity
    {
        Info,
        Warn,
        Critical
    }
}
