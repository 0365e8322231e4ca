/*
 * Defines the program's exception types, each an x9Exception that carries a Title alongside the
 * message. The subclasses fix that title by kind: unrecognized file types, invalid record types
 * and unrecognized standards share "Parse Error", and cancellation uses an empty title.
 */
using System;

namespace x9View
{
    #region Exceptions
    //-------------------------------------------------------------------------
    public class x9Exception : Exception
    {
        public string Title { get; private set; }

        /// <summary>
        /// Title is a short heading kept apart from Exception.Message.
        /// </summary>
        public x9Exception(string title, string message) : base(message)
        {
            this.Title = title;
        }
    }

    public class CancelException : x9Exception
    {
        public CancelException(string message) : base("", message) { }
    }

    public class InvalidLicenseException : x9Exception
    {
        public InvalidLicenseException(string message) : base("License Error", message) { }
    }

    public class InvalidVersionException : x9Exception
    {
        public InvalidVersionException(string message) : base("File Version", message) { }
    }

    public class UnrecognizedFileTypeException : x9Exception
    {
        public UnrecognizedFileTypeException(string message) : base("Parse Error", message) { }
    }

    public class InvalidRecordTypeException : x9Exception
    {
        public InvalidRecordTypeException(string message) : base("Parse Error", message) { }
    }

    public class UnrecognizedStandardException : x9Exception
    {
        public UnrecognizedStandardException(string message) : base("Parse Error", message) { }
    }
    #endregion
}
