namespace BranoLix_v2_Pro_Utility {
    partial class JoystickCapture {
        private System.ComponentModel.IContainer components = null;
 
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.joystickTimer = new System.Windows.Forms.Timer(this.components);
            this.JoystickButtonChangeCancelButton = new System.Windows.Forms.Button();
            this.JoystickButtonChangeApplyButton = new System.Windows.Forms.Button();
            this.JoystickButtonChange1TextBox = new System.Windows.Forms.TextBox();
            this.JoystickButtonChangePanel = new System.Windows.Forms.Panel();
            this.JoystickButtonChange2RadioButton = new System.Windows.Forms.RadioButton();
            this.JoystickButtonChange1RadioButton = new System.Windows.Forms.RadioButton();
            this.JoystickButtonChange2TextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.JoystickButtonChangeClearButton = new System.Windows.Forms.Button();
            this.JoystickButtonChangePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // joystickTimer
            // 
            this.joystickTimer.Enabled = true;
            this.joystickTimer.Tick += new System.EventHandler(this.joystickTimer_Tick_1);
            // 
            // JoystickButtonChangeCancelButton
            // 
            this.JoystickButtonChangeCancelButton.Location = new System.Drawing.Point(196, 223);
            this.JoystickButtonChangeCancelButton.Name = "JoystickButtonChangeCancelButton";
            this.JoystickButtonChangeCancelButton.Size = new System.Drawing.Size(76, 26);
            this.JoystickButtonChangeCancelButton.TabIndex = 0;
            this.JoystickButtonChangeCancelButton.Text = "Cancel";
            this.JoystickButtonChangeCancelButton.UseVisualStyleBackColor = true;
            this.JoystickButtonChangeCancelButton.Click += new System.EventHandler(this.KeyChangeCancelButton_Click);
            // 
            // JoystickButtonChangeApplyButton
            // 
            this.JoystickButtonChangeApplyButton.Enabled = false;
            this.JoystickButtonChangeApplyButton.Location = new System.Drawing.Point(12, 223);
            this.JoystickButtonChangeApplyButton.Name = "JoystickButtonChangeApplyButton";
            this.JoystickButtonChangeApplyButton.Size = new System.Drawing.Size(120, 26);
            this.JoystickButtonChangeApplyButton.TabIndex = 1;
            this.JoystickButtonChangeApplyButton.Text = "Apply Change";
            this.JoystickButtonChangeApplyButton.UseVisualStyleBackColor = true;
            this.JoystickButtonChangeApplyButton.Click += new System.EventHandler(this.KeyChangeApplyButton_Click);
            // 
            // JoystickButtonChange1TextBox
            // 
            this.JoystickButtonChange1TextBox.Enabled = false;
            this.JoystickButtonChange1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JoystickButtonChange1TextBox.Location = new System.Drawing.Point(36, 82);
            this.JoystickButtonChange1TextBox.Name = "JoystickButtonChange1TextBox";
            this.JoystickButtonChange1TextBox.Size = new System.Drawing.Size(206, 35);
            this.JoystickButtonChange1TextBox.TabIndex = 2;
            this.JoystickButtonChange1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // JoystickButtonChangePanel
            // 
            this.JoystickButtonChangePanel.Controls.Add(this.JoystickButtonChange2RadioButton);
            this.JoystickButtonChangePanel.Controls.Add(this.JoystickButtonChange1RadioButton);
            this.JoystickButtonChangePanel.Controls.Add(this.JoystickButtonChange2TextBox);
            this.JoystickButtonChangePanel.Controls.Add(this.label1);
            this.JoystickButtonChangePanel.Controls.Add(this.JoystickButtonChange1TextBox);
            this.JoystickButtonChangePanel.Location = new System.Drawing.Point(12, 12);
            this.JoystickButtonChangePanel.Name = "JoystickButtonChangePanel";
            this.JoystickButtonChangePanel.Size = new System.Drawing.Size(260, 205);
            this.JoystickButtonChangePanel.TabIndex = 3;
            // 
            // JoystickButtonChange2RadioButton
            // 
            this.JoystickButtonChange2RadioButton.AutoSize = true;
            this.JoystickButtonChange2RadioButton.Location = new System.Drawing.Point(16, 135);
            this.JoystickButtonChange2RadioButton.Name = "JoystickButtonChange2RadioButton";
            this.JoystickButtonChange2RadioButton.Size = new System.Drawing.Size(14, 13);
            this.JoystickButtonChange2RadioButton.TabIndex = 8;
            this.JoystickButtonChange2RadioButton.UseVisualStyleBackColor = true;
            // 
            // JoystickButtonChange1RadioButton
            // 
            this.JoystickButtonChange1RadioButton.AutoSize = true;
            this.JoystickButtonChange1RadioButton.Checked = true;
            this.JoystickButtonChange1RadioButton.Location = new System.Drawing.Point(16, 91);
            this.JoystickButtonChange1RadioButton.Name = "JoystickButtonChange1RadioButton";
            this.JoystickButtonChange1RadioButton.Size = new System.Drawing.Size(14, 13);
            this.JoystickButtonChange1RadioButton.TabIndex = 7;
            this.JoystickButtonChange1RadioButton.TabStop = true;
            this.JoystickButtonChange1RadioButton.UseVisualStyleBackColor = true;
            // 
            // JoystickButtonChange2TextBox
            // 
            this.JoystickButtonChange2TextBox.Enabled = false;
            this.JoystickButtonChange2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JoystickButtonChange2TextBox.Location = new System.Drawing.Point(36, 124);
            this.JoystickButtonChange2TextBox.Name = "JoystickButtonChange2TextBox";
            this.JoystickButtonChange2TextBox.Size = new System.Drawing.Size(206, 35);
            this.JoystickButtonChange2TextBox.TabIndex = 5;
            this.JoystickButtonChange2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(43, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Press Joystick Button";
            // 
            // JoystickButtonChangeClearButton
            // 
            this.JoystickButtonChangeClearButton.Location = new System.Drawing.Point(138, 223);
            this.JoystickButtonChangeClearButton.Name = "JoystickButtonChangeClearButton";
            this.JoystickButtonChangeClearButton.Size = new System.Drawing.Size(52, 26);
            this.JoystickButtonChangeClearButton.TabIndex = 4;
            this.JoystickButtonChangeClearButton.Text = "Clear";
            this.JoystickButtonChangeClearButton.UseVisualStyleBackColor = true;
            this.JoystickButtonChangeClearButton.Click += new System.EventHandler(this.KeyChangeClearButton_Click);
            // 
            // JoystickCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.JoystickButtonChangeClearButton);
            this.Controls.Add(this.JoystickButtonChangePanel);
            this.Controls.Add(this.JoystickButtonChangeApplyButton);
            this.Controls.Add(this.JoystickButtonChangeCancelButton);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "JoystickCapture";
            this.Text = "Button Change";
            this.JoystickButtonChangePanel.ResumeLayout(false);
            this.JoystickButtonChangePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button JoystickButtonChangeCancelButton;
        private System.Windows.Forms.Button JoystickButtonChangeApplyButton;
        private System.Windows.Forms.TextBox JoystickButtonChange1TextBox;
        private System.Windows.Forms.Panel JoystickButtonChangePanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button JoystickButtonChangeClearButton;
        private System.Windows.Forms.Timer joystickTimer;
        private System.Windows.Forms.TextBox JoystickButtonChange2TextBox;
        private System.Windows.Forms.RadioButton JoystickButtonChange2RadioButton;
        private System.Windows.Forms.RadioButton JoystickButtonChange1RadioButton;
    }
}
