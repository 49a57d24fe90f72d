using System.Xml;

namespace torneTec.Veos.Components.ApplicationCoreServices.CryptographyService
{
    /// <summary>
    /// A service that is able to sign XML documents using the torneTec security infrastructure.
    /// </summary>
    public interface IXmlCryptographyService
    {
        /// <summary>
        /// Gets a value indicating whether this instance is using a specific security key version, instead of the application's current key.
        /// </summary>
        bool IsSpecificVersion { get; }

        /// <summary>
        /// Gets the version of the security key that is used for signing.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Signs an XML document and embeds the signature within the document.
        /// </summary>
        /// <param name="documentToSign">The document to sign.</param>
        /// <returns>True, if successful. False otherwise.</returns>
        bool SignXmlDocument(XmlDocument documentToSign);

        /// <summary>
        /// Verifies and removes the signature from a document.
        /// </summary>
        /// <param name="documentToVerify">The document to verify.</param>
        /// <returns>True, if successful. False otherwise.</returns>
        bool VerifyAndRemoveSignature(XmlDocument documentToVerify);
    }

    /// <summary>
    /// A service that is able to sign binary information using the torneTec security infrastructure.
    /// </summary>
    public interface IBinaryCryptographyService
    {
        /// <summary>
        /// Signs arbitrary binary data.
        /// </summary>
        /// <param name="data">The data to sign.</param>
        /// <returns>Array of signature bytes or empty array if signing fails.</returns>
        byte[] SignBytes(byte[] data);

        /// <summary>
        /// Verifies the signature of the provided binary data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="signature">The signature.</param>
        /// <returns>True, if verification succeeds.</returns>
        bool VerifySignature(byte[] data, byte[] signature);
    }

    /// <summary>
    /// Provides access to the cryptography services.
    /// </summary>
    public interface ICryptographyServiceAccessor
    {
        /// <summary>
        /// Gets an instance of an XML cryptography service.
        /// </summary>
        /// <param name="version">The version of the security key that should be used. Can be empty if default should be used.</param>
        /// <returns>Instance of an XML cryptography service.</returns>
        IXmlCryptographyService GetXmlCryptographyService(string version);

        /// <summary>
        /// Gets an instance of a binary cryptography service.
        /// </summary>
        /// <returns>Instance of a binary cryptography service.</returns>
        IBinaryCryptographyService GetBinaryCryptographyService();
    }
}
