namespace x9View.Fields
{
    using System;

    /// <summary>
    /// A dollar amount amp field.
    /// </summary>
    public class AmountData : FieldData
    {
        private decimal m_calculatedAmount;
        private string m_amountBeforeUpdate;

        public AmountData(BaseRecord rec, Field parameters)
          : base(rec, parameters)
        {
          m_calculatedAmount = 0;
        }

        public override void Reset()
        {
            m_calculatedAmount = 0;
            m_amountBeforeUpdate = null;
            base.Reset();
        }

        public override void Restore()
        {
            if (m_amountBeforeUpdate != null)
            {
                Set(m_amountBeforeUpdate, false);
                m_amountBeforeUpdate = null;
            }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        public x9Amount Amount
        {
            get
            {
                long l;
                // Text holds cents with no decimal point; text that does not parse reads as 0.00.
                if (!long.TryParse(Text, out l))
                {
                    return 0.00M;
                }

                // For example, the text "12345" gives 123.45.
                return l / 100.0M;
            }
            set
            {
                    // Adding 0.5 before truncating rounds to the nearest cent for positive values,
                    // so 1.235 is written as "124". Negative values are not rounded the same way.
                    Text = ((long)(value * 100 + 0.5M)).ToString();
            }
        }

        /// <summary>
        /// Sets the number.
        /// </summary>
        /// <value>The number.</value>
        public x9Amount CalculatedAmount
        {
          get
          {
            return m_calculatedAmount;
          }
          set
          {
            // OnEdit is raised only when the calculated value actually changes; the text itself is
            // left as it is.
            if (m_calculatedAmount != value)
            {
                m_calculatedAmount = value;
                OnEdit(Text, Text);
            }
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
            return (decimal)this.Amount == (decimal)this.CalculatedAmount;
          }
        }

        /// <summary>
        /// Gets an indication of whether the calculated amount is zero.
        /// </summary>
        /// <value>true if the calculated amount is zero; otherwise, false.</value>
        public bool IsZero
        {
            get
            {
                return this.m_calculatedAmount == 0M;
            }
        }

        /// <summary>
        /// Suggest a possible value for the field based on other field data.
        /// </summary>
        public override void Update()
        {
            // Replaces the text with the calculated amount in cents, remembering the old text so
            // Restore can put it back.
            if (((Amount)m_data).Code != x9Code.None)
            {
                m_amountBeforeUpdate = Text;
                Set(((long)(m_calculatedAmount * 100 + 0.5M)).ToString(), true);
                OnEdit(m_amountBeforeUpdate, Text);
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

            var number = (Amount)m_data;

            BeginUpdate();

            try
            {
              // Errors are cleared first, so a value that now passes no longer shows its earlier
              // error.
              ClearError(ID, number.Code);
              ClearError(ID, ampCode.OverLimit);

              if (ApplicationSettings.GetSettings().IsAnalysisEnabled && Parent.File.ImageFile.IsLoaded)
              {
                base.Analyze();
                if (this.RequiresValidation && IsOK)
                {
                  // A mismatch with the calculated total takes priority, so the over-limit check
                  // runs only when there is no mismatch.
                  if (number.Code != x9Code.None && !this.IsEqual)
                  {
                    LogAnalyzeError(ID, number.Code, this.CalculatedAmount, IsWarning);
                  }
                  else if (number.Maximum != long.MaxValue && (decimal)Amount > (decimal)number.Maximum / 100.0M)
                  {
                    LogAnalyzeError(ID, ampCode.OverLimit, new x9Amount((decimal)number.Maximum / 100.0M), IsWarning);
                  }
                }
              }
            }
            catch (Exception)
            {
            }

            EndUpdate();
        }

		public static Guid ID = Guid.NewGuid();
	}
}
