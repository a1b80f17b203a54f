using System;
using System.Windows.Forms;

namespace ndUI
{
    static class Program
    {
        /// <summary>
        /// The main entry point of ndUI...
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
