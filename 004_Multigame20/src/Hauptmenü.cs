using System;
using System.IO;
using System.Windows.Forms;

namespace Multigame_2._0
{
    public partial class Hauptmenü : Form
    {
        public Hauptmenü()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the screen of the pressed menu button on top of the menu. Each screen leaves again
        /// with Controls.Remove and is then disposed.
        /// </summary>
        public void cddbutton_Click(object sender, EventArgs e)
        {
            UserControl screen = null;
            if (sender == bt_hangman)
            {
                screen = new Hangman(this);
            }
            else if (sender == btn_balon)
            {
                screen = new Ballon(this);
            }
            else if (sender == btn_memory)
            {
                screen = new Memory(this);
            }
            else if (sender == btn_settings)
            {
                screen = new settings(this);
            }
            if (screen != null)
            {
                this.Controls.Add(screen);
                screen.BringToFront();
                screen.Focus();
            }
        }

        /// <summary>
        /// Appends the action and the error text to debug.log in the working directory.
        /// </summary>
        public void writeDebug(string aktion, string fehler)
        {
            File.AppendAllText("debug.log", Environment.NewLine + DateTime.Now.ToString() + "   " + aktion + ":" + Environment.NewLine + fehler);
        }
    }
}
