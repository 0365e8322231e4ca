/*
 * Declares callbacks that process StaticRecordData, update a Record75 or Record85, and return a
 * yes or no answer for a BaseRecord.
 */
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Windows.Forms;

namespace x9View
{
    public delegate void fnProcessRecord(StaticRecordData srd);

    #region Delegates
    public delegate void fnUpdate75(Record75 r75);
    public delegate void fnUpdate85(Record85 r85);
    public delegate bool fnUseField(BaseRecord br);
    #endregion
}
