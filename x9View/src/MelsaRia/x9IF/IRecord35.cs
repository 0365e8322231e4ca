/*
 * Gives IRecord35 thirteen get/set properties whose names and order match Record35_Fields indices
 * 1 to 13. The record number is an int, the endorsement date is an x9Date, and every other
 * property is a string.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord35 : IRecord
    {
        int ReturnAddendumDRecordNumber  { get; set; }
        string EndorsingBankRoutingNumber  { get; set; }
        x9Date EndorsingBankEndorsementDate  { get; set; }
        string EndorsingBankItemSequenceNumber  { get; set; }
        string TruncationIndicator  { get; set; }
        string EndorsingBankConversionIndicator  { get; set; }
        string EndorsingBankCorrectionIndicator  { get; set; }
        string ReturnReason  { get; set; }
        string EndorsingBankMagneticReadIndicator  { get; set; }
        string EndorsingBankIdentifier  { get; set; }
        string BOFDDepositAccountNumber  { get; set; }
        string UserField  { get; set; }
        string Reserved  { get; set; }
    }
}
