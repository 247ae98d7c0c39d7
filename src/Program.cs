using System;
using System.Windows.Forms;

namespace Torteno.JalveRen.Ec2Console
{
    static class Program
    {
        /// <summary>
        /// Windows Forms dialogs and the clipboard need a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Ec2ConsoleForm());
        }
    }
}
