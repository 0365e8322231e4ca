/*
 * Enumerates the list states Begin, Number, Double, String and Comma.
 */
using System;

namespace x9View.Selection
{
    internal enum ListState
    {
        Begin,
        Number,
        Double,
        String,
        Comma
    };

}
