/*
 * An IRD job whose runtime type flags an images-only print.
 */
using System;

namespace MelsaRia.IRDPrint
{
    public class x9Images : x9IRD
    {
        public x9Images(String file)
            : base(file)
        {
        }
    }
}
