/*
 * Evaluates to the 1-based position of the referenced field's record among the records of its type
 * within the container chosen by m_root, counted in depth-first order.
 */
namespace x9View.Validation_Rules
{
	internal class Variable_Index : Variable
	{
		private RuleToken m_root;

		public Variable_Index(FieldIndex index, RuleToken root) : base(index, true, false)
		{
			m_root = root;
		}

		private bool GetIndex(x9EnumerableObject root, BaseRecord target, ref long index)
		{
			if (root.GetType() == target.GetType())
			{
				index++;
				// The count includes the matching record, so the first record of that type yields
				// 1, and returning true stops the walk there. If the record is never reached, the
				// result is the total count.
				return (root == target);
			}
			else if (root is x9Obj)
			{
				foreach (x9EnumerableObject component in root.Components)
				{
					if (GetIndex(component, target, ref index))
					{
						return true;
					}
				}
			}
			return false;
		}

		public override long EvaluateAsInteger(RuleContext context)
		{
			FieldData field = GetFieldData(context);
			if (field == null)
			{
				throw new MissingComponentException();
			}
			if (!field.IsOK)
			{
				throw new FieldHasErrorsException();
			}
			BaseRecord rec = field.Parent;
			x9Obj root = null;
			switch (m_root)
			{
				case RuleToken.Bundle: root = rec.Bundle; break;
				case RuleToken.CashLetter: root = rec.CashLetter; break;
				case RuleToken.File: root = rec.File; break;
				case RuleToken.Item: root = rec.Item; break;
			}
			long result = 0;
			GetIndex(root, rec, ref result);
			return result;
		}
	}
}
