using System.Windows.Forms;

namespace Infralution.Controls
{
    /// <summary>
    /// Event handler for the ValidateTextError event
    /// </summary>
    public delegate void ValidateTextErrorHandler(object sender, ValidateTextErrorEventArgs e);

    /// <summary>
    /// Event handler for the GetItemText event
    /// </summary>
    public delegate void GetItemTextHandler(object sender, GetItemTextEventArgs e);
}
