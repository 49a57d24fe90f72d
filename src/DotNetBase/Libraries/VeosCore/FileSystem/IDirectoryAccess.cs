namespace torneTec.Veos.Libraries.VeosCore.FileSystem
{
    /// <summary>
    /// Provides access to a directory in the filesystem.
    /// </summary>
    public interface IDirectoryAccess
    {
    }
}
