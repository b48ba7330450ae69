using System.Drawing;
using System.Windows.Forms;

namespace Multigame_2._0
{
    /// <summary>
    /// A balloon that carries a number or an operator in Zahl. It puts itself on the given
    /// screen at (x, y); Ballon moves it up and removes it.
    /// </summary>
    public partial class cddbaloon : UserControl
    {
        public cddbaloon(Panel screen, int x, int y)
        {
            InitializeComponent();
            this.Location = new Point(x, y);
            screen.Controls.Add(this);
        }
    }
}
