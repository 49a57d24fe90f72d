using System.Collections.Generic;
using System.Diagnostics;

namespace torneTec.Veos.Components.ApplicationCoreServices.ExtensionService
{
    /// <summary>
    /// Determines the hook function parameter, that can be proviced by extension.
    /// </summary>
    public enum HookFunction
    {
        /// <summary>
        /// Access to an address replacement service to for converting absolute addresses within A2L files.
        /// </summary>
        A2lAddressReplacement,

        /// <summary>
        /// Access to an address replacement service to for converting absolute addresses within TRC files.
        /// </summary>
        TrcAddressReplacement
    }

    /// <summary>
    /// Provides functionalities to access and retrieve information about extensions provided by other third party components.
    /// </summary>
    public interface IExtensionAccessor
    {
        /// <summary>
        /// Finds the hooks for a specific hook function.
        /// </summary>
        /// <param name="hookFunction">The hook function.</param>
        /// <returns>Enumeration of hook informations.</returns>
        IEnumerable<IHookInformation> FindHooks(HookFunction hookFunction);
    }

    /// <summary>
    /// Provides information about an extension hook, that can be executed.
    /// </summary>
    public interface IHookInformation
    {
        /// <summary>
        /// Gets the name of the hook.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the absolute file path to the executable.
        /// </summary>
        string ExecutableFile { get; }

        /// <summary>
        /// Gets the runtime process arguments.
        /// </summary>
        string ProcessArguments { get; }

        /// <summary>
        /// Gets the maximum duration (in seconds) that the hook is expected to be executed.
        /// </summary>
        ushort MaxDurationInSeconds { get; }

        /// <summary>
        /// Creates a process start information object for executing hook.
        /// </summary>
        /// <param name="environmentVariableDict">The environment variable dictionary.</param>
        /// <returns>The associated process start information.</returns>
        ProcessStartInfo CreateProcessStartInfo(IReadOnlyDictionary<string, string> environmentVariableDict);
    }
}
