namespace x9View.Fields
{
    using File_Types;

    internal class VariableBinary : Field
    {
        public VariableBinary() : base()
        {
        }

        /// <summary>
        /// Create a corresponding field data object.
        /// </summary>
        /// <param name="rec">The record.</param>
        /// <returns>A field data object.</returns>
        public override FieldData Create(BaseRecord rec)
        {
            return new VariableBinaryData(rec, this);
        }

        /// <summary>
        /// Index of the sibling field in the same record that holds this field's byte length.
        /// </summary>
        public int IndexOfLengthField
        {
            get;
            set;
        }

        /// <summary>
        /// File extension used for the binary data.
        /// </summary>
        public string FileExt
        {
            get;
            set;
        }
    }
}
