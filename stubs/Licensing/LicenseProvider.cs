// Stand-in for the Infralution licensing library, which can't be had here (the tree holds only its
// TextEncoding.cs). It has no licence store and no key check, so it never finds a licence: every
// question answers "none", and everything behind AmpLM.IsFreeVersion stays closed.

namespace Infralution.Licensing
{
    /// <summary>
    /// Stand-in: is asked for the licence installed for a product and answers none.
    /// </summary>
    internal class LicenseProvider
    {
        /// <summary>
        /// The licence installed for product, or null when there is none (always, here).
        /// </summary>
        public object GetLicense(string product)
        {
            return null;
        }
    }
}
