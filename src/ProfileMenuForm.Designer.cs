namespace BranoLix_v2_Pro_Utility
{
    public partial class ProfileMenuForm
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
            this.ProfileMenuAddNewRadioButton = new System.Windows.Forms.RadioButton();
            this.ProfileMenuManageRadioButton = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.AddProfileTextBox = new System.Windows.Forms.TextBox();
            this.SetGunCancelChangesButton = new System.Windows.Forms.Button();
            this.SetGunApplyChangesButton = new System.Windows.Forms.Button();
            this.CustomProfileManagerLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ProfileMenuAddNewRadioButton
            // 
            this.ProfileMenuAddNewRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.ProfileMenuAddNewRadioButton.Checked = true;
            this.ProfileMenuAddNewRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProfileMenuAddNewRadioButton.Location = new System.Drawing.Point(26, 31);
            this.ProfileMenuAddNewRadioButton.Name = "ProfileMenuAddNewRadioButton";
            this.ProfileMenuAddNewRadioButton.Padding = new System.Windows.Forms.Padding(5);
            this.ProfileMenuAddNewRadioButton.Size = new System.Drawing.Size(147, 35);
            this.ProfileMenuAddNewRadioButton.TabIndex = 0;
            this.ProfileMenuAddNewRadioButton.TabStop = true;
            this.ProfileMenuAddNewRadioButton.Text = "Create Profile";
            this.ProfileMenuAddNewRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ProfileMenuAddNewRadioButton.UseVisualStyleBackColor = true;
            // 
            // ProfileMenuManageRadioButton
            // 
            this.ProfileMenuManageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.ProfileMenuManageRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProfileMenuManageRadioButton.Location = new System.Drawing.Point(172, 31);
            this.ProfileMenuManageRadioButton.Name = "ProfileMenuManageRadioButton";
            this.ProfileMenuManageRadioButton.Padding = new System.Windows.Forms.Padding(5);
            this.ProfileMenuManageRadioButton.Size = new System.Drawing.Size(147, 35);
            this.ProfileMenuManageRadioButton.TabIndex = 1;
            this.ProfileMenuManageRadioButton.Text = "Manage Profiles";
            this.ProfileMenuManageRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ProfileMenuManageRadioButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(131, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "New Profile Name:";
            // 
            // AddProfileTextBox
            // 
            this.AddProfileTextBox.Location = new System.Drawing.Point(70, 97);
            this.AddProfileTextBox.Name = "AddProfileTextBox";
            this.AddProfileTextBox.Size = new System.Drawing.Size(213, 20);
            this.AddProfileTextBox.TabIndex = 3;
            // 
            // SetGunCancelChangesButton
            // 
            this.SetGunCancelChangesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunCancelChangesButton.Location = new System.Drawing.Point(180, 130);
            this.SetGunCancelChangesButton.Name = "SetGunCancelChangesButton";
            this.SetGunCancelChangesButton.Size = new System.Drawing.Size(104, 34);
            this.SetGunCancelChangesButton.TabIndex = 13;
            this.SetGunCancelChangesButton.Text = "Cancel";
            this.SetGunCancelChangesButton.UseVisualStyleBackColor = true;
            // 
            // SetGunApplyChangesButton
            // 
            this.SetGunApplyChangesButton.Enabled = false;
            this.SetGunApplyChangesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunApplyChangesButton.Location = new System.Drawing.Point(70, 130);
            this.SetGunApplyChangesButton.Name = "SetGunApplyChangesButton";
            this.SetGunApplyChangesButton.Size = new System.Drawing.Size(104, 34);
            this.SetGunApplyChangesButton.TabIndex = 12;
            this.SetGunApplyChangesButton.Text = "Save";
            this.SetGunApplyChangesButton.UseVisualStyleBackColor = true;
            // 
            // CustomProfileManagerLabel
            // 
            this.CustomProfileManagerLabel.AutoSize = true;
            this.CustomProfileManagerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomProfileManagerLabel.Location = new System.Drawing.Point(76, 9);
            this.CustomProfileManagerLabel.Name = "CustomProfileManagerLabel";
            this.CustomProfileManagerLabel.Size = new System.Drawing.Size(141, 13);
            this.CustomProfileManagerLabel.TabIndex = 14;
            this.CustomProfileManagerLabel.Text = "Custom Profile Manager";
            // 
            // ProfileMenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 176);
            this.Controls.Add(this.CustomProfileManagerLabel);
            this.Controls.Add(this.SetGunCancelChangesButton);
            this.Controls.Add(this.SetGunApplyChangesButton);
            this.Controls.Add(this.AddProfileTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ProfileMenuManageRadioButton);
            this.Controls.Add(this.ProfileMenuAddNewRadioButton);
            this.Name = "ProfileMenuForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton ProfileMenuAddNewRadioButton;
        private System.Windows.Forms.RadioButton ProfileMenuManageRadioButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox AddProfileTextBox;
        private System.Windows.Forms.Button SetGunCancelChangesButton;
        private System.Windows.Forms.Button SetGunApplyChangesButton;
        private System.Windows.Forms.Label CustomProfileManagerLabel;
        private Form1 myParent;
        private string myProfileName;
    }
}
