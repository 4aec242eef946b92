using System;
using System.Windows.Forms;

namespace PellaRex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created, so it precedes Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_TRF7960());
        }//End of Main

    }//End of Class Program

}//End of namespace PellaRex
