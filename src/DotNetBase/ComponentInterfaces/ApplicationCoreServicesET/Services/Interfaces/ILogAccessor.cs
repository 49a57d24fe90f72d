using torneTec.Veos.Libraries.VeosCore.Logging;

namespace torneTec.Veos.Components.ApplicationCoreServices.LoggingService
{
    /// <summary>   Provides functionality to get access to log data. </summary>
    public interface ILogAccessor
    {
        /// <summary>   Gets the file containing the log information. </summary>
        LogFile LogFile { get; }
    }
}
