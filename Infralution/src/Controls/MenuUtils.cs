using System.Windows.Forms;

namespace Infralution.Controls
{
    /// <summary>
    /// Event handler for the MruMenuItemClick event
    /// </summary>
    public delegate void MruMenuItemClickedHandler(object sender, MruMenuItemClickedEventArgs e);
}
