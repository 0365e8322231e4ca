using System;
using System.Diagnostics;

namespace x9View
{
    /// <summary>
    /// Records exceptions that are caught and not passed on, so they are not lost silently.
    /// </summary>
    public static class Log
    {
        public static void LogException(Exception ex)
        {
            Trace.WriteLine(ex.ToString());
        }
    }
}
