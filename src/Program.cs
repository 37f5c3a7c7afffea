using System;
using System.Windows.Forms;

namespace Simple_Serial_VS2013
{
    static class Program
    {
        /* The main entry point: opens the Configuration Tool window */
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
