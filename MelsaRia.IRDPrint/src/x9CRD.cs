/*
 * An IRD job whose runtime type flags it as CRD when printed.
 */
using System;

namespace MelsaRia.IRDPrint
{
    public class x9CRD : x9IRD
    {
        public x9CRD(String file)
            : base(file)
        {
        }
    }
}
