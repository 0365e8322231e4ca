/*
 * Error raised while evaluating a selection against records, with or without a message.
 */
using System;

namespace x9View.Selection
{
    internal class RuntimeException : Exception
    {
        public RuntimeException() : base()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }
    }
}
