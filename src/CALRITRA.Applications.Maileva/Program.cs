using System;
using System.Linq;
using System.Windows.Forms;

namespace CALRITRA.Applications.Maileva
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée de l'application ; l'argument /auto lance le mode automatique.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main(args.Contains("/auto", StringComparer.OrdinalIgnoreCase)));
        }
    }
}
