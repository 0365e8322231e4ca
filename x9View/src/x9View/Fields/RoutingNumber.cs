/*
 * Holds the settings of a routing-number field and creates a RoutingNumberData for each record
 * through Create.
 */
namespace x9View.Fields
{
    internal class RoutingNumber : Field
    {
        /// <summary>
        /// Defaults: style NNNNNNNNN with no style getter, check-digit errors reported as
        /// ampCode.CheckDigit, range code None, and both field indices 0. The field is not marked
        /// as belonging to an item.
        /// </summary>
        public RoutingNumber() : base()
        {
            BelongsToItem = false;
            CheckDigitCode = ampCode.CheckDigit;
            CheckDigitField = 0;
            FieldTypeField = 0;
            RangeCode = x9Code.None;
            Style = RoutingNumberStyle.NNNNNNNNN;
            StyleGetter = null;
        }

        /// <summary>
        /// Create a corresponding field data object.
        /// </summary>
        /// <param name="rec">The record.</param>
        /// <returns>A field data object.</returns>
        public override FieldData Create(BaseRecord rec)
        {
            return new RoutingNumberData(rec, this);
        }

        public bool BelongsToItem { get; set; }
        public x9Code CheckDigitCode { get; set; }
        public int CheckDigitField { get; set; }
        public int FieldTypeField { get; set; }
        public x9Code RangeCode { get; set; }
        public RoutingNumberStyle Style { get; set; }
        public fnStyleGetter StyleGetter { get; set; }
    }
}
