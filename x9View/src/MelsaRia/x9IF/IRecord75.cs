/*
 * Gives IRecord75 eight get/set properties. ID is the only long, the sequence number and bundle
 * count are int, and the three amounts are x9Amount.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord75 : IRecord
    {
        string RoutingNumber { get; set; }
        int SequenceNumber { get; set; }
        int BundleCount { get; set; }
        long ID { get; set; }
        x9Amount DebitAmount { get; set; }
        x9Amount CreditAmount { get; set; }
        x9Amount Amount { get; set; }
        string Reserved { get; set; }
    }
}
