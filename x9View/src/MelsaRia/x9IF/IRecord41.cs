/*
 * Gives IRecord41 six get/set properties matching Record41_Fields indices 1 to 6. The count is an
 * int, the amount an x9Amount, and the rest are strings.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord41 : IRecord
    {
        string DestinationRoutingNumber  { get; set; }
        string NonHitIndicator  { get; set; }
        int TotalItemCount  { get; set; }
        x9Amount TotalItemAmount  { get; set; }
        string UserField  { get; set; }
        string Reserved  { get; set; }
    }
}
