namespace Remote_Commander
{
    partial class frm_computerFilter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rad_allComputers = new System.Windows.Forms.RadioButton();
            this.rad_filterComputers = new System.Windows.Forms.RadioButton();
            this.txt_groupName = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rad_allComputers
            // 
            this.rad_allComputers.AutoSize = true;
            this.rad_allComputers.Checked = true;
            this.rad_allComputers.Location = new System.Drawing.Point(12, 12);
            this.rad_allComputers.Name = "rad_allComputers";
            this.rad_allComputers.Size = new System.Drawing.Size(154, 17);
            this.rad_allComputers.TabIndex = 1;
            this.rad_allComputers.TabStop = true;
            this.rad_allComputers.Text = "List all computers in domain";
            this.rad_allComputers.UseVisualStyleBackColor = true;
            // 
            // rad_filterComputers
            // 
            this.rad_filterComputers.AutoSize = true;
            this.rad_filterComputers.Location = new System.Drawing.Point(12, 35);
            this.rad_filterComputers.Name = "rad_filterComputers";
            this.rad_filterComputers.Size = new System.Drawing.Size(178, 17);
            this.rad_filterComputers.TabIndex = 2;
            this.rad_filterComputers.Text = "List only computers in this group:";
            this.rad_filterComputers.UseVisualStyleBackColor = true;
            this.rad_filterComputers.CheckedChanged += new System.EventHandler(this.rad_filterComputers_CheckedChanged);
            // 
            // txt_groupName
            // 
            this.txt_groupName.Enabled = false;
            this.txt_groupName.Location = new System.Drawing.Point(30, 57);
            this.txt_groupName.Name = "txt_groupName";
            this.txt_groupName.Size = new System.Drawing.Size(341, 20);
            this.txt_groupName.TabIndex = 4;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(12, 84);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // frm_computerFilter
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 121);
            this.ControlBox = false;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_groupName);
            this.Controls.Add(this.rad_filterComputers);
            this.Controls.Add(this.rad_allComputers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frm_computerFilter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search Filter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rad_allComputers;
        private System.Windows.Forms.RadioButton rad_filterComputers;
        private System.Windows.Forms.TextBox txt_groupName;
        private System.Windows.Forms.Button btn_OK;
    }
}
