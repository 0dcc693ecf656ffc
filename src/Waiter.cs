using System.Windows.Forms;

namespace Configurator
{
    /// <summary>
    /// Shown modally by Form1.button_write_Click while the device adapts; it closes only after
    /// Form1 has set isExit.
    /// </summary>
    public partial class Waiter : Form
    {
        public bool isExit = false;

        public Waiter()
        {
            InitializeComponent();
        }

        private void Waiter_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !isExit;
        }
    }
}
