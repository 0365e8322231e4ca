/*
 * Names routing number layouts by letter pattern, giving each its own bit from 0x01 to 0x80, and
 * declares a delegate that returns a style for given RoutingNumberData.
 */
namespace x9View.Fields
{
    public enum RoutingNumberStyle
    {
        TTTTAAAAC = 0x01,
        TTTT_AAAA = 0x02,
        TTTTT_FFF = 0x04,
        OOOOOSXXX = 0x08,
        OOORRSDDD = 0x10,
        bTTTTAAAA = 0x20,
        NNNNNNNNN = 0x40,
        CPOORSNNN = 0x80,
    };

    internal delegate RoutingNumberStyle fnStyleGetter(RoutingNumberData rn);
}
