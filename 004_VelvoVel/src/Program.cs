/*
 * Starts the Windows Forms app on an STA thread, running the VelvoVel form.
 */
using System;
using System.Windows.Forms;

namespace VelvoVel
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new VelvoVel());
        }
    }
}
