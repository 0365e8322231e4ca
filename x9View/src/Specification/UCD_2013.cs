/*
 * Supplies fixed identifying values for the UCD 2013 variant by overriding the accessors of the
 * base standard class.
 */
namespace Specification
{
    partial class UCD_2013 : x9View.Standard
    {
        #region Accessors

        override public string Name => "UCD 2013";

        override public string Description => "X9.100-187-2013";

        override public string Abbreviation => "2013";

        override public string Code => "03";

        override public bool IsUCD => true;
        #endregion

    }
}
