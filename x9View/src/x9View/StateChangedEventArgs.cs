using System;

namespace x9View
{
    /// <summary>
    /// The analysis state of a field or record before and after a change.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(eObjectState oldState, eObjectState newState)
        {
            OldState = oldState;
            NewState = newState;
        }

        public eObjectState OldState { get; private set; }
        public eObjectState NewState { get; private set; }
    }
}
