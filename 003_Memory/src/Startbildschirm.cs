/*
 * Start screen that collects a player name, a game mode and, for Rechen-Memory, a difficulty, then
 * hands them back through public properties once it closes. btnSchueler_Click checks the input in
 * order (name, mode, difficulty), showing one hint at a time, and closes only when everything the
 * chosen mode needs is present. SpielBeenden becomes "true" when the quit button is used or when
 * the form closes with an empty name box. The form re-centers itself on any move, and the picture
 * button offers a guide and opens the picture folder.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace Memory
{
    public partial class Startbildschirm : Form
    {
        /// <summary>
        /// These are read by the caller after the form closes and stay null when not set.
        /// SpielModus stays null for "Normal", and Schwierigkeitsgrad is filled only for
        /// Rechen-Memory.
        /// </summary>
        public String Spielername { get; set; }
        public String SpielBeenden { get; set; }
        public String SpielModus { get; set; }
        public String Schwierigkeitsgrad { get; set; }

        public Startbildschirm()
        {
            InitializeComponent();
            // Puts the cursor in the name box, the first field to fill in.
            txtBoxName.Select();
        }

        private void btnSchueler_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name blocks starting. Every later mode check also tests for a non-empty
                // name, so this is the only message shown in that case.
                if (txtBoxName.Text == "")
                {
                    MessageBox.Show("Gib bitte erst deinen Namen an   :-)");
                    txtBoxName.Select();
                }
                else
                {
                    Spielername = txtBoxName.Text;
                }
            }
            catch
            {   
                MessageBox.Show("Schreib bitte nur Buchstaben in die Box    :-)");
                txtBoxName.Select();
            }
            
            
            if (cmbBoxModus.SelectedItem == null)
            {
                if (txtBoxName.Text != "")
                {
                    MessageBox.Show("Wähle zuerst noch einen Modus aus  :-)");
                    cmbBoxModus.Select();
                }
            }
            else if (cmbBoxModus.SelectedItem == "Normal")
            {
                // Normal closes without setting SpielModus, so the caller sees null for this mode.
                if (txtBoxName.Text != "")
                {
                    Close();
                }
            }
            else if (cmbBoxModus.SelectedItem == "Wörter-Memory")
            {
                if (txtBoxName.Text != "")
                {
                    SpielModus = cmbBoxModus.SelectedItem.ToString();
                    Close();
                }
            }
            else if (cmbBoxModus.SelectedItem == "Rechen-Memory")
            {
                // Rechen-Memory also needs a difficulty; the three difficulty branches act the
                // same way, storing mode and difficulty before closing.
                if (cmbBoxSchw.SelectedItem == null)
                {
                    if (txtBoxName.Text != "")
                    {
                        MessageBox.Show("Wähle zuerst einen Schwierigkeitsgrad aus");
                        cmbBoxSchw.Select();
                    }
                }
                else if (cmbBoxSchw.SelectedItem == "Leicht")
                {
                    if (txtBoxName.Text != "")
                    {
                        SpielModus = cmbBoxModus.SelectedItem.ToString();
                        Schwierigkeitsgrad = cmbBoxSchw.SelectedItem.ToString();
                        Close();
                    }
                }
                else if (cmbBoxSchw.SelectedItem == "Mittel")
                {
                    if (txtBoxName.Text != "")
                    {
                        SpielModus = cmbBoxModus.SelectedItem.ToString();
                        Schwierigkeitsgrad = cmbBoxSchw.SelectedItem.ToString();
                        Close();
                    }
                }
                else if (cmbBoxSchw.SelectedItem == "Schwer")
                {
                    if (txtBoxName.Text != "")
                    {
                        SpielModus = cmbBoxModus.SelectedItem.ToString();
                        Schwierigkeitsgrad = cmbBoxSchw.SelectedItem.ToString();
                        Close();
                    }
                }
            }

        }

        private void cmbBoxModus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hiding the picker keeps its selection, but only the Rechen-Memory branch of
            // btnSchueler_Click reads it.
            if (cmbBoxModus.SelectedItem == "Rechen-Memory")
            {
                lblSchw.Visible = true;
                cmbBoxSchw.Visible = true;
            }
            else
            {
                lblSchw.Visible = false;
                cmbBoxSchw.Visible = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Set before Close, so the value is already in place when FormClosed runs and when the
            // caller reads it.
            SpielBeenden = "true";
            Close();
        }

        private void Startbildschirm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A valid start always has a name, so SpielBeenden stays null there unless btnClose
            // was used.
            if (txtBoxName.Text == "")
            {
                SpielBeenden = "true";
            }
        }

        private void Startbildschirm_Move(object sender, EventArgs e)
        {
            // Re-centering on every move keeps the borderless form fixed in the middle of the
            // screen.
            CenterToScreen();
        }

        /// <summary>
        /// The picture folder opens in both cases; "Yes" also opens the guide in its associated
        /// program. A guide that is missing or that no program opens is skipped, as a missing
        /// picture folder is.
        /// </summary>
        private void btnLehrer_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Die Anleitung kann dir vielleicht weiterhelfen."+ Environment.NewLine + Environment.NewLine   + "Anleitung anzeigen?", "Ratlos...?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // The guide is looked up in the folder of the running executable.
                    Process.Start(Application.StartupPath + "\\Anleitung_zum_Erstellen_von_Spielkarten.pdf");
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
                OpenExplorer(Path.Combine(Application.StartupPath, "Bilder"));
            }
            else
            {
                OpenExplorer(Path.Combine(Application.StartupPath, "Bilder"));
            }
        }

        /// <summary>
        /// Shared by both dialog answers. The folder opens in a separate Explorer process, so this
        /// returns without waiting for it.
        /// </summary>
        private static void OpenExplorer(string path)
        {
            if (Directory.Exists(path))
            {
                Process.Start("explorer.exe", path);
            }
        }
    }
}
