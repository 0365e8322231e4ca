/*
 * Holds a current state and a default state. Set changes the current state only along allowed
 * transitions, Reset restores the default, and the implicit conversion returns the current state
 * wherever an eObjectState is expected.
 */
namespace x9View
{
    class ObjectState
    {
        private eObjectState m_defaultState;
        private eObjectState m_state;

        /// <summary>
        /// Copy constructor
        /// </summary>
        public ObjectState(ObjectState r)
        { m_defaultState = r.m_defaultState; m_state = r.m_state; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectState(eObjectState defaultState)
        {
            // A new object starts at Valid rather than at defaultState; the default takes effect
            // only after Reset.
            m_state = eObjectState.Valid;
            m_defaultState = defaultState;
        }

        /// <summary>
        ///  Reset it state to default state
        /// </summary>
        public void Reset()
        {
            m_state = m_defaultState;
        }

        /// <summary>
        /// Get method
        /// </summary>
        public static implicit operator eObjectState(ObjectState s)
        { return s.m_state; }

        /// <summary>
        /// Set method
        /// </summary>
        public void Set(eObjectState newState)
        {
            // From DoesNotApply or Valid, any requested state is accepted, including Valid or
            // DoesNotApply again.
            if (m_state == eObjectState.DoesNotApply || m_state == eObjectState.Valid)
            {
                m_state = newState;
                return;
            }

            // From Warning only Error is accepted; in every other case, including a current Error,
            // Set leaves the state unchanged.
            if (m_state == eObjectState.Warning &&
                newState == eObjectState.Error)
                m_state = newState;
        }
    }
}
