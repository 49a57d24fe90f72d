using System;
using System.Collections.Generic;

namespace torneTec.Veos.Components.ApplicationCoreServices.Privileges
{
    /// <summary>
    /// Represents a privilege, that can be demanded/requested within the services.
    /// </summary>
    public interface IPrivilege
    {
        /// <summary>
        /// Gets the description of the privilege.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets the name of the privilege.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Demands this privilege.
        /// </summary>
        bool Demand(PrivilegeDemand privilegeDemand);

        /// <summary>
        /// Releases this privilege.
        /// </summary>
        bool Release();

        /// <summary>
        /// The event is triggered, whenever the privilege service updates information regarding a privilege.
        /// e.g. if the privilege gets withdrawn, the event is triggered containing the updated permission flag.
        /// </summary>
        event EventHandler<PrivilegeAccessEventArgsBase> PrivilegeUpdateEvent;
    }

    /// <summary>
    /// Interface for privilege accessor providing access to privileges of torneTec product.
    /// </summary>
    /// <remarks>
    /// The definition of privileges in torneTec products is to prevent users form using product features privilege to them expect for trial use.
    /// The interface allows requesting the access to product features of a certain torneTec product, but also granting the right for features to be accessed.
    ///
    /// To fire up a feature the features privilege always has to be demanded first. A privilege either is demanded until it is released again or the product is closed.
    /// Until the product is reopened the privilege is not available anymore.
    /// Alternatively the privilege may be demanded permanently. Doing so the feature may always be accessed as long there is permanent privilege demanded
    /// and the privilege does not expire. At the time, no future technic for permanent privileges exists. Therefore permanent privilege is not demanded but always
    /// verified. In case where no permanent privilege is valid only once privilege is demanded.
    /// </remarks>
    public interface IPrivilegeAccessor
    {
        /// <summary>
        /// Gets a accessor for a privilege to use simulation tools of any Veos environment.
        /// </summary>
        IProductAccessPrivilege SimulationPrivilege { get; }

        /// <summary>
        /// Gets a accessor for a privilege to use modeling tools of any Veos environment.
        /// </summary>
        IProductAccessPrivilege ModelingPrivilege { get; }

        /// <summary>
        /// Gets a accessor for a privilege to use Adaption tool Control Desk.
        /// </summary>
        IProductAccessPrivilege AdaptivePrivilege { get; }

        /// <summary>
        /// Gets a accessor for the privilege to use experimentsal or intellectual sensitive tools of torneTec products.
        /// </summary>
        IProductAccessPrivilege BypassingAccessPrivilege { get; }

        /// <summary>
        /// Gets a accessor for a privilege to download protected file from a remote server.
        /// </summary>
        IFileAccessPrivilege FileDownloadPrivilege { get; }
    }

    /// <summary>
    /// Represents a privilege, that can be demanded/requested within the services.
    /// </summary>
    public interface IProductAccessPrivilege : IPrivilege
    {
        /// <summary>
        /// Gets the description of the privilege.
        /// </summary>
        new string Description { get; }

        /// <summary>
        /// Gets the name of the privilege.
        /// </summary>
        new string Name { get; }
    }

    /// <summary>
    /// Represents a privilege for file access (e.g. file download).
    /// </summary>
    public interface IFileAccessPrivilege : IPrivilege
    {
        /// <summary>
        /// Gets a list with all files, that been demanded specifically.
        /// </summary>
        IList<string> Files { get; }

        /// <summary>
        /// Tries to add the specified file.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <returns>True if file could be added. False otherwise.</returns>
        bool TryAddFile(string file);
    }

    /// <summary>
    /// Describes the possible processing flags while demanding a privilege.
    /// <code>PrivilegeDemand.Permanent</code> and <code>PrivilegeDemand.RenewPermanent</code> use product componente provided mechanisms.
    /// </summary>
    public enum PrivilegeDemand
    {
        /// <summary>
        /// Verifies access to privilege.
        /// </summary>
        Verification,

        /// <summary>
        /// Demands once access to privilege.
        /// </summary>
        Once,

        /// <summary>
        /// Demands permanent access to privilege.
        /// </summary>
        Permanent,

        /// <summary>
        /// Renews permanent status of privilege.
        /// </summary>
        RenewPermanent,

        /// <summary>
        /// Renews status of privilege.
        /// </summary>
        RenewVerify
    };

    /// <summary>
    /// Describes the privilege status.
    /// </summary>
    public enum PrivilegeStatus : uint
    {
        /// <summary>
        /// Privilege is supported. The component is still working.
        /// </summary>
        Alive = 0,

        /// <summary>
        /// Privilege is withdrawn. The component is not supported any longer.
        /// </summary>
        Withdrawn
    }
}
