/*
 * Holds one paper size entry that ties together the ampPAPER, pclPAPER and gdiPAPER identifiers, a
 * display name and the dimensions, which the form table keeps in inches.
 */
using System.Drawing;

namespace MelsaRia.IRDPrint
{
    internal struct PAPER
    {
        public ampPAPER ampID;
        public pclPAPER pclID;
        public gdiPAPER gdiID;
        public string description;
        public SizeF dimensions;

        public PAPER(ampPAPER _ampID, pclPAPER _pclID, gdiPAPER _gdiID, string _description, SizeF _dimensions)
        {
            ampID = _ampID;
            pclID = _pclID;
            gdiID = _gdiID;
            description = _description;
            dimensions = _dimensions;
        }
    }
}
