using System.Security.Cryptography;

namespace Infralution.Licensing
{
    /// <summary>
    /// Provides the encoding options
    /// </summary>
    enum TextEncoding
    {
        /// <summary>
        /// Each member selects how license key text is encoded.
        /// </summary>
        Hex,
        Base32
    }
}
