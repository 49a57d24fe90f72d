using System;
using torneTec.Veos.Libraries.VeosCore.FileSystem;

namespace torneTec.Veos.Components.ApplicationCoreServices.Environment
{
    /// <summary>
    /// Provides information about a torneTec product's environment.
    /// </summary>
    public interface IApplicationEnvironment
    {
        /// <summary>
        /// Gets the version of the product, that is currently used.
        /// </summary>
        Version ProductVersion { get; }

        /// <summary>
        /// Gets the application root directory for the current version.
        /// </summary>
        IApplicationRootDirectory ApplicationRootDirectory { get; }

        /// <summary>
        /// Gets the access to a temporary directory, that can be used for storing application specific temporary data.
        /// This folder is for a single product, typically for a selected version of it.
        /// If multible instances of the same product or place-by-side installations are used, chances are that a stored file within this folder might get removed.
        /// </summary>
        ITemporaryDirectoryAccess TemporaryDirectory { get; }

        /// <summary>
        /// Gets the access to the user document folder, that should be used for storing project specific information.
        /// </summary>
        ISystemDirectoryAccess UserDocumentsDirectory { get; }

        /// <summary>
        /// Gets the access to the user settings folder, that should be used for storing generic, product related data.
        /// </summary>
        ISystemDirectoryAccess UserSettingsDirectory { get; }

        /// <summary>
        /// Gets the access to the user settings folder, that should be used for storing torneTec generic, cross-product data.
        /// </summary>
        IGlobalUserSettingsDirectoryAccess GlobalUserSettingsDirectory { get; }

        /// <summary>
        /// Gets the vendor of the application (product), that currently runs the services.
        /// </summary>
        string ApplicationVendor { get; }

        /// <summary>
        /// Gets the runtime name of the current application.
        /// </summary>
        /// <returns>The application name.</returns>
        string GetApplicationName();

        /// <summary>
        /// Gets the version of the application (executable) as string.
        /// </summary>
        /// <returns>The application version.</returns>
        string GetApplicationVersion();

        /// <summary>
        /// Gets access to a special folder within the torneTec common app data folder.
        /// </summary>
        /// <param name="applicationData">The application data.</param>
        /// <returns>The directory access to the special folder.</returns>
        ISystemDirectoryAccess GetSpecialCommonApplicationDataFolder(SpecialApplicationData applicationData);
    }

    /// <summary>
    /// Provides access to the application's root directory.
    /// </summary>
    public interface IApplicationRootDirectory : IDirectoryAccess
    {
        /// <summary>
        /// Gets the access to the x86 binary files located within the product folder.
        /// </summary>
        IDirectoryAccess X86BinaryFilesFolder { get; }

        /// <summary>
        /// Gets the access to the x64 binary files located within the product folder.
        /// </summary>
        IDirectoryAccess X64BinaryFilesFolder { get; }

        /// <summary>
        /// Gets the access to the included demos shipped with the product.
        /// </summary>
        IDirectoryAccess DemoFilesFolder { get; }

        /// <summary>
        /// Gets the access to the localized message files, that are delievered with the product.
        /// </summary>
        IDirectoryAccess MessagesFolder { get; }

        /// <summary>
        /// Gets the access to the tools folder.
        /// </summary>
        /// <remarks>Folder contains applications and might be equal to "Bin" folder.</remarks>
        IDirectoryAccess ToolsFolder { get; }

        /// <summary>
        /// Gets the access to the directory containing the available simulation tools.
        /// </summary>
        ISimulationToolsDirectoryAccess SimulationToolsFolder { get; }
    }

    /// <summary>
    /// Provides access to the simulation tools directory.
    /// </summary>
    public interface ISimulationToolsDirectoryAccess : IDirectoryAccess
    {
        /// <summary>
        /// Gets the access to a specific simulation tool.
        /// </summary>
        /// <param name="simulationToolKind">Kind of the simulation tool.</param>
        /// <returns>Access to the desired simulation tool.</returns>
        IDirectoryAccess GetSimulationToolDirectory(SimulationToolKind simulationToolKind);
    }

