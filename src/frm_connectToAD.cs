/*
 * Asks for a domain controller name, opens a domain PrincipalContext to it, and on success exposes
 * the context, the name and a success flag through properties before closing. The last name that
 * connected is saved in application settings and filled in the next time the form opens.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices.AccountManagement;

namespace Remote_Commander
{
    public partial class frm_connectToAD : Form
    {
        public string strDomainController { get; set; }
        /// <summary>
        /// Stays false unless a connection succeeds, including when the form is closed without
        /// connecting.
        /// </summary>
        public bool connectionSuccessful { get; set; }
        public PrincipalContext ActiveDirectoryConnection { get; set; }
        public frm_connectToAD()
        {
            InitializeComponent();
            //if there is a stored value, show it.
            if (Remote_Commander.Properties.Settings.Default.LastDomainController != string.Empty)
            {
                this.txt_DomainController.Text = Remote_Commander.Properties.Settings.Default.LastDomainController;
            }
        }

        private void btn_connectToAD_Click(object sender, EventArgs e)
        {
            //validation
            if (txt_DomainController.Text == string.Empty)
            {
                MessageBox.Show("You must enter a valid IP address or hostname.");
                return;
            }

            //connection
            strDomainController = txt_DomainController.Text;
            try
            {
                // If this throws, the flag, the saved setting and the close below are all skipped.
                ActiveDirectoryConnection = new PrincipalContext(ContextType.Domain, this.strDomainController);
                this.connectionSuccessful = true;
                Remote_Commander.Properties.Settings.Default.LastDomainController = txt_DomainController.Text;
                Remote_Commander.Properties.Settings.Default.Save();
                this.Close();
            }
            catch (Exception ex)
            {
                // The form stays open so another name can be tried.
                MessageBox.Show("Error: " + ex.Message);
                return;
            }
        }
    }
}
