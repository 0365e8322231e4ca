using System.Collections.Generic;

namespace x9View
{
    /// <summary>
    /// An object that groups records and other objects: the file, a cash letter, a bundle, an item
    /// or an image view. Adding, deleting and restoring a child runs the standard's hooks of this
    /// object and of every object above it, so the calculated totals follow the tree.
    /// </summary>
    public abstract class x9Obj : x9EnumerableObject
    {
        /// <summary>
        /// The standard's description of this kind of object; set by each derived constructor.
        /// </summary>
        protected StaticObjectData m_objData;

        private readonly List<x9EnumerableObject> m_components = new List<x9EnumerableObject>();

        /// <summary>
        /// Only stores the parent; the caller adds the new object with AddChild when it is built.
        /// </summary>
        protected x9Obj(x9Obj parent)
        {
            Parent = parent;
        }

        public Standard Standard { get { return m_objData.Standard; } }
        public int AbsoluteIndex { get; set; }
        public int RelativeIndex { get; set; }
        public int Index { get { return AbsoluteIndex; } }
        public bool IsDeleted { get; set; }
        public bool IsCanadian { get { return m_objData.IsCanadian(this); } }

        public override List<x9EnumerableObject> Components { get { return m_components; } }

        public abstract BaseRecord Header { get; }
        public abstract BaseRecord Control { get; }

        public virtual bool IsActionable { get { return false; } }
        public virtual bool IsRemovable { get { return false; } }

        public override bool IsModified
        {
            get
            {
                foreach (x9EnumerableObject child in m_components)
                    if (child.IsModified) return true;
                return false;
            }
        }

        /// <summary>
        /// Takes records beg to end-1. Generated records are inserted into recList and counted in
        /// added; consumed counts every record claimed, inserted ones included.
        /// </summary>
        public abstract void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext);

        public virtual void AddChild(x9EnumerableObject obj)
        {
            obj.Parent = this;
            m_components.Add(obj);
            BaseRecord rec = obj as BaseRecord;
            if (rec != null)
                rec.Standard.RuleEngine.OnAdd(rec);
            OnAdd(obj);
        }

        /// <summary>
        /// Marks this object and its children deleted; what is already deleted is left alone, so
        /// no total is taken off twice.
        /// </summary>
        public override void Delete()
        {
            if (IsDeleted)
                return;
            IsDeleted = true;
            foreach (x9EnumerableObject child in m_components)
            {
                x9Obj obj = child as x9Obj;
                BaseRecord rec = child as BaseRecord;
                if (obj != null)
                    obj.Delete();
                else if (rec != null && !rec.IsDeleted)
                    rec.Delete();
            }
            base.Delete();
        }

        /// <summary>
        /// Undoes Delete for this object and its children. The objects above it come back too,
        /// with their header and control records only, so a saved file keeps the frame around it.
        /// An object that came back as such a frame still brings back its deleted children.
        /// </summary>
        public void Restore()
        {
            bool wasDeleted = IsDeleted;
            if (wasDeleted)
            {
                Parent?.RestoreFrame();
                IsDeleted = false;
            }
            foreach (x9EnumerableObject child in m_components)
            {
                x9Obj obj = child as x9Obj;
                BaseRecord rec = child as BaseRecord;
                if (obj != null)
                    obj.Restore();
                else if (rec != null && rec.IsDeleted)
                    rec.Restore();
            }
            if (wasDeleted)
                Parent?.OnRestore(this);
        }

        private void RestoreFrame()
        {
            if (!IsDeleted)
                return;
            Parent?.RestoreFrame();
            IsDeleted = false;
            if (Header != null && Header.IsDeleted)
                Header.Restore();
            if (Control != null && Control.IsDeleted)
                Control.Restore();
            Parent?.OnRestore(this);
        }

        public override void Analyze(AnalyzeContext analyzeContext, bool doChildren)
        {
            if (doChildren)
                foreach (x9EnumerableObject child in m_components)
                    child.Analyze(analyzeContext, doChildren);
        }

        public override void OnGenerate()
        {
            foreach (x9EnumerableObject child in m_components)
                child.OnGenerate();
        }

        public override void Close()
        {
            foreach (x9EnumerableObject child in m_components)
                child.Close();
            m_components.Clear();
        }

        public override void OnAdd(x9EnumerableObject obj)
        {
            m_objData.OnAdd?.Invoke(this, obj);
            Parent?.OnAdd(obj);
        }

        public override void OnDelete(x9EnumerableObject obj)
        {
            m_objData.OnDelete?.Invoke(this, obj);
            Parent?.OnDelete(obj);
        }

        /// <summary>
        /// The standards have no restore hook: a restored object is added back, so the add hooks
        /// run again.
        /// </summary>
        public override void OnRestore(x9EnumerableObject obj)
        {
            m_objData.OnAdd?.Invoke(this, obj);
            Parent?.OnRestore(obj);
        }

        public override void OnModify(BaseRecord rec, int field, string oldValue, string newValue)
        {
            m_objData.OnModify?.Invoke(this, rec, field, oldValue, newValue);
            Parent?.OnModify(rec, field, oldValue, newValue);
        }
    }
}
