/*
 * An inclusive integer interval: Contains is true from Lower through Upper, and never true when
 * Lower exceeds Upper.
 */
namespace x9View.Fields
{
    internal class Range
    {
        public int Lower
        {
            get;
            set;
        }

        public int Upper
        {
            get;
            set;
        }

        public bool Contains(int value)
        {
            return value >= Lower && value <= Upper;
        }
    }
}
