namespace x9View
{
    /// <summary>
    /// Defines users choice about how to validate
    /// </summary>
    public enum ValidationCriteria
    {
        /// <summary>
        /// The order of these values is the order the choices are declared in; adding one in the
        /// middle renumbers the ones after it.
        /// </summary>
        None,            // Do not validate
        RequiredIfPresent, // Only validate if present
        Required, // Report error if value missing
        WarnIfNotPresent, // Only report as warning if missing
        Ignored, // Record is not validated at all
    };
}
