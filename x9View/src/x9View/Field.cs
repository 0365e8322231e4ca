/*
 * Describes one field of a record layout: its width, data type, validation level, default, error
 * codes and an optional UseField predicate that decides whether the field is present. Create
 * builds the FieldData value for a record. The checks and Justify defer to the nested Type, which
 * pairs a compiled regular expression with a justification rule. The static helpers pad or cut
 * byte arrays to a width with ASCII zeros or spaces, keeping the right end for right justification
 * and the left end for left justification.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using File_Types;

namespace x9View
{
    public class Field
    {
        //---------------------------------------------------------------------
		public x9Code BlankError { get; set; }
		public string ConvertValue { get; set; }
        public int DataLength { get; set; }
        public Type DataType { get; set; }
		public string Default { get; set; }
        public int Index { get; set; }
        public bool IsReadOnly { get; set; }
		public bool IsReserved { get; protected set; }
		public bool IsWarning { get; set; }
		public x9Code JustifyError { get; set; }
		public JustificationFieldType JustificationFieldType { get; set; }
		/// <summary>
		/// Both the justification rule and Message come from DataType, so they cannot differ per
		/// field for a shared type.
		/// </summary>
		public JustifyType JustifyType => DataType.JustifyType;
		public string Label { get; set; }
        public x9Code SyntaxError { get; set; }
		public bool UpdateOnModify { get; private set; }

		public x9Code ValidateError { get; set; }
        public ValidationCriteria ValidationCriteria { get; set; }
        public Validator Validator { get; set; }
        public string Message => DataType.Message;
        /// <summary>
        /// With no pattern, every value passes; otherwise the whole string must match.
        /// </summary>
        public bool CheckType(string sVal)
        {
            // always true except for special cases, regular expression does all of the work
            if (!DataType.HasPattern) return true;

            return DataType.IsMatch(sVal);
        }

        public bool CheckJustification(string sVal)
        {
            return DataType.IsJustified(sVal);
        }

        public byte[] Justify(byte[] b, int len, bool truncate)
        {
            byte[] bRet = b;
            // Only the three listed justification kinds are handled here; any other JustifyType
            // returns b unchanged, as the same array instance.
            switch (DataType.JustifyType)
            {
                case JustifyType.RightJustifyZeroFilled:
                    bRet = RightJustifyZeroFilled(b, len, truncate);
                    break;
                case JustifyType.LeftJustifyBlankFilled:
                    bRet = LeftJustifyBlankFilled(b, len, truncate);
                    break;
                case JustifyType.RightJustifyBlankFilled:
                    bRet = RightJustifyBlankFilled(b, len, truncate);
                    break;
            }
            return bRet;
        }

        /// <summary>
        /// None is the default type for new fields: it has no pattern and no justification, so
        /// every value passes CheckType and CheckJustification.
        /// </summary>
        private static Type None = new Type();
		/// <summary>
		/// Allows digits only, right-justified with '0' fill. "12a" and an empty string both fail.
		/// </summary>
		public static Type Numeric = new Type(@"^\d+$", false, JustifyType.RightJustifyZeroFilled, "0-9");
		public static Type Any = new Type();

		#region Type
		public class Type
        {
            private Regex regexp = null;

            public string Name { get; set; }

            public bool IsBlank { get; set; }

            public JustifyType JustifyType { get; set; }

            public string Message { get; set; }

            public string Pattern
            {
                // Replaces any earlier expression; null removes it, after which every string
                // matches.
                set
                {
                    regexp = null;
                    if (value != null)
						regexp = new Regex(value, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
				}
            }

            public Type()
            {
                regexp = null;
                IsBlank = false;
                JustifyType = JustifyType.None;
                Message = "";
                Pattern = null;
            }

            /// <summary>
            /// rtol adds RightToLeft matching. Name and IsBlank keep their defaults, and a null
            /// pattern leaves the type without a check.
            /// </summary>
            public Type(string pattern, bool rtol, JustifyType _justifyType, string _message)
            {
                regexp = null;
				if (pattern != null)
				{
					RegexOptions opt = RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline;
					if (rtol)
						opt |= RegexOptions.RightToLeft;
					regexp = new Regex(pattern, opt);
				}
                JustifyType = _justifyType;
                Message = _message;
            }

            /**
            * Do we have a regular expression to check if the data type is correct?
            *
            * @returns True if we have a regular expression to check against.
            */
            public bool HasPattern { get { return regexp != null; } }

            /**
            * Does the specified string match the pattern for the data type?
            *
            * @param s The string to test.
            * @returns True if the string matches the pattern.
            */
            public bool IsMatch(string s)
            {
                bool bRes = true;
                if (regexp != null) {
                    Match m = regexp.Match(s);
                    // The match must cover the whole string, which also holds for patterns without
                    // anchors: an unanchored "\d+" matches only "12" in "12a", so "12a" fails.
                    if (!m.Success || m.Length != s.Length)
                        bRes = false;
                }
                return bRes;
            }

            /**
            * Is the specified string correctly justified for the data type?
            *
            * @param s The string to test.
            * @returns True if the string is correctly justified or does not need justification.
            */
            public bool IsJustified(string s)
            {
                bool bRes = true;
                // RightJustifyBlankFilled forbids trailing whitespace (" 12" passes, "12 " fails),
                // and LeftJustifyBlankFilled forbids leading whitespace. Other types always pass.
                switch (JustifyType)
                {
                    case JustifyType.RightJustifyBlankFilled:
                        bRes = (s.Trim() == s.TrimStart());
                        break;
                    case JustifyType.LeftJustifyBlankFilled:
                        bRes = (s.Trim() == s.TrimEnd());
                        break;
                    case JustifyType.RightJustifyZeroFilled:
                        // For zero-filled numbers, only trailing whitespace is checked after the
                        // leading zeros are removed: "0012" passes, "12  " fails, and an all-space
                        // value also fails because its spaces count as trailing.
                        string t = s.TrimStart('0').TrimEnd();
                        string u = s.TrimStart('0');
                        bRes = (t == u);
                        break;
                }
                return bRes;
            }
        }
        #endregion

        public fnUseField UseField { get; set; }

        /// <summary>
        /// New fields default to the None type, Required validation and the generic conformance and
        /// justification error codes. They have no predicate, so the field is always present.
        /// </summary>
        public Field()
        {
            IsReserved = false;
            IsWarning = false;
            UpdateOnModify = false;

            DataLength = 0;

            DataType  = None;
            
            ValidationCriteria = ValidationCriteria.Required;
            SyntaxError = ampCode.ValueDoesNotConform;
            ValidateError = ampCode.ValueDoesNotConform;
            JustifyError = ampCode.ValueNotJustified;
            BlankError = x9Code.None;
            
            UseField = null;

            Label = "";
        }

        /// <summary>
        /// Subclasses override this to return their own FieldData kind; BaseRecord calls it once
        /// per definition when building Fields.
        /// </summary>
        public virtual FieldData Create(BaseRecord rec)
        {
            return new FieldData(rec, this);
        }

        #region Justification Utility Functions
        private static byte[] RightJustify(byte[] val, int len, byte pad, bool truncate)
        {
            // Returns the input array itself when it already has the right length, or when it is
            // too long and truncate is false. Null or empty input yields len pad bytes.
            byte[] bRes = val;
			if (val == null || val.Length == 0)
			{
				bRes = new byte[len];
				for (int i = 0; i < len; i++)
					bRes[i] = pad;
			}
            else if (val.Length > len)
            {   // the value is too long, truncate it
                if (truncate)
                {
                    bRes = new byte[len];
                    // Truncation drops leading bytes and keeps the last len: "12345" at width 3
                    // becomes "345".
                    int l = val.Length - len;
                    for (int i = 0; i < len; i++)
                        bRes[i] = val[i + l];
                }
            }
            else if (val.Length < len)
            {   // the value is too short, pad it
                bRes = new byte[len];
                // Padding goes on the left: "12" at width 5 with '0' becomes "00012".
                int l = len - val.Length;
                for (int i = 0; i < l; i++)
					bRes[i] = pad;
                val.CopyTo(bRes, l);
            }

            return bRes;
        }

        public static byte[] LeftJustify(byte[] val, int len, byte pad, bool truncate)
        {
            byte[] bRes = val;
			if (val == null || val.Length == 0)
			{
				bRes = new byte[len];
				for (int i = 0; i < len; i++)
					bRes[i] = pad;
			}
            else if (val.Length > len)
            {   // the value is too long, truncate it
                // Truncation keeps the first len bytes: "12345" at width 3 becomes "123".
                if (truncate)
                {
                    bRes = new byte[len];
                    for (int i = 0; i < len; i++)
                        bRes[i] = val[i];
                }
            }
            else if (val.Length < len)
            {   // the value is too short, pad it
                // Padding goes on the right: "AB" at width 4 with spaces becomes "AB  ".
                bRes = new byte[len];
                val.CopyTo(bRes, 0);
                for (int i = val.Length; i < len; i++)
                    bRes[i] = pad;
            }

            return bRes;
        }

        private static byte[] RightJustifyZeroFilled(byte[] val, int len, bool truncate)
        {
            return RightJustify(val, len, 0x30, truncate);
        }

        private static byte[] RightJustifyZeroOrSpaceFilled(byte[] val, int len, bool truncate)
        {
            // An all-space value is padded with spaces and anything else with '0'. An empty array
            // counts as all-space, because the loop never runs.
            bool bRes = true;
            for (int i = 0; i < val.Length; i++)
                if (val[i] != 0x20)
                {
                    bRes = false;
                    break;
                }
            if (bRes)
                return RightJustify(val, len, 0x20, truncate);
            else
                return RightJustify(val, len, 0x30, truncate);
        }

        private static byte[] LeftJustifyZeroFilled(byte[] val, int len, bool truncate)
        {
            return LeftJustify(val, len, 0x30, truncate);
        }

        private static byte[] RightJustifyBlankFilled(byte[] val, int len, bool truncate)
        {
            return RightJustify(val, len, 0x20, truncate);
        }

        private static byte[] LeftJustifyBlankFilled(byte[] val, int len, bool truncate)
        {
            return LeftJustify(val, len, 0x20, truncate);
        }

        private static byte[] DontJustify(byte[] val, int len, bool truncate)
        {
            // Returns val unchanged, ignoring len and truncate.
            return val;
        }
        #endregion
    }
}
