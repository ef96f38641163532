namespace BranoLix_v2_Pro_Utility
{
    partial class Details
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

        private void InitializeComponent()
        {
            this.gunGroupBox = new System.Windows.Forms.GroupBox();
            this.gunCaptionsLabel = new System.Windows.Forms.Label();
            this.gunValuesLabel = new System.Windows.Forms.Label();
            this.aimForceOneGroupBox = new System.Windows.Forms.GroupBox();
            this.aimForceOneCaptionsLabel = new System.Windows.Forms.Label();
            this.aimForceOneValuesLabel = new System.Windows.Forms.Label();
            this.factoryResetButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.gunGroupBox.SuspendLayout();
            this.aimForceOneGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // gunGroupBox
            // 
            this.gunGroupBox.Controls.Add(this.gunValuesLabel);
            this.gunGroupBox.Controls.Add(this.gunCaptionsLabel);
            this.gunGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gunGroupBox.Location = new System.Drawing.Point(12, 12);
            this.gunGroupBox.Name = "gunGroupBox";
            this.gunGroupBox.Size = new System.Drawing.Size(306, 88);
            this.gunGroupBox.TabIndex = 0;
            this.gunGroupBox.TabStop = false;
            this.gunGroupBox.Text = "Light Gun";
            // 
            // gunCaptionsLabel
            // 
            this.gunCaptionsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gunCaptionsLabel.Location = new System.Drawing.Point(10, 20);
            this.gunCaptionsLabel.Name = "gunCaptionsLabel";
            this.gunCaptionsLabel.Size = new System.Drawing.Size(70, 60);
            this.gunCaptionsLabel.TabIndex = 0;
            this.gunCaptionsLabel.Text = "Product:\r\nSensor:\r\nFirmware:\r\nPlayer:";
            // 
            // gunValuesLabel
            // 
            this.gunValuesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gunValuesLabel.Location = new System.Drawing.Point(85, 20);
            this.gunValuesLabel.Name = "gunValuesLabel";
            this.gunValuesLabel.Size = new System.Drawing.Size(215, 60);
            this.gunValuesLabel.TabIndex = 1;
            this.gunValuesLabel.Text = "Not Connected";
            // 
            // aimForceOneGroupBox
            // 
            this.aimForceOneGroupBox.Controls.Add(this.aimForceOneValuesLabel);
            this.aimForceOneGroupBox.Controls.Add(this.aimForceOneCaptionsLabel);
            this.aimForceOneGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aimForceOneGroupBox.Location = new System.Drawing.Point(12, 106);
            this.aimForceOneGroupBox.Name = "aimForceOneGroupBox";
            this.aimForceOneGroupBox.Size = new System.Drawing.Size(306, 74);
            this.aimForceOneGroupBox.TabIndex = 1;
            this.aimForceOneGroupBox.TabStop = false;
            this.aimForceOneGroupBox.Text = "Aim-Force One";
            // 
            // aimForceOneCaptionsLabel
            // 
            this.aimForceOneCaptionsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aimForceOneCaptionsLabel.Location = new System.Drawing.Point(10, 20);
            this.aimForceOneCaptionsLabel.Name = "aimForceOneCaptionsLabel";
            this.aimForceOneCaptionsLabel.Size = new System.Drawing.Size(70, 46);
            this.aimForceOneCaptionsLabel.TabIndex = 0;
            this.aimForceOneCaptionsLabel.Text = "Product:\r\nFirmware:\r\nPlayer:";
            // 
            // aimForceOneValuesLabel
            // 
            this.aimForceOneValuesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aimForceOneValuesLabel.Location = new System.Drawing.Point(85, 20);
            this.aimForceOneValuesLabel.Name = "aimForceOneValuesLabel";
            this.aimForceOneValuesLabel.Size = new System.Drawing.Size(215, 46);
            this.aimForceOneValuesLabel.TabIndex = 1;
            this.aimForceOneValuesLabel.Text = "Not Connected";
            // 
            // factoryResetButton
            // 
            this.factoryResetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.factoryResetButton.Location = new System.Drawing.Point(12, 190);
            this.factoryResetButton.Name = "factoryResetButton";
            this.factoryResetButton.Size = new System.Drawing.Size(194, 34);
            this.factoryResetButton.TabIndex = 2;
            this.factoryResetButton.Text = "Factory Reset";
            this.factoryResetButton.UseVisualStyleBackColor = true;
            this.factoryResetButton.Click += new System.EventHandler(this.factoryResetButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Location = new System.Drawing.Point(220, 190);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(98, 34);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 236);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.factoryResetButton);
            this.Controls.Add(this.aimForceOneGroupBox);
            this.Controls.Add(this.gunGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Details";
            this.gunGroupBox.ResumeLayout(false);
            this.aimForceOneGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gunGroupBox;
        private System.Windows.Forms.Label gunCaptionsLabel;
        private System.Windows.Forms.Label gunValuesLabel;
        private System.Windows.Forms.GroupBox aimForceOneGroupBox;
        private System.Windows.Forms.Label aimForceOneCaptionsLabel;
        private System.Windows.Forms.Label aimForceOneValuesLabel;
        private System.Windows.Forms.Button factoryResetButton;
        private System.Windows.Forms.Button closeButton;
    }
}
