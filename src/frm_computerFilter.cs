/*
 * Asks whether to list every computer in the domain or only those in one group, and exposes the
 * choice through two properties. The radio handler keeps allComputersSelected in step with the
 * group text box, and the OK handler validates before closing.
 */
using System;
using System.Windows.Forms;

namespace Remote_Commander
{
    public partial class frm_computerFilter : Form
    {
        public bool allComputersSelected { get; set; }
        public string groupName { get; set; }
        
        public frm_computerFilter()
        {
            InitializeComponent();
            // Matches the designer, where the all-computers button starts checked.
            this.allComputersSelected = true;
        }

        private void rad_filterComputers_CheckedChanged(object sender, EventArgs e)
        {
            //if filter button is checked, enable the group name box
            if (rad_filterComputers.Checked)
            {
                this.allComputersSelected = false;
                txt_groupName.Enabled = true;
            }
            else
            {
                //if it becomes unchecked, disable the group name box
                this.allComputersSelected = true;
                txt_groupName.Enabled = false;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            //validation
            if (allComputersSelected == false && txt_groupName.Text == string.Empty)
            {
                // The dialog stays open, so a group name must be typed before OK can close it.
                MessageBox.Show("Error: You must enter a group name.");
                return;
            }
            //OK
            else if (allComputersSelected == false && txt_groupName.Text != string.Empty)
            {
                // groupName is set only here, so it holds a value only when filtering by group.
                this.groupName = txt_groupName.Text;
                this.Close();
            }
            else
            {
                // All computers chosen: groupName is left as it was.
                this.Close();
            }
        }
    }
}
