/*
 * Checks a routing-number field when validation runs. DoValidation joins the field's text with any
 * separate check-digit field and clears this class's earlier errors. ValidateStyle then looks for
 * an allowed style whose pattern the value matches. Only when a style is accepted do the
 * check-digit test (TTTTAAAAC only) and the range test run, and each failure is logged as an
 * analysis error rather than returned. The validator table, regexes, clearer and region lists and
 * ranges are static and shared by every instance; per-field state is DetectedStyle plus the
 * settings read through m_data, and the Text setter splits a value across this field and its
 * check-digit field.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace x9View.Fields
{
	/// <summary>
	///  Field data for a routing number: classifies it by style, and checks
	///  its check digit and range.
	///  Check digit algorithm:
	///  Multiply each digit of the routing number by its multiplier 
    ///  (we use the weights {3, 7, 1, 3, 7, 1, 3, 7,...}. Add each of the 9
    ///  resulting numbers; divide the sum by 10, and the remainder must be 0. 
    /// </summary>
	public class RoutingNumberData : FieldData
	{
        /// <summary>
        /// Holds one weight for each of the first eight digits. The ninth digit is not weighted
        /// here, because CheckDigit computes it rather than summing it.
        /// </summary>
        private static int[] s_multipliers = new int[] { 3, 7, 1, 3, 7, 1, 3, 7 };

		/// <summary>
		/// The signature shared by every style validator. It gets the allowed-style mask and the
		/// value, and returns false at once when its own style bit is absent from the mask.
		/// </summary>
		private delegate bool fnFormatValidator(RoutingNumberStyle style, string rn);

        /// <summary>
        /// The three-digit endings accepted by the OOOOOSXXX and OOORRSDDD validators. Endings 177
        /// and 869 each have their own rule for the preceding digit, and every other entry needs
        /// that digit to be 1.
        /// </summary>
        private static List<string> s_clearerNumbers = new List<string>(new string[]
        {
            "001",
            "002",
            "003",
            "004",
            "006",
            "010",
            "016",
            "039",
            "177",
            "219",
            "815",
            "869",
        } );

        private static Regex s_00000SXXX = new Regex(@"^0{5}\d{4}$", RegexOptions.Compiled);
        private static Regex s_000RRSDDD = new Regex(@"^0{3}\d{6}$", RegexOptions.Compiled);
        /// <summary>
        /// These are the allowed values for the two digits that follow the three leading zeros of
        /// an OOORRSDDD value.
        /// </summary>
        private static List<string> s_regions = new List<string>(new string[]
        { "00", "10", "20", "30", "70", "90", });

        private static Regex s_CP00RSNNN = new Regex(@"^\d{2}0{2}\d{5}$", RegexOptions.Compiled);

        private static Regex s_TTTT_AAAA = new Regex(@"^\d{4}-\d{4}$", RegexOptions.Compiled);

        private static Regex s_TTTTT_FFF = new Regex(@"^\d{5}-\d{3}$", RegexOptions.Compiled);
        
        // A leading space followed by 8 digits.
        private static Regex s_bTTTTAAAA = new Regex(@"^ \d{8}$", RegexOptions.Compiled);

        private static Regex s_TTTTAAAAC = new Regex(@"^\d{9}$", RegexOptions.Compiled);
        
        /// <summary>
        /// Same pattern as s_TTTTAAAAC. The two styles differ only in that a TTTTAAAAC match goes
        /// on to the check-digit test.
        /// </summary>
        private static Regex s_NNNNNNNNN = new Regex(@"^\d{9}$", RegexOptions.Compiled);

        /// <summary>
        /// Holds one entry per style bit. ValidateStyle enumerates them and keeps the first that
        /// accepts, so a value allowed as both TTTTAAAAC and NNNNNNNNN takes whichever of the two
        /// is reached first.
        /// </summary>
        private static Dictionary<RoutingNumberStyle, fnFormatValidator> s_formatValidators
            = new Dictionary<RoutingNumberStyle, fnFormatValidator>
            {
                { RoutingNumberStyle.OOOOOSXXX, Validate_OOOOOSXXX },
                { RoutingNumberStyle.OOORRSDDD, Validate_OOORRSDDD },
                { RoutingNumberStyle.CPOORSNNN, Validate_CPOORSNNN },
                { RoutingNumberStyle.TTTT_AAAA, Validate_TTTT_AAAA },
                { RoutingNumberStyle.TTTTT_FFF, Validate_TTTTT_FFF },

                { RoutingNumberStyle.bTTTTAAAA, Validate_bTTTTAAAA },
                { RoutingNumberStyle.TTTTAAAAC, Validate_TTTTAAAAC },

                { RoutingNumberStyle.NNNNNNNNN, Validate_NNNNNNNNN },
            };

        private static bool Validate_bTTTTAAAA(RoutingNumberStyle style, string rn)
        {
            bool bOk = false;
            if ((style & RoutingNumberStyle.bTTTTAAAA) != 0)
            {
                Match m = s_bTTTTAAAA.Match(rn);
                if (m.Success && m.Length == 9)
                {
                    bOk = true;
                }
            }
            return bOk;
        }

        /// <summary>
        /// Accepts two digits, two zeros, then five digits, where the first digit is 0 or 1, the
        /// second is 1 or 3, and the last three are not 000. Example: 010012345 passes, while
        /// 110012000 fails on its ending.
        /// </summary>
        private static bool Validate_CPOORSNNN(RoutingNumberStyle style, string rn)
        {
            bool ok = false;
            if ((style & RoutingNumberStyle.CPOORSNNN) != 0)
            {
                Match m = s_CP00RSNNN.Match(rn);
                if (m.Success && m.Length == 9)
                {
                    if (rn[0] == '0' || rn[0] == '1')
                    {
                        if (rn[1] == '1' || rn[1] == '3')
                        {
                            if (rn.Substring(6, 3) != "000")
                            {
                                ok = true;
                            }
                        }
                    }
                }
            }
            return ok;
        }

        /// <summary>
        /// Expects five zeros, a digit C, then a clearer number. Example: 000001016 passes, since
        /// 016 needs C = 1; 000005177 fails, because 177 needs C to be 1, 2 or 3.
        /// </summary>
        private static bool Validate_OOOOOSXXX(RoutingNumberStyle style, string rn)
        {
            bool bOk = false;
            if ((style & RoutingNumberStyle.OOOOOSXXX) != 0)
            {
                Match m = s_00000SXXX.Match(rn);
                if (m.Success && m.Length == 9)
                {
                    char C = rn[5];
                    string nnn = rn.Substring(6);
                    if (s_clearerNumbers.Contains(nnn))
                    {
                        if (nnn == "177")
                        {
                            if (C == '1' || C == '2' || C == '3')
                                bOk = true;
                        }
                        else if (nnn == "869")
                        {
                            if (C == '0' || C == '2' || C == '7' || C == '9')
                                bOk = true;
                        }
                        else
                        {
                            if (C == '1')
                                bOk = true;
                        }
                    }
                }
            }
            return bOk;
        }

        /// <summary>
        /// Works like Validate_OOOOOSXXX, but positions 3–4 must also be a region from s_regions.
        /// Example: 000201016 gives region 20, C = 1 and ending 016, so it passes; 000401016 fails
        /// on region 40.
        /// </summary>
        private static bool Validate_OOORRSDDD(RoutingNumberStyle style, string rn)
        {
            bool bOk = false;
            if ((style & RoutingNumberStyle.OOORRSDDD) != 0)
            {
                Match m = s_000RRSDDD.Match(rn);
                if (m.Success && m.Length == 9)
                {
                    string region = rn.Substring(3, 2);
                    string QQQ = rn.Substring(6);
                    char C = rn[5];
                    if (s_clearerNumbers.Contains(QQQ) && s_regions.Contains(region))
                    {
                        if  (QQQ == "177")
                        {
                            if (C == '1' || C == '2' || C == '3')
                                bOk = true;
                        }
                        else if (QQQ == "869")
                        {
                            if (C == '0' || C == '2' || C == '7' || C == '9')
                                bOk = true;
                        }
                        else
                        {
                            if (C == '1')
                                bOk = true;
                        }
                    }
                }
            }
            return bOk;
        }
        
        private static bool Validate_NNNNNNNNN(RoutingNumberStyle style, string rn)
        {
            bool bOk = false;
            if ((style & RoutingNumberStyle.NNNNNNNNN) != 0)
            {
                Match m = s_NNNNNNNNN.Match(rn);
                if (m.Success && m.Length == 9) bOk = true;
            }
            return bOk;
        }

        /// <summary>
        /// The hyphenated styles differ only in where the hyphen sits: TTTT_AAAA expects it after
        /// four digits, TTTTT_FFF after five. In both, the value is nine characters long.
        /// </summary>
        private static bool Validate_TTTT_AAAA(RoutingNumberStyle style, string rn)
        {
            bool bOk = false;
            if ((style & RoutingNumberStyle.TTTT_AAAA) != 0)
            {
                Match m = s_TTTT_AAAA.Match(rn);
                if (m.Success && m.Length == 9) bOk = true;
            }
            return bOk;
        }

        private static bool Validate_TTTTAAAAC(RoutingNumberStyle style, string rn)
        {
            bool bOk = false;
            if ((style & RoutingNumberStyle.TTTTAAAAC) != 0)
            {
                Match m = s_TTTTAAAAC.Match(rn);
                if (m.Success && m.Length == 9) bOk = true;
            }
            return bOk;
        }

        private static bool Validate_TTTTT_FFF(RoutingNumberStyle style, string rn)
        {
            bool bOk = false;
            if ((style & RoutingNumberStyle.TTTTT_FFF) != 0)
            {
                Match m = s_TTTTT_FFF.Match(rn);
                if (m.Success && m.Length == 9) bOk = true;
            }
            return bOk;
        }
        
        /// <summary>
        /// These ranges apply to any routing number field. ValidateRange parses Text's first eight
        /// characters, so 01234567 becomes 1234567, which lies in the second range.
        /// </summary>
        private static Range[] s_commonRanges = new Range[]
        {
            new Range { Lower = 1, Upper = 9999 },
            new Range { Lower = 1000000, Upper = 12999999 },
            new Range { Lower = 21000000, Upper = 32709999 },
            new Range { Lower = 80000000, Upper = 80009999 },
        };
        /// <summary>
        /// Checked only when no common range matched and the field's BelongsToItem setting is
        /// false.
        /// </summary>
        private static Range[] s_itemRanges = new Range[]
        {
            new Range { Lower = 61000000, Upper = 72999999 },
        };


        /// <summary>
        /// Static, so all instances share it. It is passed as the first argument to every
        /// LogAnalyzeError and ClearError call in this class.
        /// </summary>
        private static System.Guid ID = System.Guid.NewGuid();

        /// <summary>
        /// With RequiresValidation false this returns true and leaves style as NNNNNNNNN. Otherwise
        /// a nonzero FieldTypeField overrides the style mask: a type value other than 1 passes with
        /// NNNNNNNNN, while 1 requires TTTTT_FFF or TTTTAAAAC. Without that field, the mask comes
        /// from StyleGetter when one is set, and from Style otherwise.
        /// </summary>
        private bool ValidateStyle(string rn, out RoutingNumberStyle style)
        {   // Classify a nine digit routing number value by style.
            // Return true if it matches one of the allowed styles.
            bool good = true;
            style = RoutingNumberStyle.NNNNNNNNN; 
            RoutingNumber rnf = (RoutingNumber) this.m_data;
            if (this.RequiresValidation)
            {
                good = false;
                if (rnf.FieldTypeField != 0)
                {
                    int fType = (int)(NumberData)Parent.GetFieldData(rnf.FieldTypeField);
                    // A type other than 1 is accepted without checking. Because style stays
                    // NNNNNNNNN, ValidateCheckDigit skips the value too.
                    if (fType != 1)
                    {
                        good = true;
                    }
                    else if (Validate_TTTTT_FFF(RoutingNumberStyle.TTTTT_FFF, rn))
                    {
                        style = RoutingNumberStyle.TTTTT_FFF;
                        good = true;
                    }
                    else if (Validate_TTTTAAAAC(RoutingNumberStyle.TTTTAAAAC, rn))
                    {
                        style = RoutingNumberStyle.TTTTAAAAC;
                        good = true;
                    }
                }
                else
                {
                    RoutingNumberStyle routingNumberFormatProperty = (null != rnf.StyleGetter)
                        ? rnf.StyleGetter(this)
                        : rnf.Style;
                    
                    foreach (KeyValuePair<RoutingNumberStyle, fnFormatValidator> fmtValidator in s_formatValidators)
                    {
                        if (fmtValidator.Value(routingNumberFormatProperty, rn))
                        {
                            style = fmtValidator.Key;
                            good = true;
                            break;
                        }
                    }
                }
                // On failure the message lists every style in the allowed mask, in the enum's
                // value order, with underscores shown as hyphens, e.g. "TTTT-AAAA, TTTTT-FFF".
                if (!good)
                {
                    System.Text.StringBuilder formatError = new System.Text.StringBuilder();
                    // List the allowed styles in the error
                    RoutingNumberStyle routingNumberFormatProperty = (null != rnf.StyleGetter)
                        ? rnf.StyleGetter(this)
                        : rnf.Style;
                    foreach (RoutingNumberStyle fmt in System.Enum.GetValues(typeof(RoutingNumberStyle)))
                    {
                        if ((routingNumberFormatProperty & fmt) != 0)
                        {
                            if (formatError.Length > 0)
                                formatError.AppendFormat(", {0}", fmt.ToString().Replace('_', '-'));
                            else
                                formatError.Append(fmt.ToString().Replace('_', '-'));
                        }
                    }
                    LogAnalyzeError(ID, ampCode.RoutingNumberFormat, formatError, 
                        IsWarning);
                }
            }
            return good;
        }

        private void ValidateCheckDigit(string rn, RoutingNumberStyle detectedStyle)
        {
            // Only TTTTAAAAC carries a check digit; every other detected style returns here.
            if (detectedStyle != RoutingNumberStyle.TTTTAAAAC) return;
            
            RoutingNumber rnf = (RoutingNumber) this.m_data;
            FieldData checkDigitField = null;
            if (rnf.CheckDigitField != 0)
            {
                checkDigitField = Parent.GetFieldData(rnf.CheckDigitField);
            }
            // When a separate check-digit field exists, the error is logged on that field, the one
            // holding the digit.
            FieldData reporter = (checkDigitField != null) ? checkDigitField : this;
            // Skipped when IsOK is false for this field or for its check-digit field, so the
            // comparison only runs on text that passed earlier analysis.
            if (RequiresValidation && IsOK)
            {
                if (checkDigitField != null)
                {
                    if (!checkDigitField.IsOK)
                        return;
                }
                if (rnf.CheckDigitCode != x9Code.None)
                {
                    // rn[8] is compared only when rn contains no hyphen.
                    if (rn.IndexOf('-') == -1)
                    {
                        // rn[8] is the digit as entered, taken from the check-digit field when
                        // that field is separate. CheckDigit derives the expected digit from
                        // Text's first eight characters.
                        if (rn[8] != CheckDigit)
                        {
                            reporter.LogAnalyzeError(ID, rnf.CheckDigitCode, 
                                CheckDigit, IsWarning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when a RangeCode is configured. With RequiresValidation false the value
        /// passes. Otherwise Text's first eight characters must parse as an int and fall in a
        /// common range, or in an item range when BelongsToItem is false. A value that does not
        /// parse, such as 1234-567 from a TTTT-AAAA entry, logs the range error.
        /// </summary>
        private void ValidateRange(string rn)
        {
            RoutingNumber rnf = (RoutingNumber) this.m_data;
            if (rnf.RangeCode != x9Code.None)
            {
                int num;
                bool good = false;
                if (!RequiresValidation)
                {
                    good = true;
                }
                else if (int.TryParse(Text.Substring(0, 8), out num))
                {
                    // The loop keeps scanning after a hit; good only ever changes from false to
                    // true.
                    foreach (Range range in s_commonRanges)
                    {
                        if (range.Contains(num))
                        {
                            good = true;
                        }
                    }
                    if (!good && !rnf.BelongsToItem)
                    {
                        foreach (Range range in s_itemRanges)
                        {
                            if (range.Contains(num))
                            {
                                good = true;
                            }
                        }
                    }
                }
                if (!good)
                {
                    LogAnalyzeError(ID, rnf.RangeCode, (object[])null, IsWarning);
                }
            }
        }

        /// <summary>
        /// Computes the digit that makes the weighted sum of all nine digits a multiple of 10,
        /// reading Text's first eight characters.
        /// </summary>
        private char CheckDigit
        {
            get
            {
                // Bureau of Standards Algorithm for routing numbers
                // Multipliers get cycled: { 3, 7, 1, 3, 7, 1, 3, 7, ... }
                string rn = Text;
                int sum = 0;
                for (int i = 0; i < 8; i++)
                {
                    sum += (rn[i] - '0') * s_multipliers[i];
                }
                // Example: 11111111 gives 3+7+1+3+7+1+3+7 = 32, and 32 % 10 = 2, so the digit is
                // 10 - 2 = 8; with the ninth weight of 1 the total is 40. A remainder of 0 returns
                // '0' rather than 10.
                sum = sum % 10;
                if (sum != 0)
                {
                    return (char) ((10 - sum) + '0');
                }
                return '0';
            }
        }

        public RoutingNumberData(x9View.BaseRecord rec, Field parameters)
            : base(rec, parameters)
        {
            // Starts as NNNNNNNNN, the same value DoValidation resets it to before each run.
            DetectedStyle = RoutingNumberStyle.NNNNNNNNN;
        }

        public RoutingNumberStyle DetectedStyle
        {
            get;
            private set;
        }

        /// <summary>
        /// Reads the Style setting directly; the StyleGetter that ValidateStyle prefers is not
        /// consulted here.
        /// </summary>
        public RoutingNumberStyle StylesAllowed
        {
            get
            {
                return ((RoutingNumber)this.m_data).Style;
            }
        }

        public override string Text
        {
            set
            {
                RoutingNumber me = (RoutingNumber)m_data;

                FieldData checkDigitField = null;
                string trailer = " ";
                // With a separate check-digit field, characters past the eighth go to that field
                // and the first eight are stored here. A value of eight characters or fewer leaves
                // the check-digit field holding a single space. Example: 123456780 stores 12345678
                // here and 0 there.
                if (me.CheckDigitField != 0)
                {
                    checkDigitField = Parent.GetFieldData(me.CheckDigitField);
                    if (value.Length > 8)
                    {
                        trailer = value.Substring(8);
                        value = value.Substring(0, 8);
                    }
                }
                base.Text = value;

                if (checkDigitField != null)
                {
                    checkDigitField.Text = trailer;
                }
            }
            get
            {
                return base.Text;
            }
        }

        /// <summary>
        /// The order matters. Earlier errors are cleared and DetectedStyle is reset before
        /// validating, so a value that now fails the style test keeps neither a stale style nor
        /// stale check-digit or range errors. Check digit and range are tested only after a style
        /// is accepted.
        /// </summary>
        public void DoValidation()
        {
            string rn = Text;
            
            RoutingNumber me = (RoutingNumber)m_data;
            if (me.CheckDigitField != 0)
            {
                // The check-digit field's text is appended so the validators see all nine
                // characters, e.g. 12345678 + 0 gives 123456780.
                rn += Parent.GetFieldData(me.CheckDigitField).Text;
            }
            
            DetectedStyle = RoutingNumberStyle.NNNNNNNNN;

            ClearError(ID, ampCode.RoutingNumberFormat);
            if (me.CheckDigitCode != x9Code.None)
            {
                FieldData checkDigitField = this;
                if (me.CheckDigitField != 0)
                {
                    checkDigitField = Parent.GetFieldData(me.CheckDigitField);
                    
                }
                // The check-digit error is cleared on the same field that ValidateCheckDigit
                // reports to.
                checkDigitField.ClearError(ID, me.CheckDigitCode);
            }
            if (me.RangeCode != x9Code.None)
            {
                ClearError(ID, me.RangeCode);
            }
            if (ValidateStyle(rn, out RoutingNumberStyle style))
            {
                DetectedStyle = style;
                ValidateCheckDigit(rn, style);
                ValidateRange(rn);
            }
        }

        /// <summary>
        /// Shaped as a field-validation callback. The outcome is recorded through logged errors and
        /// DetectedStyle, and the return value is always true.
        /// </summary>
        public static bool Validate(x9EnumerableObject obj, FieldData target, ref object arg)
        {
            RoutingNumberData fd = (RoutingNumberData)target;
            fd.DoValidation();
            return true;
        }
    }
}
