/*
 * Holds the settings of a numeric field and builds a NumberData for each record through Create.
 */
namespace x9View.Fields
{
    internal class Number : Field
    {
        /// <summary>
        /// None, long.MinValue and long.MaxValue act as "off", so each matching check in
        /// NumberData.Analyze is skipped until a real value is set.
        /// </summary>
        public Number() : base()
        {
            Code = x9Code.None;
            ZeroCode = x9Code.None;
            Minimum = long.MinValue;
            Maximum = long.MaxValue;
        }

        /// <summary>
        /// Create a corresponding field data object.
        /// </summary>
        /// <param name="rec">The record.</param>
        /// <returns>A field data object.</returns>
        public override FieldData Create(BaseRecord rec)
        {
            return new NumberData(rec, this);
        }

        public x9Code Code
        {
            get;
            set;
        }

        public x9Code ZeroCode
        {
            get;
            set;
        }

        public long Minimum
        {
            get;
            set;
        }

        public long Maximum
        {
            get;
            set;
        }
    }
}
