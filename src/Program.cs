/*
 * Walks the user through connecting to a directory server and choosing which computers to list,
 * then shows the chosen computer names in one message box, one name per line. Main shows the
 * connection dialog modally and goes on only when it reports success. The filter dialog's state
 * and the connect dialog's connection then feed ListComputers.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Windows.Forms;

namespace Remote_Commander
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var connectDialog = new frm_connectToAD();
            connectDialog.ShowDialog();
            if (connectDialog.connectionSuccessful)
            {
                var filter = new frm_computerFilter();
                filter.ShowDialog();
                try
                {
                    // ListComputers runs inside the try, so an unreachable server or an unknown
                    // group ends in an "Error: " message box instead of a crash.
                    MessageBox.Show(string.Join(Environment.NewLine, ListComputers(connectDialog.ActiveDirectoryConnection, filter)));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// The names of the computers that the closed filter dialog picks: every computer of the domain, or the
        /// members of its group, those of nested groups included.
        /// </summary>
        public static List<string> ListComputers(PrincipalContext connection, frm_computerFilter filter)
        {
            var names = new List<string>();
            if (filter.allComputersSelected)
            {
                foreach (Principal computer in new PrincipalSearcher(new ComputerPrincipal(connection)).FindAll())
                {
                    names.Add(computer.Name);
                }
                return names;
            }
            GroupPrincipal group = GroupPrincipal.FindByIdentity(connection, filter.groupName);
            if (group == null)
            {
                throw new ArgumentException("The directory holds no group named " + filter.groupName + ".");
            }
            // Passing true flattens nested groups, so computers of subgroups appear while the
            // subgroups themselves do not; the type test then drops users and any other
            // non-computer member.
            foreach (Principal member in group.GetMembers(true))
            {
                if (member is ComputerPrincipal)
                {
                    names.Add(member.Name);
                }
            }
            return names;
        }
    }
}
