/*
 * Loads the general configuration first, then runs the RQCUpdate window's message loop on an STA
 * thread until the window closes.
 */
using System;
using System.Windows.Forms;
using RemessaSolriTo;

namespace RQCUpdate
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The service address comes from config.xml.
            GeneralConfig.LoadConfigFile();
            Application.Run(new RQCUpdate());
        }
    }
}
