/*
 * Gives IRecord61 fourteen get/set properties: an int processing code, an x9Amount and otherwise
 * strings.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord61 : IRecord
    {
        string RecordUsageIndicator { get; set; }
        string AuxOnUs { get; set; }
        int ExternalProcessingCode { get; set; }
        string PostingBankRoutingNumber { get; set; }
        string PostingBankAccountNumber { get; set; }
        x9Amount Amount { get; set; }
        string ItemSequenceNumber { get; set; }
        string DocumentationTypeIndicator { get; set; }
        string AccountTypeCode { get; set; }
        string SourceOfWorkCode { get; set; }
        string WorkType { get; set; }
        string DebitCredit { get; set; }
        string Reserved { get; set; }
        string ProcessControl { get; set; }

        /// <summary>
        /// HasDocumentationType and HasWorkType are the only get-only members here. Callers can
        /// test them but cannot set them through this interface.
        /// </summary>
        bool HasDocumentationType { get; }

        bool HasWorkType { get; }
    }
}
