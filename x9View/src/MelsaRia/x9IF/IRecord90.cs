/*
 * Gives IRecord90 eleven get/set properties. Counts are int, the three amounts are x9Amount,
 * SettlementDate is an x9Date, and ECEInstitution and Reserved are strings.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord90 : IRecord
    {
        int BundleCount { get; set; }
        int ItemCount { get; set; }
        x9Amount Amount { get; set; }
        int ImageCount { get; set; }
        string ECEInstitution { get; set; }
        x9Date SettlementDate { get; set; }
        string Reserved { get; set; }
        int DebitItemCount { get; set; }
        x9Amount DebitAmount { get; set; }
        int CreditItemCount { get; set; }
        x9Amount CreditAmount { get; set; }
    }
}
