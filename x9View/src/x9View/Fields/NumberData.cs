/*
 * Keeps a numeric field's text next to a calculated value supplied from elsewhere, and reports a
 * mismatch, a zero, or a value outside the configured limits. The calculated value counts only
 * after CalculatedNumber has been assigned; until then IsEqual is true and Analyze logs nothing.
 * Update and Set(long) save the previous text so that Restore can put it back once.
 */
namespace x9View.Fields
{
    using System;

    /// <summary>
    /// A numeric amp field.
    /// </summary>
    public class NumberData : FieldData
    {
        /// <summary>
        /// Meaningful only once m_isSet is true; Reset returns it to 0.
        /// </summary>
        public long m_calculatedNumber;
        private string m_numberBeforeUpdate;
        /// <summary>
        /// Set by any assignment to CalculatedNumber, even one that leaves the value unchanged;
        /// cleared only by Reset.
        /// </summary>
        private bool m_isSet;

        public NumberData(BaseRecord rec, Field parameters)
          : base(rec, parameters)
        {
          m_calculatedNumber = 0;
          m_isSet = false;
        }

        public override void Reset()
        {
            m_calculatedNumber = 0;
            m_numberBeforeUpdate = null;
            m_isSet = false;
            base.Reset();
        }

        public override void Restore()
        {
            // Restore works once per saved change: the saved text is cleared after use, so a
            // second call does nothing.
            if (m_numberBeforeUpdate != null)
            {
                Set(m_numberBeforeUpdate, false);
                m_numberBeforeUpdate = null;
            }
        }

        public static implicit operator long(NumberData r)
        {
            return r.Number;
        }

        /// <summary>
        /// The long-to-int cast runs unchecked by default, so numbers outside the int range keep
        /// only their low 32 bits.
        /// </summary>
        public static implicit operator int(NumberData r)
        {
            return (int)r.Number;
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        public override long Number
        {
          get
          {
            long l;
            if (!Int64.TryParse(Text, out l))
            {
              // Text that is not an integer, including empty text, reads as 0, so IsZero is also
              // true for it.
              l = 0;
            }

            return l;
          }
          set
          {
              Text = value.ToString();
          }
        }

        /// <summary>
        /// Sets the number.
        /// </summary>
        /// <value>The number.</value>
        public long CalculatedNumber
        {
          get
          {
            return m_calculatedNumber;
          }
          set
          {
            if (m_calculatedNumber != value)
            {
              m_calculatedNumber = value;
              // The text itself has not changed, so the edit is reported with the same old and new
              // text.
              OnEdit(Text, Text);
            }
            m_isSet = true;
          }
        }

        /// <summary>
        /// Gets an indication of whether the number equals the calculated number.
        /// </summary>
        /// <value>true if the data equals the calculated data; otherwise, false.</value>
        public bool IsEqual
        {
          get
          {
            // True until a calculated value is set, so Update and Analyze treat the field as
            // matching. Once set, text "120" against a calculated 125 gives false.
            return !m_isSet || this.Number == this.CalculatedNumber;
          }
        }

        /// <summary>
        /// Gets an indication of whether the number is zero.
        /// </summary>
        /// <value>true if the number is zero; otherwise, false.</value>
        public bool IsZero
        {
            get
            {
                return this.Number == 0;
            }
        }

        public void Set(long value)
        {
            // Saving the old text first lets Restore undo this change.
            m_numberBeforeUpdate = Text;
            Set(value.ToString(), true);
            OnEdit(m_numberBeforeUpdate, Text);
        }

        /// <summary>
        /// Suggest a possible value for the field based on other field data.
        /// </summary>
        public override void Update()
        {
            // Nothing is written when no mismatch code is configured or the text already equals
            // the calculated number.
            if (((Number)m_data).Code != x9Code.None && !this.IsEqual)
            {
              m_numberBeforeUpdate = Text;
              Set(CalculatedNumber.ToString(), true);
              OnEdit(m_numberBeforeUpdate, Text);
            }
        }

        /// <summary>
        /// Validate that the field conforms to x9 specifications.
        /// </summary>
        public override void Analyze()
        {
            if (Parent.IsDeleted)
            {
                return;
            }

            BeginUpdate();

            try
            {
                var number = (Number)m_data;

              // All four error kinds are cleared first, so results from an earlier pass do not
              // linger when none of them applies now.
              ClearError(ID, number.Code);
              ClearError(ID, number.ZeroCode);
              ClearError(ID, ampCode.UnderLimit);
              ClearError(ID, ampCode.OverLimit);

              if (ApplicationSettings.GetSettings().IsAnalysisEnabled && Parent.File.ImageFile.IsLoaded)
              {
                base.Analyze();
                // The checks exclude one another in priority order: a mismatch hides zero and
                // limit errors, and zero hides limit errors; only the first that matches is
                // logged.
                if (this.m_isSet && this.RequiresValidation && this.IsOK)
                {
                  if (number.Code != x9Code.None && !this.IsEqual)
                  {
                    this.LogAnalyzeError(ID, number.Code, m_calculatedNumber, IsWarning);
                  }
                  else if (number.ZeroCode != x9Code.None && this.IsZero)
                  {
                    this.LogAnalyzeError(ID, number.ZeroCode, (object[])null, IsWarning);
                  }
                  else if (number.Minimum != long.MinValue && this.Number < number.Minimum)
                  {
                    this.LogAnalyzeError(ID, ampCode.UnderLimit, number.Minimum, IsWarning);
                  }
                  else if (number.Maximum != long.MaxValue && this.Number > number.Maximum)
                  {
                    this.LogAnalyzeError(ID, ampCode.OverLimit, number.Maximum, IsWarning);
                  }
                }
              }
            }
            catch (Exception)
            {
            }

            // Exceptions in the checks are swallowed above, so EndUpdate is still reached and
            // every BeginUpdate keeps its pair.
            EndUpdate();
        }

		/// <summary>
		/// Shared by all NumberData instances and new on each run; tags the errors this class
		/// clears and logs.
		/// </summary>
		public static Guid ID = Guid.NewGuid();
	}
}
