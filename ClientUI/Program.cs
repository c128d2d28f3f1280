/*
 * Starts the application by running the main data window's message loop.
 */
using System;
using System.Windows.Forms;

namespace ClientUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmData());
        }
    }
}
