/*
 * Base class for operators with a left and a right operand. Set stores both operands.
 * Propagation-path computation and record add, modify, delete and restore events are forwarded to
 * both children, left first, so every leaf component in the tree receives them.
 */
namespace x9View.Validation_Rules
{
    internal abstract class Operator_Binary : RuleComponent
    {
        protected RuleComponent m_l;
        protected RuleComponent m_r;

        /// <summary>
        /// Must be called before any evaluation or forwarding, because every member dereferences
        /// m_l and m_r.
        /// </summary>
        public virtual void Set(Standard standard, RuleComponent l, RuleComponent r)
        {
            m_l = l;
            m_r = r;
        }

        /// <summary>
        /// Both subtrees report their source fields through the same callback, so the rule's paths
        /// are the union of both sides' paths.
        /// </summary>
        public override void ComputePropagationPath(Standard standard, FieldIndex target, string hint, fnGotPath fn)
        {
            m_l.ComputePropagationPath(standard, target, hint, fn);
            m_r.ComputePropagationPath(standard, target, hint, fn);
        }

        public override void OnAdd(BaseRecord rec)
        {
            m_l.OnAdd(rec);
            m_r.OnAdd(rec);
        }
        public override void OnModify(BaseRecord rec, FieldIndex field, string oldValue, string newValue)
        {
            m_l.OnModify(rec, field, oldValue, newValue);
            m_r.OnModify(rec, field, oldValue, newValue);
        }
        public override void OnDelete(BaseRecord rec)
        {
            m_l.OnDelete(rec);
            m_r.OnDelete(rec);
        }
        public override void OnRestore(BaseRecord rec)
        {
            m_l.OnRestore(rec);
            m_r.OnRestore(rec);
        }
    }
}
