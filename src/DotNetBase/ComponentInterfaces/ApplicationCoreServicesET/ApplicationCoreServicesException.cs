using System;
using System.Runtime.Serialization;

namespace torneTec.Veos.Components.ApplicationCoreServices.Exceptions
{
    /// <summary>
    /// Exception class for all errors that can occur when using the services.
    /// </summary>
    [Serializable]
    public class ApplicationCoreServicesException : Exception
    {
        /// <summary>
        /// Creates an instance.
        /// </summary>
        public ApplicationCoreServicesException() { }

        /// <summary>
        /// Instantiates the exception class with a message that describes the error.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public ApplicationCoreServicesException(string message) : base(message) { }

        /// <summary>
        /// Instantiates the exception class with a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. </param>
        public ApplicationCoreServicesException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Sets the <see cref="SerializationInfo"/> with information about the exception.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context"> The contextual information about the source or destination.</param>
        public ApplicationCoreServicesException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }
    }
}
