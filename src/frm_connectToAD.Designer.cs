namespace Remote_Commander
{
    partial class frm_connectToAD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_connectToAD));
            this.txt_DomainController = new System.Windows.Forms.TextBox();
            this.btn_connectToAD = new System.Windows.Forms.Button();
            this.lbl_connectInstructions = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_DomainController
            // 
            this.txt_DomainController.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DomainController.Location = new System.Drawing.Point(12, 30);
            this.txt_DomainController.Name = "txt_DomainController";
            this.txt_DomainController.Size = new System.Drawing.Size(332, 20);
            this.txt_DomainController.TabIndex = 0;
            // 
            // btn_connectToAD
            // 
            this.btn_connectToAD.Location = new System.Drawing.Point(12, 57);
            this.btn_connectToAD.Name = "btn_connectToAD";
            this.btn_connectToAD.Size = new System.Drawing.Size(98, 26);
            this.btn_connectToAD.TabIndex = 1;
            this.btn_connectToAD.Text = "Connect";
            this.btn_connectToAD.UseVisualStyleBackColor = true;
            this.btn_connectToAD.Click += new System.EventHandler(this.btn_connectToAD_Click);
            // 
            // lbl_connectInstructions
            // 
            this.lbl_connectInstructions.AutoSize = true;
            this.lbl_connectInstructions.Location = new System.Drawing.Point(9, 9);
            this.lbl_connectInstructions.Name = "lbl_connectInstructions";
            this.lbl_connectInstructions.Size = new System.Drawing.Size(333, 13);
            this.lbl_connectInstructions.TabIndex = 2;
            this.lbl_connectInstructions.Text = "Type the name of the Domain Controller you would like to connect to:";
            // 
            // frm_connectToAD
            // 
            this.AcceptButton = this.btn_connectToAD;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 94);
            this.Controls.Add(this.lbl_connectInstructions);
            this.Controls.Add(this.btn_connectToAD);
            this.Controls.Add(this.txt_DomainController);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_connectToAD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect to a Domain Controller";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_DomainController;
        private System.Windows.Forms.Button btn_connectToAD;
        private System.Windows.Forms.Label lbl_connectInstructions;
    }
}
