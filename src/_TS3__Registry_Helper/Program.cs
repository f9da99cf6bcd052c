using System;
using System.Windows.Forms;

namespace _TS3__Registry_Helper
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
