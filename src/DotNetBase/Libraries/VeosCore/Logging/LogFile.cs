namespace torneTec.Veos.Libraries.VeosCore.Logging
{
    /// <summary>
    /// Represents the file containing the log information.
    /// </summary>
    public class LogFile
    {
    }
}
