namespace x9View.Validation_Rules
{
	/// <summary>
	/// Wraps a single operand and forwards propagation-path and record add, modify, delete and restore
	/// notifications to it, so subclasses only add their own evaluation.
	/// </summary>
	internal abstract class Operator_Unary : RuleComponent
	{
		protected RuleComponent m_l;

		/// <summary>
		/// The standard argument is unused here; overrides can use it to validate the operand.
		/// </summary>
		public virtual void Set(Standard standard, RuleComponent l)
		{
			m_l = l;
		}

		public override void ComputePropagationPath(Standard standard, FieldIndex target, string hint, fnGotPath fn)
		{
			m_l.ComputePropagationPath(standard, target, hint, fn);
		}

		public override void OnAdd(BaseRecord rec)
		{
			m_l.OnAdd(rec);
		}

		public override void OnModify(BaseRecord rec, FieldIndex field, string oldValue, string newValue)
		{
			m_l.OnModify(rec, field, oldValue, newValue);
		}

		public override void OnDelete(BaseRecord rec)
		{
			m_l.OnDelete(rec);
		}

		public override void OnRestore(BaseRecord rec)
		{
			m_l.OnRestore(rec);
		}
	}
}
