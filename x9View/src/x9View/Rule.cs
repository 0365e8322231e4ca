using System;
using x9View.Selection;


namespace x9View
{
    public class Rule {
        private Expression rule;

        public Rule() {
        }

        /// <summary>
        /// Parses a selection expression. On a syntax error it prints the message, the expression,
        /// and a caret under the failing position, then throws FormatException.
        /// </summary>
        public void Parse(string exp) {
            rule = new Expression(0);

            try {
                rule.Parse(exp);
            } catch (ParseException pe) {
                Console.WriteLine();
                Console.WriteLine("SYNTAX ERROR: " + pe.Message);
                Console.WriteLine();
                Console.WriteLine("    " + exp);
                // Spaces move the caret under the error; the expression line is indented by four,
                // so with Position 3 the caret sits at column 7.
                Console.WriteLine("    " + ((pe.Position > 0) ? new String(' ', pe.Position) : "") + "^");
                Console.WriteLine();
                throw new FormatException();
            }
        }

        /// <summary>
        /// Check if an item matches a rule.
        /// </summary>
        /// <param name="standard">The standard the item belongs to.</param>
        /// <param name="components">The components of the item to check.</param>
        /// <returns>true if the item is a match or false otherwize.</returns>
        public bool IsMatch(Standard standard, System.Collections.IList components) {
            // A rule that was never parsed matches nothing.
            if (rule == null) {
                return false;
            }

            return rule.IsMatch(standard, components);
        }
    }
}
