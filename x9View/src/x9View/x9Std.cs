/*
 * Each Fld member takes its value from the matching RecordNN_Fields constant, so a standard name
 * and the project's field key are the same number. Under the key layout in the summary, a field
 * numbered 3 of type 25 would be 25 << 8 | 3, which is 6403.
 */
namespace x9View
{
    /// <summary>
    /// Field keys (record type &lt;&lt; 8 | field number) named after the X9 standard's field names, for
    /// the item rules and the return item.
    /// </summary>
    internal static class x9Std
    {
        internal enum Fld
        {
            DOCUMENTATION_TYPE_INDICATOR                     = Record10_Fields.CashLetterDocumentationTypeIndicator,
            CHECK_DETAIL_DOCUMENTATION_TYPE_INDICATOR        = Record25_Fields.DocumentationTypeIndicator,
            CHECK_DETAIL_ECE_ITEM_SEQUENCE_NUMBER            = Record25_Fields.ECEItemSequenceNumber,
            TRUNCATION_INDICATOR_CHECK_DETAIL_ADDENDUM_A     = Record26_Fields.TruncationIndicator,
            TRUNCATION_INDICATOR_CHECK_DETAIL                = Record28_Fields.TruncationIndicator,
            RETURN_ITEM_RECORD_TYPE                          = Record31_Fields.RecordType,
            RETURN_ITEM_DOCUMENTATION_TYPE                   = Record31_Fields.DocumentationType,
            RETURN_ITEM_ECE_INSTITUTION_ITEM_SEQUENCE_NUMBER = Record31_Fields.ECEItemSequenceNumber,
            /// <summary>
            /// This is the return addendum A record number field, named by its record type.
            /// </summary>
            RECORD_NUMBER_32                                 = Record32_Fields.ReturnAddendumARecordNumber,
            TRUNCATION_INDICATOR_RETURN_ADDENDUM_A           = Record32_Fields.TruncationIndicator,
            RETURN_ADDENDUM_B_RECORD_TYPE                    = Record33_Fields.RecordType,
            /// <summary>
            /// This is the return addendum D record number field of type 35, in the same naming
            /// style as the type 32 entry.
            /// </summary>
            RECORD_NUMBER_35                                 = Record35_Fields.ReturnAddendumDRecordNumber,
            TRUNCATION_INDICATOR_RETURN_ADDENDUM_D           = Record35_Fields.TruncationIndicator,
            ALTERNATE_CHECK_DETAIL_DOCUMENTATION_TYPE        = Record61_Fields.DocumentationTypeIndicator,
            ALTERNATE_CHECK_DETAIL_ECE_ITEM_SEQUENCE_NUMBER  = Record61_Fields.ItemSequenceNumber,
        }
    }
}
