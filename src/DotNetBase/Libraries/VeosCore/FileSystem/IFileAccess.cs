namespace torneTec.Veos.Libraries.VeosCore.FileSystem
{
    /// <summary>
    /// Provides access to a file in the filesystem.
    /// </summary>
    public interface IFileAccess
    {
    }
}
