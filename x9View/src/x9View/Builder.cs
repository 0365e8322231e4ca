/*
 * Declares the callback type that receives a BaseRecord on generate.
 */
using System.Windows.Forms;

namespace x9View
{
    #region Delegates
    public delegate void fnOnGenerate(BaseRecord rec);
    #endregion
}
