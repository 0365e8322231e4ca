/*
 * A quoted string literal in a selection expression. It is trimmed once at construction, and
 * GetString returns it unchanged whatever components are passed.
 */
using System;
using System.Collections.Generic;

namespace x9View.Selection
{
    internal class Literal_String : Literal
    {
        public string Value
        {
            get; private set;
        }

        public Literal_String(int position, string value) : base(position)
        {
            // Leading and trailing blanks are dropped here, so " abc " is stored and compared as
            // "abc".
            this.Value = value.Trim();
        }

        public override void Dump(string prefix)
        {
            Console.WriteLine(prefix + "\"" + Value + "\"");
        }

        public override string GetString(System.Collections.IList components)
        {
            return this.Value;
        }
    }
}