    /// <summary>
    /// Provides access to the global settings directory.
    /// </summary>
    public interface IGlobalUserSettingsDirectoryAccess : IDirectoryAccess
    {
        /// <summary>
        /// Gets the access to the log file directory.
        /// </summary>
        IDirectoryAccess Log { get; }

        /// <summary>
        /// Gets the access to the global utility directory folder.
        /// </summary>
        IDirectoryAccess Utilities { get; }

        /// <summary>
        /// Gets the access to the global utility demo folder.
        /// </summary>
        IDirectoryAccess UtilityDemos { get; }

        /// <summary>
        /// Gets the access to the folder where (all) decrypted simulation tools are being stored in.
        /// </summary>
        ISimulationToolsDirectoryAccess DecryptedSimulationTools { get; }

        /// <summary>
        /// Gets the access to the folder where (all) decrypted tools, that came with a demo, are being stored in.
        /// </summary>
        IDirectoryAccess DecryptedDemos { get; }
    }

    /// <summary>
    /// Provides access to a temporary directory.
    /// </summary>
    public interface ITemporaryDirectoryAccess : IDirectoryAccess
    {
        /// <summary>
        /// Creates a new unique temporary directory in the filesystem.
        /// </summary>
        /// <returns>The access to the newly created directory.</returns>
        IDirectoryAccess CreateUniqueTemporaryDirectory();

        /// <summary>
        /// Creates a temporary directory within the temporary directory given a child path.
        /// e.g. %temp%/[childpath0]/[childpath1]/...
        /// </summary>
        /// <param name="childPaths">The directory names used in hierarchical order.</param>
        /// <returns>The access to the newly created directory.</returns>
        IDirectoryAccess CreateTemporaryDirectory(params string[] childPaths);

        /// <summary>
        /// Creates a temporary file within the temporary folder.
        /// </summary>
        /// <returns>The access to the newly created file.</returns>
        IFileAccess CreateTemporaryFile();

        /// <summary>
        /// Creates a temporary file within the temporary folder.
        /// </summary>
        /// <returns>The access to the newly created file.</returns>
        /// <param name="childPath">The file name that should be created.</param>
        IFileAccess CreateTemporaryFile(string childPath);
    }

    /// <summary>
    /// Provides access to a directory with known paths.
    /// </summary>
    public interface ISystemDirectoryAccess : IDirectoryAccess
    {
        /// <summary>
        /// Gets a flag, indicating whether the folder can be read or not.
        /// </summary>
        bool IsAccessible { get; }
    }

    /// <summary>
    /// Determines the parameters of the simulation tool directory.
    /// </summary>
    public enum SimulationToolKind
    {
        /// <summary>
        /// Directory containing the Application Builder tool.
        /// </summary>
        ApplicationBuilder,

        /// <summary>
        /// Directory containing the VEOS configuration tool.
        /// </summary>
        Config,

        /// <summary>
        /// Directory containing the VEOS container import tool.
        /// </summary>
        ContainerImport,

        /// <summary>
        /// Directory containing the VEOS Symbol Table parser tool.
        /// </summary>
        SymbolTableParser,

        /// <summary>
        /// Directory containing the VEOS Target Code tool.
        /// </summary>
        TargetCode,

        /// <summary>
        /// Directory containing the VEOS Simulation Handler tool.
        /// </summary>
        SimulationHandler,

        /// <summary>
        /// Directory containing the VEOS Target Configuration tool.
        /// </summary>
        TargetConfiguration,

        /// <summary>
        /// Directory containing the VEOS TSM Installation Manager tool.
        /// </summary>
        TsmInstallationManager,

        /// <summary>
        /// Directory containing the VEOS Variable file parser tool.
        /// </summary>
        VariableFileParser,

        /// <summary>
        /// Directory containing the VEOS Hypervisor tool.
        /// </summary>
        Hypervisor,

        /// <summary>
        /// Directory containing any third party tools that is part of the simulation tools.
        /// </summary>
        ThirdParty,

        /// <summary>
        /// Directory containing the VEOS Simulation Compiler tool.
        /// </summary>
        Compiler
    }

    /// <summary>
    /// Determines the parameters of the special application data directory.
    /// </summary>
    public enum SpecialApplicationData
    {
        /// <summary>
        /// Directory for Com automation services.
        /// </summary>
        ComAutomationServices
    }
}
