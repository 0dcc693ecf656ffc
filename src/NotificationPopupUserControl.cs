using System.Windows.Forms;

namespace Configurator
{
    /// <summary>
    /// Form1_Load creates it hidden and adds it to the window; nothing shows it yet.
    /// </summary>
    public class NotificationPopupUserControl : UserControl
    {
    }
}
