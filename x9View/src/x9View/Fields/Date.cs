using System;
namespace x9View.Fields
{
    /// <summary>
    /// A date amp field.
    /// </summary>
    internal class Date : Field
    {
        public Date() : base()
        {
          // Used as the earliest allowed date only when DaysPrior is negative.
          Minimum = new DateTime(1993, 1, 1);
          Format = "yyyyMMdd";
          // -1 turns off the window relative to today, for both DaysPrior and DaysAfter.
          DaysPrior = -1;
          DaysAfter = -1;
        }

        /// <summary>
        /// Create a corresponding field data object.
        /// </summary>
        /// <param name="rec">The record.</param>
        /// <returns>A field data object.</returns>
        public override FieldData Create(BaseRecord rec)
        {
            return new DateData(rec, this);
        }

        public int DaysPrior
        {
          get;
          set;
        }

        public int DaysAfter
        {
          get;
          set;
        }

        public DateTime Minimum
        {
          get;
          set;
        }

        public string Format
        {
          get;
          set;
        }
    }
}
