using System.Windows.Forms;

namespace Multigame_2._0
{
    /// <summary>
    /// A small message box in the games' looks. Its one button closes it with DialogResult.OK.
    /// </summary>
    public partial class cddMessagebox : Form
    {
        public cddMessagebox(string titel, string text, string knopf)
        {
            InitializeComponent();
            this.Text = titel;
            lbl_text.Text = text;
            bt_ok.Text = knopf;
        }
    }
}
