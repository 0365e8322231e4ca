/*
 * Lets time values move between x9Time and DateTime in either direction through implicit
 * conversions, which is how TimeData.Time returns a parsed DateTime.
 */
using System;

namespace x9View.Fields
{
    /// <summary>
    /// Wraps a DateTime holding a time value.
    /// </summary>
    public class x9Time
    {
        private DateTime Value {get; }
        public x9Time(DateTime value)
        {
            this.Value = value;
        }
        public static implicit operator DateTime(x9Time r)
        {
            return r.Value;
        }
        public static implicit operator x9Time(DateTime r)
        {
            return new x9Time(r);
        }
    }
}
