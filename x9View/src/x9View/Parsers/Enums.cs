/*
 * Declares the parser's per-state step callback and the record-processed callback.
 */
using System.Windows.Forms;

namespace x9View.Parsers
{
    internal delegate void StateDelegate(Parser parser, BaseRecord rec);
    public delegate void RecordProcessedDelegate(BaseRecord rec);
}
