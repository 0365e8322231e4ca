using System.Runtime.Serialization.Formatters.Binary;

namespace x9View
{
    /// <summary>
    /// None is 0, so a message type that was never set reads as None.
    /// </summary>
    public enum x9LogMessageType
    {
        None,
        Parse,
        Analyze,
    }

    #region Delegates
    public delegate void fnOnAdd(x9EnumerableObject target, x9EnumerableObject obj);
    /// <summary>
    /// field is the packed field ID (record type &lt;&lt; 8 | position); oldValue and newValue are
    /// the text before and after the edit.
    /// </summary>
    public delegate void fnOnModify(x9EnumerableObject target, BaseRecord rec, int field, string oldValue, string newValue);
    public delegate void fnOnDelete(x9EnumerableObject target, x9EnumerableObject obj);
    public delegate void fnOnRestore(x9EnumerableObject target, x9EnumerableObject obj);
    /// <summary>
    /// Returns a per-object answer instead of a fixed setting, so the result can vary with each
    /// object checked.
    /// </summary>
    public delegate bool fnIsCanadian(x9EnumerableObject obj);
    #endregion
}
