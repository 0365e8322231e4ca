/*
 * Evaluates to how many records of the same type as the referenced field's record exist inside one
 * enclosing container (bundle, cash letter, file or item), chosen by m_root.
 */
namespace x9View.Validation_Rules
{
	internal class Variable_Count : Variable
	{
		private RuleToken m_root;

		public Variable_Count(FieldIndex index, RuleToken root) : base(index, true, false)
		{
			m_root = root;
		}

		private void GetCount(x9EnumerableObject root, BaseRecord target, ref long count)
		{
			// A record of the target's type is counted and not searched further. Only x9Obj nodes
			// are descended into, depth first.
			if (root.GetType() == target.GetType())
			{
				count++;
				return;
			}
			else if (root is x9Obj)
			{
				foreach (x9EnumerableObject component in root.Components)
				{
					GetCount(component, target, ref count);
				}
			}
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
			GetCount(root, rec, ref result);
			return result;
		}
	}
}
