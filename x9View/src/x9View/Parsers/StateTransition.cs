namespace x9View.Parsers
{
    using System;

    /// <summary>
    /// Pairs a target state with an optional StateDelegate for the transition; the one-argument
    /// constructor leaves Function null.
    /// </summary>
    internal class StateTransition<T> where T : IComparable
    {
        public T State { get; private set; }
        public StateDelegate Function { get; private set; }

        public StateTransition(T state)
        {
            State = state;
            Function = null;
        }

        public StateTransition(T state, StateDelegate fn)
        {
            State = state;
            Function = fn;
        }
    }
}
