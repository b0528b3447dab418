using System;
using System.Windows.Forms;
using Main.GUI;

namespace Main
{
    static class Program
    {
        /// <summary>
        /// Starts with the sign-in window; the program runs until a window ends it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new Login().Show();
            Application.Run();
        }
    }
}
