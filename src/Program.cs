/*
 * Runs StartForm as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace IxraTix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new StartForm());
        }
    }
}
