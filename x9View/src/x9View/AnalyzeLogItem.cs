using System;

namespace x9View
{
    /// <summary>
    /// One message of the analysis log: what was found (Code with its Args), where (Object, Record,
    /// Field) and by which check (Source).
    /// </summary>
    public class AnalyzeLogItem
    {
        public AnalyzeLogItem(x9LogMessageType type, Guid source, x9Obj obj, BaseRecord record, FieldData field, x9Code code, object[] args, bool warning)
        {
            Type = type;
            Source = source;
            Object = obj;
            Record = record;
            Field = field;
            Code = code;
            Args = args;
            IsWarning = warning;
        }

        public x9LogMessageType Type { get; private set; }
        public Guid Source { get; private set; }
        public x9Obj Object { get; private set; }
        public BaseRecord Record { get; private set; }
        public FieldData Field { get; private set; }
        public x9Code Code { get; private set; }
        public object[] Args { get; private set; }
        public bool IsWarning { get; private set; }

        /// <summary>
        /// Set by the user to leave the message out of the object's state.
        /// </summary>
        public bool Ignore { get; set; }

        /// <summary>
        /// The code's text with the arguments filled in. Arguments given as one array come through
        /// FieldData wrapped in another, so a single nested array is unwrapped first.
        /// </summary>
        public string Message
        {
            get
            {
                object[] args = Args;
                if (args != null && args.Length == 1 && args[0] is object[])
                    args = (object[])args[0];
                string text = Code != null ? Code.Message : "";
                try
                {
                    return args != null ? string.Format(text, args) : text;
                }
                catch (FormatException)
                {
                    return text;
                }
            }
        }
    }
}
