using System;
using System.Windows.Forms;

namespace RemessaSolriTo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Mono's HTTP client posts its continuations to this context, which deadlocks the window's synchronous service calls.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.Run(new RemessaSolriTo());
        }
    }
}
