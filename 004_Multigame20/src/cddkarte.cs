using System;
using System.Windows.Forms;

namespace Multigame_2._0
{
    /// <summary>
    /// A memory card: lbRechnung holds its number or sum and stays hidden until the card is
    /// turned.
    /// </summary>
    public partial class cddkarte : UserControl
    {
        public cddkarte()
        {
            InitializeComponent();
        }

        private void lbRechnung_Click(object sender, EventArgs e)
        {
            // A click on the shown text counts as a click on the card.
            OnClick(e);
        }
    }
}
