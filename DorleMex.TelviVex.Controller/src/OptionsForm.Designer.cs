namespace DorleMex.TelviVex.Controller
{
    partial class OptionsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.patientSourcePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.prescriptionSourcePath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.userName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.password = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.clinicID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.deactivateLog = new System.Windows.Forms.CheckBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Dossier source des patients :";
            // 
            // patientSourcePath
            // 
            this.patientSourcePath.Location = new System.Drawing.Point(200, 15);
            this.patientSourcePath.Name = "patientSourcePath";
            this.patientSourcePath.Size = new System.Drawing.Size(240, 20);
            this.patientSourcePath.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "Dossier source des prescriptions :";
            // 
            // prescriptionSourcePath
            // 
            this.prescriptionSourcePath.Location = new System.Drawing.Point(200, 45);
            this.prescriptionSourcePath.Name = "prescriptionSourcePath";
            this.prescriptionSourcePath.Size = new System.Drawing.Size(240, 20);
            this.prescriptionSourcePath.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Text = "Nom d'utilisateur :";
            // 
            // userName
            // 
            this.userName.Location = new System.Drawing.Point(200, 75);
            this.userName.Name = "userName";
            this.userName.Size = new System.Drawing.Size(240, 20);
            this.userName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Text = "Mot de passe :";
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(200, 105);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(240, 20);
            this.password.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 138);
            this.label5.Name = "label5";
            this.label5.Text = "Identifiant de la clinique :";
            // 
            // clinicID
            // 
            this.clinicID.Location = new System.Drawing.Point(200, 135);
            this.clinicID.Name = "clinicID";
            this.clinicID.Size = new System.Drawing.Size(240, 20);
            this.clinicID.TabIndex = 4;
            // 
            // password
            // 
            this.password.UseSystemPasswordChar = true;
            // 
            // deactivateLog
            // 
            this.deactivateLog.AutoSize = true;
            this.deactivateLog.Location = new System.Drawing.Point(200, 165);
            this.deactivateLog.Name = "deactivateLog";
            this.deactivateLog.TabIndex = 5;
            this.deactivateLog.Text = "Désactiver la journalisation";
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(284, 200);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 6;
            this.okBtn.Text = "OK";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(365, 200);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 7;
            this.cancelBtn.Text = "Annuler";
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(456, 236);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.patientSourcePath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.prescriptionSourcePath);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.userName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.password);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.clinicID);
            this.Controls.Add(this.deactivateLog);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox patientSourcePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox prescriptionSourcePath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox userName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox clinicID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox deactivateLog;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
