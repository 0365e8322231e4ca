/*
 * Wraps a DateTime; the implicit conversions both ways let DateTime and x9Date values be used for
 * each other.
 */
using System;

namespace x9View.Fields
{
    public class x9Date
    {
        private DateTime Value { get; }

        public x9Date(DateTime value)
        {
            this.Value = value;
        }

        public static implicit operator DateTime(x9Date r)
        {
            return r.Value;
        }

        public static implicit operator x9Date(DateTime r)
        {
            return new x9Date(r);
        }
    }
}
