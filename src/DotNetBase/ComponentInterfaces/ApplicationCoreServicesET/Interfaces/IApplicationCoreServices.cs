using torneTec.Veos.Components.ApplicationCoreServices;
using torneTec.Veos.Components.ApplicationCoreServices.Configuration;
using torneTec.Veos.Components.ApplicationCoreServices.Environment;

namespace torneTec.Veos.Components
{
    /// <summary>
    /// Public interface for accessing torneTec core services.
    /// </summary>
    public interface IApplicationCoreServices
    {
        /// <summary>
        /// Gets access to the application's configuration in order to retrieve information about the used torneTec products.
        /// </summary>
        IConfiguration ApplicationConfiguration { get; }

        /// <summary>
        /// Gets a flag, indicating whether the application configuration provided by the component is available.
        /// </summary>
        bool IsConfigurationAvailable { get; }

        /// <summary>
        /// Gets access to the application's environment in order to retrieve paths to files/directories of useful places on the system,
        /// that the RCPHIL and torneTec REST API projects rely on. For instance, the component encapsulates the paths to torneTec's binaries,
        /// the application's generic directories and accessing special application data within the user's profile or common AppData folder.
        /// </summary>
        IApplicationEnvironment ApplicationEnvironment { get; }

        /// <summary>
        /// Gets a flag, indicating whether the application's environment provided by the component is available.
        /// </summary>
        bool IsEnvironmentAvailable { get; }

        /// <summary>
        /// Gets access to the runtime information of the current application product version, such as application's name, version etc.
        /// The component encapsulates accessing the attributes of the overall application project within a separated library.
        /// </summary>
        IApplicationInformation ApplicationInformation { get; }

        /// <summary>
        /// Gets a flag, indicating whether the application information provided by the component is available.
        /// </summary>
        bool IsApplicationInformationAvailable { get; }

        /// <summary>
        /// Gets access to services that might be provided by torneTec external teams to every torneTec component.
        /// The component encapsulates accessing these services and provides them in a format, so that they can be used offline and without
        /// these services.
        /// If the service is not available ("IsApplicationServicesAvailable" == false), it SHOULD be assumed that the necessary resources have
        /// not been developed by a developer, that would be responsible for these services. Therefore these services are not provided!
        /// </summary>
        IApplicationServices ApplicationServices { get; }

        /// <summary>
        /// Gets a flag, indicating whether the application services provided by the component are available.
        /// </summary>
        bool IsApplicationServicesAvailable { get; }
    }
}
