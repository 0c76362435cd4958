using System;
using System.Windows.Forms;

namespace PulseCounter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new formMain());
        }
    }
}
