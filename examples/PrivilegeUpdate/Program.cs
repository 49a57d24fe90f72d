using System;
using torneTec.Veos.Components.ApplicationCoreServices.Exceptions;
using torneTec.Veos.Components.ApplicationCoreServices.Privileges;

namespace torneTec.Veos.Examples.PrivilegeUpdate
{
    /// <summary>
    /// Event arguments that a privilege provider hands to its subscribers.
    /// </summary>
    public sealed class PrivilegeUpdateEventArgs : PrivilegeAccessEventArgsBase
    {
        /// <summary>
        /// Creates instance and passes values to the base class.
        /// </summary>
        /// <param name="status">Updated status of privilege.</param>
        /// <param name="description">Description of privilege coupled with event.</param>
        public PrivilegeUpdateEventArgs(PrivilegeStatus status, string description)
            : base(status, description)
        {
        }
    }

    /// <summary>
    /// Raises a privilege update with the status name and description given on the command line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Gets triggered whenever the privilege is updated.
        /// </summary>
        public static event EventHandler<PrivilegeAccessEventArgsBase> PrivilegeUpdateEvent;

        /// <summary>
        /// Entry point: <c>PrivilegeUpdate STATUS DESCRIPTION</c>.
        /// </summary>
        /// <param name="args">The status name and the description.</param>
        /// <returns>0 on success, 1 if the status name is not a <see cref="PrivilegeStatus"/>.</returns>
        public static int Main(string[] args)
        {
            // Subscribing before the invoke matters: with no subscriber, the null-conditional
            // invoke below does nothing and the program still returns 0.
            PrivilegeUpdateEvent += (sender, e) =>
                Console.WriteLine($"Privilege {e.PrivilegeStatus}: {e.PrivilegeEventDescription}");

            try
            {
                // This needs at least two arguments. Only a failed status parse is caught and
                // mapped to exit code 1.
                PrivilegeUpdateEvent?.Invoke(null, new PrivilegeUpdateEventArgs(ParseStatus(args[0]), args[1]));
                return 0;
            }
            catch (ApplicationCoreServicesException exception)
            {
                // ParseStatus always wraps the original exception, so InnerException is set for
                // exceptions thrown from there.
                Console.WriteLine($"{exception.Message} {exception.InnerException.Message}");
                return 1;
            }
        }

        /// <summary>
        /// Parses a privilege status name.
        /// </summary>
        /// <param name="name">The status name, e.g. "Withdrawn".</param>
        /// <returns>The parsed status.</returns>
        private static PrivilegeStatus ParseStatus(string name)
        {
            try
            {
                // The match is case-sensitive. A numeric string such as "7" is accepted even if no
                // member has that value. A null name throws ArgumentNullException, which this
                // catch also handles.
                return Enum.Parse<PrivilegeStatus>(name);
            }
            catch (ArgumentException exception)
            {
                // The parse failure is kept as the inner exception so that Main can print its
                // message.
                throw new ApplicationCoreServicesException($"Unknown privilege status '{name}'.", exception);
            }
        }
    }
}
