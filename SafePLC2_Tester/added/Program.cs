// The tester's entry point: no first-commit file starts MainForm.
using System;
using System.Windows.Forms;

namespace SafePLC2_Tester
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
