/*
 * Exposes the digital-certificate fields of one record as typed properties over field objects that
 * BaseRecord owns, built from the StaticRecordData given to the constructor. Each private accessor
 * looks its field up on every use by casting a Record64_Fields value to int for GetFieldData. The
 * public properties then read or write that field's Text, Number or Data directly, and nothing is
 * cached in this class.
 */
using MelsaRia.x9IF;

namespace x9View
{
    class Record64 : BaseRecord, IRecord64
    {
        FieldData DigitalCertFormatFieldData { get { return GetFieldData((int)Record64_Fields.DigitalCertFormat); } }
        /// <summary>
        /// The as casts give null when the stored field is not of the named subclass, and the
        /// property using that accessor would then throw NullReferenceException.
        /// </summary>
        Fields.NumberData DigitalCertDNLengthFieldData { get { return GetFieldData((int)Record64_Fields.DigitalCertDNLength) as Fields.NumberData; } }
        Fields.NumberData DigitalCertSNLengthFieldData { get { return GetFieldData((int)Record64_Fields.DigitalCertSNLength) as Fields.NumberData; } }
        Fields.NumberData DigitalCertLengthFieldData { get { return GetFieldData((int)Record64_Fields.DigitalCertLength) as Fields.NumberData; } }
        Fields.VariableStringData DigitalCertDNFieldData { get { return GetFieldData((int)Record64_Fields.DigitalCertDN) as Fields.VariableStringData; } }
        Fields.VariableStringData DigitalCertSNFieldData { get { return GetFieldData((int)Record64_Fields.DigitalCertSN) as Fields.VariableStringData; } }
        Fields.VariableBinaryData DigitalCertFieldData { get { return GetFieldData((int)Record64_Fields.DigitalCert) as Fields.VariableBinaryData; } }

        public string DigitalCertFormat
        {
            get { return DigitalCertFormatFieldData.Text; }
            set { DigitalCertFormatFieldData.Text = value; }
        }

        /// <summary>
        /// Number is narrowed to int by an explicit cast. This setter leaves DigitalCertDN as it
        /// is, because the length and the name are separate fields that are not kept in step here.
        /// </summary>
        public int DigitalCertDNLength
        {
            get { return (int)DigitalCertDNLengthFieldData.Number; }
            set { DigitalCertDNLengthFieldData.Number= value;}
        }

        public int DigitalCertSNLength
        {
            get { return (int)DigitalCertSNLengthFieldData.Number; }
            set { DigitalCertSNLengthFieldData.Number = value; }
        }

        public int DigitalCertLength
        {
            get { return (int)DigitalCertLengthFieldData.Number; }
            set { DigitalCertLengthFieldData.Number = value; }
        }

        public string DigitalCertDN
        {
            get { return DigitalCertDNFieldData.Text; }
            set { DigitalCertDNFieldData.Text= value; }
        }

        /// <summary>
        /// The serial number follows the same pattern: its text and DigitalCertSNLength are
        /// independent fields.
        /// </summary>
        public string DigitalCertSN
        {
            get { return DigitalCertSNFieldData.Text; }
            set { DigitalCertSNFieldData.Text = value; }
        }

        /// <summary>
        /// The certificate bytes come from VariableBinaryData.Data, and setting them does not
        /// change DigitalCertLength.
        /// </summary>
        public byte[] DigitalCert
        {
            get { return DigitalCertFieldData.Data; }
            set { DigitalCertFieldData.Data = value; }
        }

        public Record64(StaticRecordData recData) : base(recData)
        {

        }    // end of constructor
    }    // end of class
}    // end of namespace
