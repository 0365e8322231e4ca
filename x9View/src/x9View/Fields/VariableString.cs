namespace x9View.Fields
{
    class VariableString : Field
    {
        public VariableString() { }

        public override FieldData Create(BaseRecord rec)
        {
            return new VariableStringData(rec, this);
        }

        /// <summary>
        /// Index, within the same record, of the field holding this field's length as text.
        /// </summary>
        public int IndexOfLengthField { get; set; }
    }

    class VariableStringData : FieldData
    {
        public int IndexOfLengthField
        {
            get
            {
                VariableString me = (VariableString)m_data;
                return me.IndexOfLengthField;
            }
        }

        public VariableStringData(BaseRecord rec, Field parameters)
            : base(rec, parameters)
        {
        }

        /// <summary>
        /// TotalLength gets the length of this field. The length is stored in
        /// another field; the length of the value wins when they differ.
        /// </summary>
        public override int TotalLength
        {
            get
            {
                int dataLength;
                // When the length field does not parse, TryParse leaves 0 here.
                int.TryParse(Parent.GetFieldData(IndexOfLengthField).Text, out dataLength);
                // The actual value length wins over the stored length, so a stale length field
                // cannot cut or pad the value.
                if (Value != null && Value.Length != dataLength)
                {
                    dataLength = Value.Length;
                }
                return dataLength;
            }
        }
    }
}
