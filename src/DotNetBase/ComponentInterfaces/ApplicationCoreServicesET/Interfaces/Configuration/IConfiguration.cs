using System;

namespace torneTec.Veos.Components.ApplicationCoreServices.Configuration
{
    /// <summary>
    /// Provides runtime information about the current application.
    /// </summary>
    public interface IApplicationInformation
    {
        /// <summary>
        /// Gets the version of the application.
        /// </summary>
        Version ApplicationVersion { get; }

        /// <summary>
        /// Gets / Sets the human readable name of the application.
        /// </summary>
        string ApplicationReadableName { get; set; }

        /// <summary>
        /// Gets the name of the application.
        /// </summary>
        string ApplicationName { get; }

        /// <summary>
        /// Gets the vendor of the application.
        /// </summary>
        string Vendor { get; }

        /// <summary>
        /// Gets the version of the application as string.
        /// </summary>
        string ApplicationVersionAsString { get; }

        /// <summary>
        /// Gets the version of the product as string.
        /// </summary>
        string ProductVersionAsString { get; }

        /// <summary>
        /// Gets the short name of the vendor.
        /// </summary>
        /// <returns>The vendor's short name.</returns>
        string GetVendorsShortName();
    }

    /// <summary>
    /// Provides access to the configuration of the installed products.
    /// </summary>
    public interface IConfiguration
    {
        /// <summary>
        /// Gets the unique identifier of the installation set instance.
        /// </summary>
        Guid InstallationSetInstanceGuid { get; }

        /// <summary>
        /// Gets the product that is currently used.
        /// </summary>
        IProduct CurrentProduct { get; }
    }

    /// <summary>
    /// Provides information about an installed product.
    /// </summary>
    public interface IProduct
    {
        /// <summary>
        /// Gets the extensions (e.g. hotfixes and patches) installed for the product.
        /// </summary>
        IProductExtension[] InstallationExtensions { get; }

        /// <summary>
        /// Gets a flag, indicating whether the product is installed.
        /// </summary>
        bool IsInstalled { get; }

        /// <summary>
        /// Gets a flag, indicating whether the product has a label.
        /// </summary>
        bool HasLabel { get; }

        /// <summary>
        /// Gets the label of the product.
        /// </summary>
        string Label { get; }

        /// <summary>
        /// Gets the display name of the product.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Gets the unique name of the product.
        /// </summary>
        string UniqueName { get; }

        /// <summary>
        /// Gets the version of the product.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Gets the description of the product.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets the relative path of the product.
        /// </summary>
        string RelativePath { get; }

        /// <summary>
        /// Gets the major version.
        /// </summary>
        uint MajorVersion { get; }

        /// <summary>
        /// Gets the minor version.
        /// </summary>
        uint MinorVersion { get; }

        /// <summary>
        /// Gets the maintenance version.
        /// </summary>
        uint MaintenanceVersion { get; }

        /// <summary>
        /// Gets the build version.
        /// </summary>
        uint BuildVersion { get; }

        /// <summary>
        /// Gets the user of the product.
        /// </summary>
        string User { get; }

        /// <summary>
        /// Gets the effective version of the product, including installed extensions.
        /// </summary>
        IProductVersion EffectiveProductVersion { get; }

        /// <summary>
        /// Gets the product extension with the highest version.
        /// </summary>
        /// <param name="includeHotfixes">Whether hotfixes shall be taken into account.</param>
        /// <returns>The product extension with the highest version.</returns>
        IProductExtension GetHighestProductExtension(bool includeHotfixes = true);

        /// <summary>
        /// Determines whether the product information is valid.
        /// </summary>
        /// <returns>True, if valid. False otherwise.</returns>
        bool IsValid();
    }

    /// <summary>
    /// Provides information about an installed product extension.
    /// </summary>
    public interface IProductExtension
    {
        /// <summary>
        /// Gets the kind of the extension.
        /// </summary>
        ProductExtensionKind Type { get; }

        /// <summary>
        /// Gets the version of the extension.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Gets the version number of the extension.
        /// </summary>
        uint VersionNumber { get; }

        /// <summary>
        /// Gets the issue identifier of the extension.
        /// </summary>
        string IssueId { get; }

        /// <summary>
        /// Gets who installed the extension.
        /// </summary>
        string InstalledBy { get; }

        /// <summary>
        /// Gets the major version.
        /// </summary>
        uint MajorVersion { get; }

        /// <summary>
        /// Gets the minor version.
        /// </summary>
        uint MinorVersion { get; }

        /// <summary>
        /// Gets the maintenance version.
        /// </summary>
        uint MaintenanceVersion { get; }

        /// <summary>
        /// Gets the build version.
        /// </summary>
        uint BuildVersion { get; }

        /// <summary>
        /// Gets the patch level.
        /// </summary>
        uint PatchLevel { get; }

        /// <summary>
        /// Gets the hotfix level.
        /// </summary>
        uint HotfixLevel { get; }

        /// <summary>
        /// Gets a descriptive string of the extension's version.
        /// </summary>
        /// <returns>The descriptive version string.</returns>
        string ToDescriptiveVersionString();
    }

    /// <summary>
    /// Provides the parts of a product version.
    /// </summary>
    public interface IProductVersion
    {
        /// <summary>
        /// Gets the major version part.
        /// </summary>
        uint MajorVersionPart { get; }

        /// <summary>
        /// Gets the minor version part.
        /// </summary>
        uint MinorVersionPart { get; }

        /// <summary>
        /// Gets the maintenance version part.
        /// </summary>
        uint MaintenanceVersionPart { get; }

        /// <summary>
        /// Gets the build version part.
        /// </summary>
        uint BuildVersionPart { get; }

        /// <summary>
        /// Gets the patch level.
        /// </summary>
        uint PatchLevel { get; }

        /// <summary>
        /// Gets the hotfix level.
        /// </summary>
        uint HotfixLevel { get; }

        /// <summary>
        /// Converts the product version to a <see cref="Version"/>.
        /// </summary>
        /// <returns>The version.</returns>
        Version ToVersion();

        /// <summary>
        /// Gets the maintenance version of the application.
        /// </summary>
        /// <returns>The maintenance version.</returns>
        string GetApplicationMaintenanceVersion();
    }

    /// <summary>
    /// Determines the kind of a product extension.
    /// </summary>
    public enum ProductExtensionKind
    {
        /// <summary>
        /// No extension.
        /// </summary>
        None = 0,

        /// <summary>
        /// A hotfix.
        /// </summary>
        Hotfix = 1,

        /// <summary>
        /// A patch.
        /// </summary>
        Patch = 2
    }
}
