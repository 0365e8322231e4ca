/*
 * Wraps a decimal amount; the implicit conversions both ways let decimals and x9Amount values be
 * used for each other.
 */
using System;

namespace x9View.Fields
{
    public class x9Amount
    {
        private decimal Value { get; }

        public x9Amount(decimal value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Converting a null x9Amount throws NullReferenceException.
        /// </summary>
        public static implicit operator decimal(x9Amount r)
        {
            return r.Value;
        }

        public static implicit operator x9Amount(decimal r)
        {
            return new x9Amount(r);
        }

        public int CompareTo(x9Amount r)
        {
            return Value.CompareTo(r);
        }
    }
}
