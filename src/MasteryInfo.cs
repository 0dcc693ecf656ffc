using System.Windows.Forms;

namespace Configurator
{
    /// <summary>
    /// Workshop details: Form1.queryInfo reads the three text boxes after OK and checks their
    /// lengths itself.
    /// </summary>
    public partial class MasteryInfo : Form
    {
        public MasteryInfo(string workShopName, string tin, string servicemanName)
        {
            InitializeComponent();
            textBox_org.Text = workShopName;
            textBox_INN.Text = tin;
            textBox_master.Text = servicemanName;
        }
    }
}
