using System;
using System.Windows.Forms;

namespace Remote_Commander
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var connectDialog = new frm_connectToAD();
            connectDialog.ShowDialog();
            if (connectDialog.connectionSuccessful)
            {
                new frm_computerFilter().ShowDialog();
            }
        }
    }
}
