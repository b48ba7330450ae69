/*
 * Lets the user edit settings for three games (a hangman word list, a balloon game and a memory
 * game) and stores them in the application's user settings. The constructor loads stored values
 * into the controls, and bt_Click switches between the three settings panels and handles the
 * action buttons. back_Click writes every panel's values back and then removes this control from
 * the main menu. Each start button first triggers back_Click and then tells the main menu to
 * launch its game, so the settings are saved before that happens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Multigame_2._0.Properties;

namespace Multigame_2._0
{
    public partial class settings : UserControl
    {
        /// <summary>
        /// The hosting main menu. It is used to log errors, to remove this control on exit and to
        /// start a game.
        /// </summary>
        private readonly Hauptmenü _main;
        /// <summary>
        /// The index of the selected tab, matching the Tag of bt_hangman (0), bt_memory (1) or
        /// bt_balon (2). bt_enter and bt_leave compare against it so that hover images never
        /// replace the selected tab's image.
        /// </summary>
        private int menuselection;


        private readonly List<string> allowed = new List<string>();

        public settings(Hauptmenü main)
        {
            // Reload comes first so the values read below reflect what is saved on disk.
            // InitializeComponent must run before any control is touched.
            Settings.Default.Reload();
            InitializeComponent();

            // TrackBar only accepts values from its Minimum to its Maximum (10 to 100 here), so
            // the stored maxima must lie in that range.
            trackBar1.Value = Settings.Default.zahlenFlugMaximum;
            trb_memory.Value = Settings.Default.memoryMAX;

            // Each stored index must be valid for its combo box's items, or -1.
            cb_memoryDifficulty.SelectedIndex = Settings.Default.memoryDiff;
            comboBox1.SelectedIndex = Settings.Default.zahlenflugDifficulty;
            cb_hangmanDifficulty.SelectedIndex = Settings.Default.hanmanDifficulty;
            lbl_gameTime.Text = trackBar1.Value.ToString();
            lb_memory_value.Text = Settings.Default.memoryMAX.ToString();

            _main = main;
            readWordbank();
        }

        /// <summary>
        /// Replaces the text box contents with the chosen file, converted to upper case. Nothing is
        /// stored until writeWordbank runs. Read errors are sent to the main menu's debug log
        /// rather than shown to the user.
        /// </summary>
        private void bt_openDocument_Click(object sender, EventArgs e)
        {
            openfile.Filter = "txt Dateien (*.txt)|*.txt";

            if (openfile.ShowDialog() == DialogResult.OK)
                try
                {
                    using (var sr = new System.IO.StreamReader(openfile.FileName))
                    {
                        tb_wordList.Text = sr.ReadToEnd().ToUpper();
                    }
                }
                catch (Exception exc)
                {
                    _main.writeDebug("Öffnen eines Textdokumentes", exc.ToString());
                }
        }

        /// <summary>
        /// Dispatches on the button's Name, so the case strings must match the designer names
        /// exactly.
        /// </summary>
        private void bt_Click(object sender, EventArgs e)
        {
            var sendButton = (Button)sender;
            String str;


            switch (sendButton.Name)
            {
                case "bt_hangman":
                    menuselection = 0;
                    sendButton.BackgroundImage = Resources.hangman_schriftzug1;
                    bt_memory.BackgroundImage = Resources.memory_schriftzug_off;
                    bt_balon.BackgroundImage = Resources.balon_schriftzug_off;
                    settings_hangman.BringToFront();
                    // Reloads the saved list, which discards any unsaved edits in the text box.
                    readWordbank();

                    break;
                case "bt_balon":
                    menuselection = 2;
                    sendButton.BackgroundImage = Resources.balon_schriftzug1;
                    bt_memory.BackgroundImage = Resources.memory_schriftzug_off;
                    bt_hangman.BackgroundImage = Resources.hangman_schriftzug_off;
                    settings_balon.BringToFront();
                    break;

                case "bt_memory":
                    menuselection = 1;
                    sendButton.BackgroundImage = Resources.memory_schriftzug_21;
                    bt_hangman.BackgroundImage = Resources.hangman_schriftzug_off;
                    bt_balon.BackgroundImage = Resources.balon_schriftzug_off;
                    settings_memory.BringToFront();
                    break;

                case "bt_refresh":
                    writeWordbank();
                    break;
                // Each preset replaces the text box with a built-in list and saves it at once,
                // overwriting the current word list.
                case "btn_tiere":
                    tb_wordList.Clear();
                    foreach (string zeichenkette in Settings.Default.Hangmanlisttiere)
                    {
                        str = zeichenkette;
                        tb_wordList.Text += str + Environment.NewLine;
                    }

                    writeWordbank();
                    break;
                case "btn_sachen":
                    tb_wordList.Clear();
                    foreach (string zeichenkette in Settings.Default.Hanmanlistgegenstände)
                    {
                        str = zeichenkette;
                        tb_wordList.Text += str + Environment.NewLine;
                    }
                    writeWordbank();
                    break;
                case "btn_städte":
                    tb_wordList.Clear();
                    foreach (string zeichenkette in Settings.Default.Hangmanliststädte)
                    {
                        str = zeichenkette;
                        tb_wordList.Text += str + Environment.NewLine;
                    }
                    writeWordbank();
                    break;


                case "bt_start_hangman":
                    // bt_back saves all settings and removes and disposes this control. The main
                    // menu's button handler is called only after that.
                    bt_back.PerformClick();
                    _main.cddbutton_Click(_main.bt_hangman, e);
                    break;
                case "bt_start_balon":
                    bt_back.PerformClick();
                    _main.cddbutton_Click(_main.btn_balon, e);
                    break;

                case "bt_start_memory":
                    bt_back.PerformClick();
                    _main.cddbutton_Click(_main.btn_memory, e);

                    break;
                case "bt_balon_reset":
                    // The message text is shown first. The high score is only reset to 0 and saved
                    // if the box returns OK.
                    var megu = new cddMessagebox("Zurücksetzen","Der Beststand wurde gelöscht","OK");
                    if (megu.ShowDialog() == DialogResult.OK)
                    {
                        Settings.Default.Highscore = 0;
                        Settings.Default.Save();
                        Settings.Default.Reload();
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills the text box with one stored word per line. Each word is followed by a newline, so
        /// the text ends in an empty line, which writeWordbank skips.
        /// </summary>
        private void readWordbank()
        {
            tb_wordList.Clear();
            foreach (string zeichenkette in Settings.Default.hangmanWords)
            {
                tb_wordList.Text += zeichenkette + Environment.NewLine;
            }
        }

        /// <summary>
        /// The reverse of readWordbank: stores the non-empty lines of the text box as the word
        /// list and saves it.
        /// </summary>
        private void writeWordbank()
        {
            // A fresh collection replaces the old list instead of appending to it. For example,
            // the lines "  HUND ", "" and "KATZE" are stored as HUND and KATZE.
            Settings.Default.hangmanWords = new System.Collections.Specialized.StringCollection();
            foreach (string zeile in tb_wordList.Lines)
            {
                if (zeile.Trim() != "")
                {
                    Settings.Default.hangmanWords.Add(zeile.Trim());
                }
            }
            Settings.Default.Save();
            Settings.Default.Reload();
        }


        private void bt_enter(object sender, EventArgs e)
        {
            var sendbutton = (Button)sender;
            // The back button grows by 8 pixels in each direction and moves 4 pixels up and left,
            // so it stays centred. bt_leave undoes exactly this, so the two events must stay
            // paired.
            if (sendbutton.Name == "bt_back")
            {
                sendbutton.BackgroundImage = Resources.zurück_schriftzug;
                sendbutton.Width += 8;
                sendbutton.Height += 8;
                sendbutton.Left -= 4;
                sendbutton.Top -= 4;
            }
            else if (menuselection.ToString() != sendbutton.Tag.ToString())
            {

                switch (sendbutton.Name)
                {
                    case "bt_hangman":
                        sendbutton.BackgroundImage = Resources.hangman_schriftzug;
                        break;
                    case "bt_memory":
                        sendbutton.BackgroundImage = Resources.memory_schriftzug;
                        break;
                    case "bt_balon":
                        sendbutton.BackgroundImage = Resources.balon_schriftzug;
                        break;
                }
            }
        }

        private void bt_leave(object sender, EventArgs e)
        {

            var sendbutton = (Button)sender;
            if (sendbutton.Name == "bt_back")
            {
                sendbutton.BackgroundImage = Resources.zurück_schriftzug_off;
                sendbutton.Width -= 8;
                sendbutton.Height -= 8;
                sendbutton.Left += 4;
                sendbutton.Top += 4;
            }
            else if (menuselection.ToString() != sendbutton.Tag.ToString())
            {

                switch (sendbutton.Name)
                {
                    case "bt_hangman":
                        sendbutton.BackgroundImage = Resources.hangman_schriftzug_off;
                        break;
                    case "bt_memory":
                        sendbutton.BackgroundImage = Resources.memory_schriftzug_off;
                        break;
                    case "bt_balon":
                        sendbutton.BackgroundImage = Resources.balon_schriftzug_off;
                        break;
                }
            }
        }


        /// <summary>
        /// The three save methods and the word-bank save run before the control is removed and
        /// disposed. After Dispose, this instance must not be used again.
        /// </summary>
        private void back_Click(object sender, EventArgs e)
        {

            saveHangmanSettings();
            saveBalonSettings();
            saveMemorySettings();
            bt_refresh.PerformClick();
            _main.Controls.Remove(this);
            this.Dispose();
        }

        /// <summary>
        /// While over a panel, the control's cursor becomes cursor2, and the panel itself always
        /// keeps cursor2.
        /// </summary>
        private void menu_MouseEnter(object sender, EventArgs e)
        {
            var panel = (Panel)sender;
            Cursor = new Cursor(Resources.cursor2.Handle);
            panel.Cursor = new Cursor(Resources.cursor2.Handle);
        }

        /// <summary>
        /// Only the control's cursor changes back to cursor1.
        /// </summary>
        private void menu_MouseLeave(object sender, EventArgs e)
        {
            var panel = (Panel)sender;
            Cursor = new Cursor(Resources.cursor1.Handle);
            panel.Cursor = new Cursor(Resources.cursor2.Handle);
        }

        /// <summary>
        /// Keeps the label in step with the slider. This also fires when the constructor sets the
        /// value.
        /// </summary>
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            lbl_gameTime.Text = trackBar1.Value.ToString();
        }

        private void saveBalonSettings()
        {
            // Only indices 0 to 2 are stored. Anything else, such as -1 when no item is selected
            // or the text was typed in by hand, falls back to 0.
            if (comboBox1.SelectedIndex == 1 || comboBox1.SelectedIndex == 2 || comboBox1.SelectedIndex == 0)
            {
                Settings.Default.zahlenflugDifficulty = comboBox1.SelectedIndex;
            }
            else
            {
                Settings.Default.zahlenflugDifficulty = 0;
            }

            Settings.Default.zahlenFlugMaximum = trackBar1.Value;
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        /// <summary>
        /// Same fallback as saveBalonSettings: indices 0 to 2 are kept and any other value stores
        /// 0.
        /// </summary>
        private void saveHangmanSettings()
        {
            if (cb_hangmanDifficulty.SelectedIndex == 1 || cb_hangmanDifficulty.SelectedIndex == 2 ||
                cb_hangmanDifficulty.SelectedIndex == 0)
            {
                Settings.Default.hanmanDifficulty = cb_hangmanDifficulty.SelectedIndex;
            }
            else
            {
                Settings.Default.hanmanDifficulty = 0;
            }
            Settings.Default.Save();
            Settings.Default.Reload();
        }


        private void saveMemorySettings()
        {
            // The memory mode list has four entries, so indices 0 to 3 are valid and any other
            // value stores 0.
            if (cb_memoryDifficulty.SelectedIndex == 1 || cb_memoryDifficulty.SelectedIndex == 2 ||
                cb_memoryDifficulty.SelectedIndex == 0 || cb_memoryDifficulty.SelectedIndex == 3)
            {
                Settings.Default.memoryDiff = cb_memoryDifficulty.SelectedIndex;
            }
            else
            {
                Settings.Default.memoryDiff = 0;
            }
            Settings.Default.memoryMAX = trb_memory.Value;
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        /// <summary>
        /// Mirrors the memory slider's value in its label.
        /// </summary>
        private void trb_memory_ValueChanged(object sender, EventArgs e)
        {
            lb_memory_value.Text = trb_memory.Value.ToString();
        }
    }
}
