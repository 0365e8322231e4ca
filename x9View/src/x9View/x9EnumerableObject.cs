using System.Collections;
using System.Collections.Generic;
using System.Linq;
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

    /// <summary>
    /// Base of every node of an opened file: records (BaseRecord) and the objects that group them
    /// (x9Obj). Enumerating it walks its children; a record has none.
    /// </summary>
    public abstract class x9EnumerableObject : IEnumerable
    {
        /// <summary>
        /// The object that holds this one; set by x9Obj's constructor and by AddChild.
        /// </summary>
        public x9Obj Parent { get; set; }

        /// <summary>
        /// The children in file order; null for a record.
        /// </summary>
        public virtual List<x9EnumerableObject> Components { get { return null; } }

        public IEnumerator GetEnumerator()
        {
            IEnumerable children = Components;
            return children != null ? children.GetEnumerator() : Enumerable.Empty<x9EnumerableObject>().GetEnumerator();
        }

        // Each level answers for itself by overriding; everything else asks its parent, so a
        // record finds the file, cash letter, bundle, item or view that holds it.
        public virtual x9File File { get { return Parent != null ? Parent.File : null; } }
        public virtual x9CashLetter CashLetter { get { return Parent != null ? Parent.CashLetter : null; } }
        public virtual x9Bundle Bundle { get { return Parent != null ? Parent.Bundle : null; } }
        public virtual x9Item Item { get { return Parent != null ? Parent.Item : null; } }
        public virtual x9CheckView View { get { return Parent != null ? Parent.View : null; } }

        public virtual string Name { get { return GetType().Name; } }
        public virtual bool IsModified { get { return false; } }
        public virtual eObjectState AnalyzeState { get; set; }

        /// <summary>
        /// Tells the parent chain that this object is gone; overrides mark the object first.
        /// </summary>
        public virtual void Delete()
        {
            Parent?.OnDelete(this);
        }

        public virtual void Analyze(AnalyzeContext analyzeContext, bool doChildren)
        {
        }

        public virtual void Close()
        {
        }

        public virtual void OnGenerate()
        {
        }

        // Notifications that travel up the tree; x9Obj runs its standard's hooks on the way.
        public virtual void OnAdd(x9EnumerableObject obj)
        {
        }

        public virtual void OnDelete(x9EnumerableObject obj)
        {
        }

        public virtual void OnRestore(x9EnumerableObject obj)
        {
        }

        public virtual void OnModify(BaseRecord rec, int field, string oldValue, string newValue)
        {
        }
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
