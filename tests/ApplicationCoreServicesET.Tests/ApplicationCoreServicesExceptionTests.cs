/*
 * Writes an ApplicationCoreServicesException with an inner exception to XML through
 * DataContractSerializer, reads it back from the same stream, and checks that the message, the
 * inner exception's type and its message all survive.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using torneTec.Veos.Components.ApplicationCoreServices.Exceptions;
using Xunit;

namespace torneTec.Veos.Components.ApplicationCoreServices.Tests
{
    /// <summary>
    /// Tests for <see cref="ApplicationCoreServicesException"/>.
    /// </summary>
    public class ApplicationCoreServicesExceptionTests
    {
        /// <summary>
        /// The message and the inner exception survive a serialization boundary.
        /// </summary>
        [Fact]
        public void RoundTripThroughDataContractSerializerKeepsMessageAndInnerException()
        {
            // InvalidOperationException is listed as a known type so the serializer can write and
            // rebuild the inner exception's concrete type, which the type assertion below checks.
            var serializer = new DataContractSerializer(typeof(ApplicationCoreServicesException), new[] { typeof(InvalidOperationException) });
            var original = new ApplicationCoreServicesException("Service failed.", new InvalidOperationException("Cause."));

            ApplicationCoreServicesException copy;
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, original);
                // Rewinding is needed because WriteObject leaves the position at the end, where
                // ReadObject would find no data.
                stream.Position = 0;
                copy = (ApplicationCoreServicesException)serializer.ReadObject(stream);
            }

            Assert.Equal("Service failed.", copy.Message);
            Assert.IsType<InvalidOperationException>(copy.InnerException);
            Assert.Equal("Cause.", copy.InnerException.Message);
        }
    }
}
