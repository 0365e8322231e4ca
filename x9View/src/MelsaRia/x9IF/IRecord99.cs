/*
 * Gives IRecord99 nine get/set properties. The three counts are int, the debit, credit and overall
 * amounts are x9Amount, and the contact name, phone number and Reserved are strings.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord99 : IRecord
    {
        int CashLetterCount { get; set; }
        int RecordCount { get; set; }
        int ItemCount { get; set; }
        x9Amount DebitAmount { get; set; }
        string ImmediateOriginContactName { get; set; }
        string ImmediateOriginContactPhoneNumber { get; set; }
        x9Amount CreditAmount { get; set; }
        x9Amount Amount { get; set; }
        string Reserved { get; set; }
    }
}
