/*
 * Sets up Windows Forms styles and text rendering, then runs PDAT_Model1_Measure as the main form
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace GalnoDor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PDAT_Model1_Measure());
        }
    }
}
