/*
 * Reads a date field's text with the format held on its Date settings and checks it against a date
 * window built from those settings. IsValid and Date parse the text the same way, with the current
 * culture as provider. Analyze rebuilds the allowed range from the clock on each call, so the same
 * text can pass on one day and fail on a later one. UseDefault fills a required field with today's
 * date.
 */
namespace x9View.Fields
{
    using System;
    using System.Globalization;

    /// <summary>
    /// A date amp field.
    /// </summary>
    internal class DateData : FieldData
    {
      public DateData(BaseRecord rec, Field parameters)
        : base(rec, parameters)
      {
      }

      /// <summary>
      /// Gets an indication of whether the field data is a valid date.
      /// </summary>
      /// <value>true if data is a valid date; otherwise, false.</value>
      public bool IsValid
      {
        get
        {
              var field = (Date)m_data;
              string format = field.Format;
              DateTime value;
              return DateTime.TryParseExact(this.Text, format, null, DateTimeStyles.AssumeLocal, out value);
        }
      }

      /// <summary>
      /// Gets or sets the number.
      /// </summary>
      /// <value>The number.</value>
      public x9Date Date
      {
        get
        {
              var field = (Date)m_data;
              string format = field.Format;
              DateTime value;
              if (!DateTime.TryParseExact(this.Text, format, null, DateTimeStyles.AssumeLocal, out value))
              {
                  // Text that does not parse gives default DateTime, which equals
                  // DateTime.MinValue, so writing that value back through the setter stores empty
                  // text.
                  value = new DateTime();
              }
              return value;
        }
        set
        {
              if (value == DateTime.MinValue)
              {
                  Text = "";
              }
              else
              {
                  Text = ((DateTime)value).ToString("yyyyMMdd");
              }
        }
      }

        /// <summary>
        /// Validate that the field conforms to x9 specifications.
        /// </summary>
        public override void Analyze()
      {
        var number = (Date)m_data;

        ClearError(ID, number.ValidateError);

        base.Analyze();

        if (RequiresValidation)
        {
              DateTime minimum;
              DateTime maximum;
              DateTime now = DateTime.Now;
              if (number.DaysPrior >= 0)
              {
                  // With DaysPrior at 0 or more, the lower bound is today at midnight minus that
                  // many days; DaysPrior 30 accepts dates from 30 days ago on. A negative value
                  // falls back to the fixed Minimum.
                  minimum = new DateTime(now.Year, now.Month, now.Day).AddDays(number.DaysPrior * -1);
              }
              else
              {
                  minimum = number.Minimum;
              }
              if (number.DaysAfter >= 0)
              {
                  maximum = new DateTime(now.Year, now.Month, now.Day).AddDays(number.DaysAfter);
              }
              else
              {
                  // When DaysAfter is negative this bound only reaches the message; the check
                  // below never compares against it.
                  maximum = now;
              }

              DateTime value;
              string format = number.Format;
              // Rejected when the text does not parse in the field's format, lies before the
              // minimum, or, only when DaysAfter is set, lies after the maximum. Both bounds are
              // inclusive.
              if (!DateTime.TryParseExact(this.Text, format, null, DateTimeStyles.AssumeLocal, out value) || value < minimum || (number.DaysAfter >= 0 && value > maximum))
              {
                  // The "before {1}" part is added only when the upper bound is actually checked;
                  // minimum and maximum are passed after the message.
                  string message = format + " for any valid date after {0}";
                  if (number.DaysAfter >= 0)
                  {
                      message += " and before {1}";
                  }
                  LogAnalyzeError(ID, number.ValidateError, message, minimum, maximum, IsWarning);
              }
        }
      }

      /// <summary>
      /// Suggest a default value for the field based on the specified field criteria.
      /// </summary>
      public override void UseDefault()
      {
        // Only a required field whose data type has IsBlank false gets a default: the current
        // local date in the field's Format.
        if (m_data.ValidationCriteria == x9View.ValidationCriteria.Required && !m_data.DataType.IsBlank)
        {
                var number = (Date)m_data;
                string format = number.Format;
                Text = DateTime.Now.ToString(format);
        }
      }

      /// <summary>
      /// One identifier per class, new on each run; it tags the errors this class clears and logs.
      /// </summary>
      public static Guid ID = Guid.NewGuid();
    }
}
