using System;
using System.Windows.Forms;

namespace RemessaSolriTo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new RemessaSolriTo());
        }
    }
}
