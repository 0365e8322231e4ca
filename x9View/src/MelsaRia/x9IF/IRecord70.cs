/*
 * Gives IRecord70 ten get/set properties. Item, image, debit and credit counts are int, the four
 * totals are x9Amount, and UserField and Reserved are strings.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord70 : IRecord
    {
        int ItemCount { get; set; }
        x9Amount Amount { get; set; }
        x9Amount MICRValidAmount { get; set; }
        int ImageCount { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
        int DebitItemCount { get; set; }
        x9Amount DebitAmount { get; set; }
        int CreditItemCount { get; set; }
        x9Amount CreditAmount { get; set; }
    }
}
