/*
 * Evaluates to the length of a field's text after trimming surrounding whitespace; for example, "
 * AB " gives 2.
 */
using System;

namespace x9View.Validation_Rules
{
	internal class Variable_Length : Variable
	{
		public Variable_Length(FieldIndex index) : base(index, true, false)
		{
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
			return field.Text.Trim().Length;
		}
	}
}
