using Infralution.Licensing;

namespace x9View
{
    /// <summary>
    /// The licence check in front of all file work: asks the licensing library for x9View's licence.
    /// </summary>
    public static class AmpLM
    {
        /// <summary>
        /// True when no licence is installed.
        /// </summary>
        public static bool IsFreeVersion
        {
            get { return new LicenseProvider().GetLicense("x9View") == null; }
        }
    }
}
