/*
 * A key made of a state and a record number, with value equality so it can serve as a key in
 * hash-based collections.
 */
namespace x9View.Parsers
{
    using System;

    internal class StatePair<S> where S : IComparable
    {
        public S State { get; private set; }
        public int RecordNumber { get; private set; }

        public StatePair(S state, int recordNumber)
        {
            State = state;
            RecordNumber = recordNumber;
        }

        public override int GetHashCode()
        {
            // State hash 3 and record 25 give 793; overflow wraps in the default unchecked
            // context, and equal pairs always hash alike.
            return State.GetHashCode() * 256 + this.RecordNumber;
        }

        public override bool Equals(object obj)
        {
            if (obj != null && obj is StatePair<S>)
            {
                var sp = (StatePair<S>)obj;
                // Uses State.Equals, so states match by value, not by reference.
                if (sp.State.Equals(State) && sp.RecordNumber == this.RecordNumber)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
