/*
 * Gives IRecord85 seven get/set properties: a routing number, three x9Amount totals, an int item
 * count and two string fields.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord85 : IRecord
    {
        string RoutingNumber { get; set; }
        x9Amount Amount { get; set; }
        int ItemCount { get; set; }
        x9Amount DebitAmount { get; set; }
        x9Amount CreditAmount { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
    }
}
