/*
 * Represents a field reference inside a validation rule. It records which field it names and
 * whether that field's value can be read as an integer and as a string, and it evaluates the field
 * by looking it up in the rule context. Both evaluation methods reject a missing or erroneous
 * field by throwing an exception.
 */
using System;
using x9View.Fields;

namespace x9View.Validation_Rules
{
	internal class Variable : RuleComponent
	{
		public FieldIndex Field { get; set; }

		private bool m_isInteger;
		private bool m_isString;

		public override bool IsInteger { get { return m_isInteger; } }
		public override bool IsString { get { return m_isString; } }

		public Variable(Standard standard, FieldIndex index)
		{
			Field = index;

			// Determine the type of the variable
			string recordNumberString;
			StaticRecordData staticRecordData;
			int recordNumber = index.RecordNumber;
			// Record numbers are formatted to two digits to match the keys of the static record
			// tables, so record 1 becomes "01".
			recordNumberString = recordNumber.ToString("D2");
			if (standard.GetRecordData(recordNumberString, out staticRecordData) ||
				standard.GetUnsupportedRecordData(recordNumberString, out staticRecordData))
			{
				foreach (Field field in staticRecordData.FieldDefinitions)
				{
					// The first field definition whose index equals the FieldIndex decides the
					// types. Number and Amount fields are integers as well as strings, any other
					// found field is a string only, and an unknown field leaves both false.
					if (field.Index == (int)index)
					{
						if (field is Number || field is Amount)
						{
							m_isInteger = true;
						}
						m_isString = true;
						return;
					}
				}
			}
		}

		public Variable(FieldIndex index, bool isInteger, bool isString)
		{
			Field = index;
			m_isInteger = isInteger;
			m_isString = isString;
		}

		public string GetText(RuleContext context)
		{
			return GetFieldData(context).Text;
		}

		public FieldData GetFieldData(RuleContext context)
		{
			return RuleEngine.LookupField(context, Field);
		}

		public bool Conforms(RuleContext context)
		{
			// Only variable binary data that is valid yet fails conformance returns false. Missing
			// data, or any other field type, counts as conforming.
			VariableBinaryData fd = GetFieldData(context) as VariableBinaryData;
			if (fd != null && fd.IsValid && !fd.Conforms)
			{
				return false;
			}

			return true;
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
			return field.Number;
		}

		public override string EvaluateAsString(RuleContext context)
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
			return field.Text;
		}

		public override void ComputePropagationPath(Standard standard, FieldIndex target, string hint, fnGotPath fn)
		{
			// A variable that is itself the target needs no path unless a hint is given.
			if ((Field != target) || !String.IsNullOrEmpty(hint))
			{
				RuleEngine.ResolvePath(standard, Field, target, hint, fn);
			}
		}
	}
}
