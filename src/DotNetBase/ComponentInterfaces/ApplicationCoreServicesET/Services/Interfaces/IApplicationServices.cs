using System;
using System.Reflection;
using torneTec.Veos.Components.ApplicationCoreServices.ArchivesService;
using torneTec.Veos.Components.ApplicationCoreServices.CryptographyService;
using torneTec.Veos.Components.ApplicationCoreServices.ExtensionService;
using torneTec.Veos.Components.ApplicationCoreServices.Help;
using torneTec.Veos.Components.ApplicationCoreServices.LoggingService;
using torneTec.Veos.Components.ApplicationCoreServices.Privileges;

namespace torneTec.Veos.Components.ApplicationCoreServices
{
    /// <summary>
    /// Interface containing accessing etc. for services, that might be provided by torneTec external teams to every torneTec component.
    /// The Interface is used to address all the services, that are covered by the component - regardless of whether they are available!
    /// If you get a hold of the interface, you MUST check whether the desired service is being provided within the current
    /// context by accessing the "Is[ServiceName]Available" property.
    /// 
    /// Alternatively, if the service is not available, there might be equivalent services that are provided instead by other torneTec components.
    /// This is especially true for licensing, where a component might automatically redirect the request to other licensing services to determine
    /// a valid license too!
    /// 
    /// Use the interface to identify, whether you can use the desired service, which is part of the API change:
    /// [...]"API14: The ApplicationCoreServices component relies on Services, that might be provided by an optional torneTec external library.
    /// If available, they can be used to provide rich functionalities, e.g. access to features like privileges"[...]
    /// </summary>
    public interface IApplicationServices
    {
        /// <summary>
        /// Gets access to the privilege controller. Can be used to adjust and withdraw privileges.
        /// </summary>
        IPrivilegeAccessor PrivilegeController { get; }

        /// <summary>
        /// Gets access to the help controller. Can be used to access help.
        /// </summary>
        IHelpAccessor HelpController { get; }

        /// <summary>
        /// Gets access to the log controller.
        /// </summary>
        ILogAccessor LogController { get; }

        /// <summary>
        /// Gets access to the encrypted archive service, that is used by other torneTec products and can be used to decrypt archives.
        /// </summary>
        IEncryptedArchiveService ArchiveAccessor { get; }

        /// <summary>
        /// Gets access to the cryptography services, that are used by other torneTec products and can be used get signing services.
        /// </summary>
        ICryptographyServiceAccessor CryptographyServiceAccessor { get; }

        /// <summary>
        /// Gets access to the extension service, that is used to retrieve information about extensions provided by other
        /// components, that might be called in certain situations.
        /// </summary>
        IExtensionAccessor ExtensionAccessor { get; }

        /// <summary>
        /// Gets a specific external accessor.
        /// </summary>
        /// <typeparam name="TAccessor">The type of the accessor.</typeparam>
        /// <returns>The specific accessor instance.</returns>
        TAccessor GetExternalAccessorInstance<TAccessor>();

        /// <summary>
        /// Determines the detailed application version information of an application assembly.
        /// </summary>
        /// <param name="assembly">The assembly.</param>
        /// <returns>The application version in detailed format.</returns>
        Version DetermineDetailedApplicationVersion(Assembly assembly);
    }
}
