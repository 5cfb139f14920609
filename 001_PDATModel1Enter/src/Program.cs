/*
 * Starts the Windows Forms application on a single-threaded apartment thread and runs the
 * PDAT_Model1_Enter form until it closes.
 */
using System;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new global::PDAT_Model1_Enter.PDAT_Model1_Enter());
        }
    }
}
