using System;

namespace torneTec.Veos.Components.ApplicationCoreServices.Privileges
{
    /// <summary>
    /// Base class for privilege event arguments.
    /// </summary>
    public abstract class PrivilegeAccessEventArgsBase : EventArgs
    {
        /// <summary>
        /// Creates instance and passes values to property.
        /// </summary>
        /// <param name="status">Updated status of privilege.</param>
        /// <param name="description">Description of privilege coupled with event.</param>
        protected PrivilegeAccessEventArgsBase(PrivilegeStatus status, string description)
        {
            // Both properties have private setters, so derived event arguments can set status and
            // description only here; they stay fixed afterwards.
            PrivilegeStatus = status;
            // The description is stored as passed, with no null or empty check.
            PrivilegeEventDescription = description;
        }

        /// <summary>
        /// Gets description of privilege event.
        /// </summary>
        public string PrivilegeEventDescription { get; private set; }

        /// <summary>
        /// Gets updated status of privilege.
        /// </summary>
        public PrivilegeStatus PrivilegeStatus { get; private set; }
    }
}
