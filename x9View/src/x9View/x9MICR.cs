using MelsaRia.x9IF;

namespace x9View
{
    /// <summary>
    /// The MICR line of an item, read from and written to the item's own fields. A field the record
    /// lacks is passed as null and reads as an empty string.
    /// </summary>
    public class x9MICR : IMICR
    {
        private readonly FieldData m_auxOnUs;
        private readonly FieldData m_epc;
        private readonly FieldData m_routeNumber;
        private readonly FieldData m_checkDigit;
        private readonly FieldData m_onUs;
        private readonly FieldData m_amount;

        public x9MICR(FieldData auxOnUs, FieldData epc, FieldData routeNumber, FieldData checkDigit, FieldData onUs, FieldData amount)
        {
            m_auxOnUs = auxOnUs;
            m_epc = epc;
            m_routeNumber = routeNumber;
            m_checkDigit = checkDigit;
            m_onUs = onUs;
            m_amount = amount;
        }

        private static string Get(FieldData fd) { return fd != null ? fd.Text : ""; }
        private static void Set(FieldData fd, string value) { if (fd != null) fd.Text = value; }
        private static bool Bad(FieldData fd) { return fd != null && fd.AnalyzeState == eObjectState.Error; }

        public string AuxilliaryOnUs { get { return Get(m_auxOnUs); } set { Set(m_auxOnUs, value); } }
        public string Epc { get { return Get(m_epc); } set { Set(m_epc, value); } }

        /// <summary>
        /// The routing number with its check digit when the record keeps the digit apart.
        /// </summary>
        public string RouteNumber
        {
            get { return Get(m_routeNumber) + Get(m_checkDigit); }
            set
            {
                if (m_checkDigit != null && value != null && value.Length > 0)
                {
                    Set(m_routeNumber, value.Substring(0, value.Length - 1));
                    Set(m_checkDigit, value.Substring(value.Length - 1));
                }
                else
                    Set(m_routeNumber, value);
            }
        }

        public string OnUs { get { return Get(m_onUs); } set { Set(m_onUs, value); } }
        public string Amount { get { return Get(m_amount); } set { Set(m_amount, value); } }

        public bool IsBad { get { return IsBad_AuxOnUs || IsBad_Epc || IsBad_RouteNumber || IsBad_OnUs || IsBad_Amount; } }
        public bool IsBad_AuxOnUs { get { return Bad(m_auxOnUs); } }
        public bool IsBad_Epc { get { return Bad(m_epc); } }
        public bool IsBad_RouteNumber { get { return Bad(m_routeNumber) || Bad(m_checkDigit); } }
        public bool IsBad_OnUs { get { return Bad(m_onUs); } }
        public bool IsBad_Amount { get { return Bad(m_amount); } }
        public bool MissingAmount { get { return Amount.Trim().Length == 0; } }

        /// <summary>
        /// The line in reading order: aux on-us, EPC, routing number, on-us and amount, each
        /// trimmed and separated by one space.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3} {4}", AuxilliaryOnUs.Trim(), Epc.Trim(), RouteNumber.Trim(), OnUs.Trim(), Amount.Trim()).Trim();
        }
    }
}
