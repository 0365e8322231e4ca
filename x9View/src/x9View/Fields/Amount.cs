namespace x9View.Fields
{
    internal class Amount : Field
    {
        public Amount() : base()
        {
            // x9Code.None turns off the comparison against a calculated total.
            Code = x9Code.None;
            // long.MaxValue means no limit; the value is in cents, and Analyze divides it by 100
            // before comparing.
            Maximum = long.MaxValue;
        }

        /// <summary>
        /// Create a corresponding field data object.
        /// </summary>
        /// <param name="rec">The record.</param>
        /// <returns>A field data object.</returns>
        public override FieldData Create(BaseRecord rec)
        {
            return new AmountData(rec, this);
        }

		public x9Code Code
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
