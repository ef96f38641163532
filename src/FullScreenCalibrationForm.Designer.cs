namespace BranoLix_v2_Pro_Utility
{
    partial class FullScreenCalibrationForm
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
            this.ShootingDirectionsLabel = new System.Windows.Forms.Label();
            this.AdvancedCalibrationBkTextBox = new System.Windows.Forms.TextBox();
            this.AdvancedCalibrationUrkTextBox = new System.Windows.Forms.TextBox();
            this.AdvancedCalibrationUlkTextBox = new System.Windows.Forms.TextBox();
            this.AdvancedCalibrationByTextBox = new System.Windows.Forms.TextBox();
            this.AdvancedCalibrationUrxTextBox = new System.Windows.Forms.TextBox();
            this.AdvancedCalibrationUryTextBox = new System.Windows.Forms.TextBox();
            this.AdvancedCalibrationUlyTextBox = new System.Windows.Forms.TextBox();
            this.AdvancedCalibrationUlxTextBox = new System.Windows.Forms.TextBox();
            this.ApplyAndRestartButton = new System.Windows.Forms.Button();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.crosshairPictureBox = new System.Windows.Forms.PictureBox();
            this.AdvancedCalibrationBbTextBox = new System.Windows.Forms.TextBox();
            this.startCalibrationOverButton = new DoubleClickButton();
            this.cancelCalibrationButton = new DoubleClickButton();
            ((System.ComponentModel.ISupportInitialize)(this.crosshairPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ShootingDirectionsLabel
            // 
            this.ShootingDirectionsLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ShootingDirectionsLabel.AutoSize = true;
            this.ShootingDirectionsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShootingDirectionsLabel.Location = new System.Drawing.Point(350, 161);
            this.ShootingDirectionsLabel.Name = "ShootingDirectionsLabel";
            this.ShootingDirectionsLabel.Size = new System.Drawing.Size(145, 39);
            this.ShootingDirectionsLabel.TabIndex = 1;
            this.ShootingDirectionsLabel.Text = "Shoot at";
            this.ShootingDirectionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AdvancedCalibrationBkTextBox
            // 
            this.AdvancedCalibrationBkTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.AdvancedCalibrationBkTextBox.Location = new System.Drawing.Point(40, 566);
            this.AdvancedCalibrationBkTextBox.Name = "AdvancedCalibrationBkTextBox";
            this.AdvancedCalibrationBkTextBox.Size = new System.Drawing.Size(53, 20);
            this.AdvancedCalibrationBkTextBox.TabIndex = 18;
            this.AdvancedCalibrationBkTextBox.Visible = false;
            // 
            // AdvancedCalibrationUrkTextBox
            // 
            this.AdvancedCalibrationUrkTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.AdvancedCalibrationUrkTextBox.Location = new System.Drawing.Point(821, 125);
            this.AdvancedCalibrationUrkTextBox.Name = "AdvancedCalibrationUrkTextBox";
            this.AdvancedCalibrationUrkTextBox.Size = new System.Drawing.Size(53, 20);
            this.AdvancedCalibrationUrkTextBox.TabIndex = 17;
            this.AdvancedCalibrationUrkTextBox.Visible = false;
            // 
            // AdvancedCalibrationUlkTextBox
            // 
            this.AdvancedCalibrationUlkTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AdvancedCalibrationUlkTextBox.Location = new System.Drawing.Point(40, 125);
            this.AdvancedCalibrationUlkTextBox.Name = "AdvancedCalibrationUlkTextBox";
            this.AdvancedCalibrationUlkTextBox.Size = new System.Drawing.Size(53, 20);
            this.AdvancedCalibrationUlkTextBox.TabIndex = 16;
            this.AdvancedCalibrationUlkTextBox.Visible = false;
            // 
            // AdvancedCalibrationByTextBox
            // 
            this.AdvancedCalibrationByTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.AdvancedCalibrationByTextBox.Location = new System.Drawing.Point(40, 540);
            this.AdvancedCalibrationByTextBox.Name = "AdvancedCalibrationByTextBox";
            this.AdvancedCalibrationByTextBox.Size = new System.Drawing.Size(53, 20);
            this.AdvancedCalibrationByTextBox.TabIndex = 15;
            this.AdvancedCalibrationByTextBox.Visible = false;
            // 
            // AdvancedCalibrationUrxTextBox
            // 
            this.AdvancedCalibrationUrxTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.AdvancedCalibrationUrxTextBox.Location = new System.Drawing.Point(796, 99);
            this.AdvancedCalibrationUrxTextBox.Name = "AdvancedCalibrationUrxTextBox";
            this.AdvancedCalibrationUrxTextBox.Size = new System.Drawing.Size(53, 20);
            this.AdvancedCalibrationUrxTextBox.TabIndex = 14;
            this.AdvancedCalibrationUrxTextBox.Visible = false;
            // 
            // AdvancedCalibrationUryTextBox
            // 
            this.AdvancedCalibrationUryTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.AdvancedCalibrationUryTextBox.Location = new System.Drawing.Point(855, 99);
            this.AdvancedCalibrationUryTextBox.Name = "AdvancedCalibrationUryTextBox";
            this.AdvancedCalibrationUryTextBox.Size = new System.Drawing.Size(53, 20);
            this.AdvancedCalibrationUryTextBox.TabIndex = 13;
            this.AdvancedCalibrationUryTextBox.Visible = false;
            // 
            // AdvancedCalibrationUlyTextBox
            // 
            this.AdvancedCalibrationUlyTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AdvancedCalibrationUlyTextBox.Location = new System.Drawing.Point(71, 99);
            this.AdvancedCalibrationUlyTextBox.Name = "AdvancedCalibrationUlyTextBox";
            this.AdvancedCalibrationUlyTextBox.Size = new System.Drawing.Size(53, 20);
            this.AdvancedCalibrationUlyTextBox.TabIndex = 12;
            this.AdvancedCalibrationUlyTextBox.Visible = false;
            // 
            // AdvancedCalibrationUlxTextBox
            // 
            this.AdvancedCalibrationUlxTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AdvancedCalibrationUlxTextBox.Location = new System.Drawing.Point(12, 99);
            this.AdvancedCalibrationUlxTextBox.Name = "AdvancedCalibrationUlxTextBox";
            this.AdvancedCalibrationUlxTextBox.Size = new System.Drawing.Size(53, 20);
            this.AdvancedCalibrationUlxTextBox.TabIndex = 11;
            this.AdvancedCalibrationUlxTextBox.Visible = false;
            // 
            // ApplyAndRestartButton
            // 
            this.ApplyAndRestartButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ApplyAndRestartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplyAndRestartButton.Location = new System.Drawing.Point(267, 12);
            this.ApplyAndRestartButton.Name = "ApplyAndRestartButton";
            this.ApplyAndRestartButton.Size = new System.Drawing.Size(388, 88);
            this.ApplyAndRestartButton.TabIndex = 22;
            this.ApplyAndRestartButton.Text = "Apply Calibration (Restarts Gun)";
            this.ApplyAndRestartButton.UseVisualStyleBackColor = true;
            this.ApplyAndRestartButton.Visible = false;
            this.ApplyAndRestartButton.Click += new System.EventHandler(this.ApplyAndRestartButton_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.Location = new System.Drawing.Point(365, 293);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(116, 39);
            this.StatusLabel.TabIndex = 23;
            this.StatusLabel.Text = "Status";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // crosshairPictureBox
            // 
            this.crosshairPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.crosshairPictureBox.BackgroundImage = global::BranoLix_v2_Pro_Utility.Properties.Resources.crosshair1;
            this.crosshairPictureBox.Location = new System.Drawing.Point(171, 393);
            this.crosshairPictureBox.Name = "crosshairPictureBox";
            this.crosshairPictureBox.Size = new System.Drawing.Size(95, 93);
            this.crosshairPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.crosshairPictureBox.TabIndex = 25;
            this.crosshairPictureBox.TabStop = false;
            // 
            // AdvancedCalibrationBbTextBox
            // 
            this.AdvancedCalibrationBbTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.AdvancedCalibrationBbTextBox.Location = new System.Drawing.Point(40, 592);
            this.AdvancedCalibrationBbTextBox.Name = "AdvancedCalibrationBbTextBox";
            this.AdvancedCalibrationBbTextBox.Size = new System.Drawing.Size(53, 20);
            this.AdvancedCalibrationBbTextBox.TabIndex = 26;
            this.AdvancedCalibrationBbTextBox.Visible = false;
            // 
            // startCalibrationOverButton
            // 
            this.startCalibrationOverButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.startCalibrationOverButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startCalibrationOverButton.Location = new System.Drawing.Point(320, 441);
            this.startCalibrationOverButton.MaximumSize = new System.Drawing.Size(224, 70);
            this.startCalibrationOverButton.MinimumSize = new System.Drawing.Size(224, 70);
            this.startCalibrationOverButton.Name = "startCalibrationOverButton";
            this.startCalibrationOverButton.Size = new System.Drawing.Size(224, 70);
            this.startCalibrationOverButton.TabIndex = 24;
            this.startCalibrationOverButton.Text = "Restart Calibration (Double Click)";
            this.startCalibrationOverButton.UseVisualStyleBackColor = true;
            this.startCalibrationOverButton.DoubleClick += new System.EventHandler(this.startCalibrationOverButton_DoubleClick);
            // 
            // cancelCalibrationButton
            // 
            this.cancelCalibrationButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cancelCalibrationButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelCalibrationButton.Location = new System.Drawing.Point(320, 365);
            this.cancelCalibrationButton.MaximumSize = new System.Drawing.Size(224, 70);
            this.cancelCalibrationButton.MinimumSize = new System.Drawing.Size(224, 70);
            this.cancelCalibrationButton.Name = "cancelCalibrationButton";
            this.cancelCalibrationButton.Size = new System.Drawing.Size(224, 70);
            this.cancelCalibrationButton.TabIndex = 0;
            this.cancelCalibrationButton.Text = "Exit Calibration (Double Click)";
            this.cancelCalibrationButton.UseVisualStyleBackColor = true;
            this.cancelCalibrationButton.DoubleClick += new System.EventHandler(this.cancelCalibrationButton_DoubleClick);
            // 
            // FullScreenCalibrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 654);
            this.Controls.Add(this.AdvancedCalibrationBbTextBox);
            this.Controls.Add(this.crosshairPictureBox);
            this.Controls.Add(this.startCalibrationOverButton);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.ApplyAndRestartButton);
            this.Controls.Add(this.AdvancedCalibrationBkTextBox);
            this.Controls.Add(this.AdvancedCalibrationUrkTextBox);
            this.Controls.Add(this.AdvancedCalibrationUlkTextBox);
            this.Controls.Add(this.AdvancedCalibrationByTextBox);
            this.Controls.Add(this.AdvancedCalibrationUrxTextBox);
            this.Controls.Add(this.AdvancedCalibrationUryTextBox);
            this.Controls.Add(this.AdvancedCalibrationUlyTextBox);
            this.Controls.Add(this.AdvancedCalibrationUlxTextBox);
            this.Controls.Add(this.ShootingDirectionsLabel);
            this.Controls.Add(this.cancelCalibrationButton);
            this.Name = "FullScreenCalibrationForm";
            this.Text = "FullScreenCalibrationForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.crosshairPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label ShootingDirectionsLabel;
        private System.Windows.Forms.TextBox AdvancedCalibrationBkTextBox;
        private System.Windows.Forms.TextBox AdvancedCalibrationUrkTextBox;
        private System.Windows.Forms.TextBox AdvancedCalibrationUlkTextBox;
        private System.Windows.Forms.TextBox AdvancedCalibrationByTextBox;
        private System.Windows.Forms.TextBox AdvancedCalibrationUrxTextBox;
        private System.Windows.Forms.TextBox AdvancedCalibrationUryTextBox;
        private System.Windows.Forms.TextBox AdvancedCalibrationUlyTextBox;
        private System.Windows.Forms.TextBox AdvancedCalibrationUlxTextBox;
        private System.Windows.Forms.Button ApplyAndRestartButton;
        private DoubleClickButton cancelCalibrationButton;
        private System.Windows.Forms.Label StatusLabel;
        private DoubleClickButton startCalibrationOverButton;
        private System.Windows.Forms.PictureBox crosshairPictureBox;
        private System.Windows.Forms.TextBox AdvancedCalibrationBbTextBox;
    }
}
