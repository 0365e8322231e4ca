/*
 * A bare word in a selection expression, such as 'item', 'images' or 'valid'. Operators read its
 * Value themselves, and evaluating a Word as a condition throws.
 */
using System;
using System.Collections.Generic;

namespace x9View.Selection
{
    internal class Word : Construct
    {
        public string Value
        {
            get; private set;
        }

        public Word(int position, string value) : base(position)
        {
            this.Value = value;
        }

        public override void Dump(string prefix)
        {
            Console.WriteLine(prefix + Value);
        }

        public override bool IsMatch(Standard standard, System.Collections.IList components)
        {
            throw new RuntimeException();
        }
    }
}
