/*
 * Gives IRecord40 seven get/set properties in the order of Record40_Fields indices 1 to 7. The
 * item count is an int and the total amount is an x9Amount.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord40 : IRecord
    {
        string DestinationRoutingNumber  { get; set; }
        string LowKeyAccount  { get; set; }
        string HighKeyAccount  { get; set; }
        int TotalItemCount  { get; set; }
        x9Amount TotalItemAmount  { get; set; }
        string UserField  { get; set; }
        string Reserved  { get; set; }
    }
}
