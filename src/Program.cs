/*
 * Starts the program by running one Frm_CTDT_CN_CapNhatCTDT window on the message loop, with
 * visual styles turned on.
 */
using System;
using System.Windows.Forms;

namespace CTDT_CN_CapNhatCTDT
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_CTDT_CN_CapNhatCTDT());
        }
    }
}
