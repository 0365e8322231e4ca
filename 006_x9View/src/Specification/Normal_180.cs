using x9View;

namespace Specification
{
    internal partial class Normal_180 : x9View.Standard
    {
        public override string Name
        {
            get { return "Normal_180"; }
        }
        public override string Description
        {
            get { return "X9.100-180-2006"; }
        }

        public override string Abbreviation
        {
            get { return "180"; }
        }

        /// <summary>
        /// Code is a string, so comparisons against it are textual.
        /// </summary>
        public override string Code
        {
            get { return "20"; }
        }

        /// <summary>
        /// Always true here, so any check on Is180 treats this standard as the 180 variant.
        /// </summary>
        public override bool Is180
        {
            get { return true; }
        }
    }
}
