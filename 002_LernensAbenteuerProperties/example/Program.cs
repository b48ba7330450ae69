using System;
using System.Drawing;
using LernensAbenteuer.Properties;

namespace Beispiel
{
    /// <summary>
    /// Prints the size of a few bitmaps that the game's resource class hands out.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            Zeige("boden", Resources.boden);
            Zeige("panda_unten", Resources.panda_unten);
            Zeige("truhe", Resources.truhe);
            Zeige("tor_offen", Resources.tor_offen);
        }

        static void Zeige(string name, Bitmap bild)
        {
            Console.WriteLine(name + ": " + bild.Width + " x " + bild.Height);
        }
    }
}
