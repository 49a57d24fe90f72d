using System;
using torneTec.Veos.Components.ApplicationCoreServices.Privileges;
using Xunit;

namespace torneTec.Veos.Components.ApplicationCoreServices.Tests
{
    /// <summary>
    /// Tests for <see cref="PrivilegeAccessEventArgsBase"/>.
    /// </summary>
    public class PrivilegeAccessEventArgsBaseTests
    {
        /// <summary>
        /// Event arguments as a privilege provider derives them.
        /// </summary>
        private sealed class PrivilegeUpdateEventArgs : PrivilegeAccessEventArgsBase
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
        /// A subscriber receives the status and description handed to the base constructor.
        /// </summary>
        [Fact]
        public void SubscriberReceivesStatusAndDescription()
        {
            // If the handler never runs, this stays null and the asserts fail with a
            // NullReferenceException.
            PrivilegeAccessEventArgsBase received = null;
            // A local delegate stands in for a provider's event. It is assigned here, so it is
            // invoked below without a null check.
            EventHandler<PrivilegeAccessEventArgsBase> privilegeUpdateEvent = (sender, e) => received = e;

            // The values are passed through the derived type's constructor, so the test checks
            // what the base stores from its constructor arguments.
            privilegeUpdateEvent(this, new PrivilegeUpdateEventArgs(PrivilegeStatus.Withdrawn, "Simulation privilege expired."));

            Assert.Equal(PrivilegeStatus.Withdrawn, received.PrivilegeStatus);
            Assert.Equal("Simulation privilege expired.", received.PrivilegeEventDescription);
        }
    }
}
