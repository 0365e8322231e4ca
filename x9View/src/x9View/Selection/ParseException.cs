/*
 * Error for a malformed selection expression, carrying the position of the construct that raised
 * it.
 */
using System;

namespace x9View.Selection
{
    internal class ParseException : Exception
    {
        public int Position
        {
            get; private set;
        }

        public ParseException(int position, string message) : base(message)
        {
            this.Position = position;
        }
    }
}
