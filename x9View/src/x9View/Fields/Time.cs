/*
 * Supplies time fields: Time.Create builds a TimeData, which adds a parse check on top of the base
 * analysis and converts between the field's text and an x9Time through its Time property.
 * Six-character text is read as HHmmss, any other length as HHmm.
 */
using System;
using System.Globalization;
using System.Linq;

namespace x9View.Fields
{
    class Time : Field
    {
        public Time()
        {
        }

        public override FieldData Create(BaseRecord rec)
        {
            return new TimeData(rec, this);
        }
    }

    class TimeData : FieldData
    {
        public TimeData(BaseRecord rec, Field parameters)
            : base(rec, parameters)
        {
        }

        public static System.Guid ID = System.Guid.NewGuid();

        /// <summary>
        /// x9Time overrides basic field Validation by checking for proper time.
        /// </summary>
        public override void Analyze()
        {
            Time me = (Time)m_data;

            // Clearing first means an earlier time error does not survive a value that now parses.
            ClearError(ID, me.ValidateError);
            base.Analyze();
            if (RequiresValidation && IsOK)
            {
                // Example: 0930 parses, while 2360 fails because minutes stop at 59.
                string fmt = Text.Length == 6 ? "HHmmss" : "HHmm";
                DateTime result;
                if (!DateTime.TryParseExact(Text, fmt, null,
                    DateTimeStyles.AssumeLocal, out result))
                {
                    string msg = "hhmm, where hh is hours from 0 - 23 and mm minutes from 0 - 59";
                    LogAnalyzeError(ID, me.ValidateError, msg, IsWarning);
                }
            }
        }

        public x9Time Time
        {
            get
            {
                // A six-character value is parsed as HHmmss; any other length as HHmm.
                string fmt = (Text != null && Text.Length == 6) ? "HHmmss" : "HHmm";
                DateTime result;
                if (!DateTime.TryParseExact(Text, fmt, null,
                    DateTimeStyles.AssumeLocal, out result))
                {
                    // Unparseable text yields default(DateTime), which equals DateTime.MinValue,
                    // so the setter turns it back into an empty string.
                    result = default(DateTime);
                }
                return result;
            }
            set
            {
                if ((DateTime)value != DateTime.MinValue)
                {
                    // Always writes four-digit HHmm text, so seconds are dropped.
                    Text = ((DateTime)value).ToString("HHmm");
                }
                else
                {
                    Text = "";
                }
            }
        }

        /// <summary>
        /// Fills in the current time, only if the field is required.
        /// </summary>
        public override void UseDefault()
        {
            if (m_data.ValidationCriteria == ValidationCriteria.Required)
            {
                if (!m_data.DataType.IsBlank)
                {
                    // DataLength picks the format: 6 gives HHmmss, and anything else gives HHmm.
                    Text = DateTime.Now.ToString((DataLength == 6) ? "HHmmss" : "HHmm");
                }
            }
        }
    }
}
