/*
 * Gives this class fixed identifying strings and a flag by overriding x9View.Standard members, so
 * base-type callers read these constants.
 */
namespace Specification
{
    partial class UCD : x9View.Standard
    {
        #region Overriden properties
        public override string Name { get { return "UCD"; } }
        public override string Description { get { return "UCD 187"; } }
        public override string Abbreviation { get { return "ucd"; } }
        public override string Code { get { return "03"; } }
        /// <summary>
        /// Always returns true for every instance.
        /// </summary>
        public override bool IsUCD { get { return true; } }
        #endregion
    }
}
