using torneTec.Veos.Libraries.VeosCore.FileSystem;
using System.Collections.Generic;

namespace torneTec.Veos.Components.ApplicationCoreServices.ArchivesService
{
    /// <summary>
    /// Provides utilities to identify potential encrypted archives within a directory.
    /// </summary>
    public interface IEncryptedArchiveService
    {
        /// <summary>
        /// Finds the decryptable archives below the specified directory.
        /// </summary>
        /// <param name="directory">The directory in which archives should be searched in.</param>
        /// <returns>Enumeration of found archives.</returns>
        IEnumerable<IProductArchive> FindDecryptableArchivesBelow(IDirectoryAccess directory);
    }

    /// <summary>
    /// Provides information about an archive, that can be decrypted.
    /// </summary>
    public interface IProductArchive
    {
        /// <summary>
        /// Gets the file path to the archive.
        /// </summary>
        string FilePath { get; }
    }
}
