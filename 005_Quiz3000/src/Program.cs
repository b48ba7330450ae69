/*
 * Starts the quiz: turns on visual styles and runs the message loop with Quizoberfläche, returning
 * when that form closes.
 */
using System;
using System.Windows.Forms;

namespace Quiz_3000
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Quizoberfläche());
        }
    }
}
