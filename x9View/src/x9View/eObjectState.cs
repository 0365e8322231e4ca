namespace x9View
{
    public enum eObjectState
    {
        /// <summary>
        /// Undefined is 0, so a state that was never assigned reads as Undefined, not Valid.
        /// </summary>
        Undefined,
        Valid,
        Warning,
        Error,
        /// <summary>
        /// The check has nothing to look at; ObjectState accepts any new state from here.
        /// </summary>
        DoesNotApply
    };

}
