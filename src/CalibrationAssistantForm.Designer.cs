namespace BranoLix_v2_Pro_Utility
{
    partial class CalibrationAssistantForm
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
            this.CalibrationButton = new System.Windows.Forms.Button();
            this.easyCalibrationRadioButton = new System.Windows.Forms.RadioButton();
            this.traditionalCalibrationRadioButton = new System.Windows.Forms.RadioButton();
            this.displayAspectRatioLabel = new System.Windows.Forms.Label();
            this.displayAspectRatioTextBox = new System.Windows.Forms.TextBox();
            this.displayDimensionsTextBox = new System.Windows.Forms.TextBox();
            this.displayDimensionsLabel = new System.Windows.Forms.Label();
            this.displayLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.displayTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.calibrationSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.calibrationSettingsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CalibrationButton
            // 
            this.CalibrationButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CalibrationButton.Location = new System.Drawing.Point(12, 234);
            this.CalibrationButton.Name = "CalibrationButton";
            this.CalibrationButton.Size = new System.Drawing.Size(183, 41);
            this.CalibrationButton.TabIndex = 14;
            this.CalibrationButton.Text = "Start Easy Calibration";
            this.CalibrationButton.UseVisualStyleBackColor = true;
            this.CalibrationButton.Click += new System.EventHandler(this.CalibrationButton_Click);
            // 
            // easyCalibrationRadioButton
            // 
            this.easyCalibrationRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.easyCalibrationRadioButton.Checked = true;
            this.easyCalibrationRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyCalibrationRadioButton.Location = new System.Drawing.Point(12, 12);
            this.easyCalibrationRadioButton.Name = "easyCalibrationRadioButton";
            this.easyCalibrationRadioButton.Size = new System.Drawing.Size(122, 41);
            this.easyCalibrationRadioButton.TabIndex = 15;
            this.easyCalibrationRadioButton.TabStop = true;
            this.easyCalibrationRadioButton.Text = "Easy Calibration";
            this.easyCalibrationRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.easyCalibrationRadioButton.UseVisualStyleBackColor = true;
            this.easyCalibrationRadioButton.CheckedChanged += new System.EventHandler(this.easyCalibrationRadioButton_CheckedChanged);
            // 
            // traditionalCalibrationRadioButton
            // 
            this.traditionalCalibrationRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.traditionalCalibrationRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.traditionalCalibrationRadioButton.Location = new System.Drawing.Point(133, 12);
            this.traditionalCalibrationRadioButton.Name = "traditionalCalibrationRadioButton";
            this.traditionalCalibrationRadioButton.Size = new System.Drawing.Size(122, 41);
            this.traditionalCalibrationRadioButton.TabIndex = 16;
            this.traditionalCalibrationRadioButton.TabStop = true;
            this.traditionalCalibrationRadioButton.Text = "Standard Calibration";
            this.traditionalCalibrationRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.traditionalCalibrationRadioButton.UseVisualStyleBackColor = true;
            this.traditionalCalibrationRadioButton.CheckedChanged += new System.EventHandler(this.traditionalCalibrationRadioButton_CheckedChanged);
            // 
            // displayAspectRatioLabel
            // 
            this.displayAspectRatioLabel.AutoSize = true;
            this.displayAspectRatioLabel.Location = new System.Drawing.Point(6, 53);
            this.displayAspectRatioLabel.Name = "displayAspectRatioLabel";
            this.displayAspectRatioLabel.Size = new System.Drawing.Size(71, 13);
            this.displayAspectRatioLabel.TabIndex = 17;
            this.displayAspectRatioLabel.Text = "Aspect Ratio:";
            // 
            // displayAspectRatioTextBox
            // 
            this.displayAspectRatioTextBox.Enabled = false;
            this.displayAspectRatioTextBox.Location = new System.Drawing.Point(93, 50);
            this.displayAspectRatioTextBox.Name = "displayAspectRatioTextBox";
            this.displayAspectRatioTextBox.Size = new System.Drawing.Size(144, 20);
            this.displayAspectRatioTextBox.TabIndex = 18;
            // 
            // displayDimensionsTextBox
            // 
            this.displayDimensionsTextBox.Enabled = false;
            this.displayDimensionsTextBox.Location = new System.Drawing.Point(93, 76);
            this.displayDimensionsTextBox.Name = "displayDimensionsTextBox";
            this.displayDimensionsTextBox.Size = new System.Drawing.Size(144, 20);
            this.displayDimensionsTextBox.TabIndex = 20;
            // 
            // displayDimensionsLabel
            // 
            this.displayDimensionsLabel.AutoSize = true;
            this.displayDimensionsLabel.Location = new System.Drawing.Point(6, 79);
            this.displayDimensionsLabel.Name = "displayDimensionsLabel";
            this.displayDimensionsLabel.Size = new System.Drawing.Size(64, 13);
            this.displayDimensionsLabel.TabIndex = 19;
            this.displayDimensionsLabel.Text = "Dimensions:";
            // 
            // displayLabel
            // 
            this.displayLabel.AutoSize = true;
            this.displayLabel.Location = new System.Drawing.Point(6, 27);
            this.displayLabel.Name = "displayLabel";
            this.displayLabel.Size = new System.Drawing.Size(81, 13);
            this.displayLabel.TabIndex = 22;
            this.displayLabel.Text = "Primary Display:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Aspect Ratio:";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(93, 21);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(138, 21);
            this.comboBox1.TabIndex = 25;
            // 
            // displayTextBox
            // 
            this.displayTextBox.Enabled = false;
            this.displayTextBox.Location = new System.Drawing.Point(93, 24);
            this.displayTextBox.Name = "displayTextBox";
            this.displayTextBox.Size = new System.Drawing.Size(144, 20);
            this.displayTextBox.TabIndex = 26;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.displayLabel);
            this.groupBox1.Controls.Add(this.displayTextBox);
            this.groupBox1.Controls.Add(this.displayAspectRatioLabel);
            this.groupBox1.Controls.Add(this.displayDimensionsTextBox);
            this.groupBox1.Controls.Add(this.displayDimensionsLabel);
            this.groupBox1.Controls.Add(this.displayAspectRatioTextBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(243, 106);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display Information";
            // 
            // calibrationSettingsGroupBox
            // 
            this.calibrationSettingsGroupBox.Controls.Add(this.comboBox1);
            this.calibrationSettingsGroupBox.Controls.Add(this.label1);
            this.calibrationSettingsGroupBox.Location = new System.Drawing.Point(12, 171);
            this.calibrationSettingsGroupBox.Name = "calibrationSettingsGroupBox";
            this.calibrationSettingsGroupBox.Size = new System.Drawing.Size(237, 57);
            this.calibrationSettingsGroupBox.TabIndex = 28;
            this.calibrationSettingsGroupBox.TabStop = false;
            this.calibrationSettingsGroupBox.Text = "Calibration Settings";
            // 
            // closeButton
            // 
            this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Location = new System.Drawing.Point(201, 234);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(54, 41);
            this.closeButton.TabIndex = 29;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // CalibrationAssistantForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 286);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.calibrationSettingsGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.traditionalCalibrationRadioButton);
            this.Controls.Add(this.easyCalibrationRadioButton);
            this.Controls.Add(this.CalibrationButton);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(283, 324);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(283, 324);
            this.Name = "CalibrationAssistantForm";
            this.Text = "Calibration Assistant";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.calibrationSettingsGroupBox.ResumeLayout(false);
            this.calibrationSettingsGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button CalibrationButton;
        private System.Windows.Forms.RadioButton easyCalibrationRadioButton;
        private System.Windows.Forms.RadioButton traditionalCalibrationRadioButton;
        private System.Windows.Forms.Label displayAspectRatioLabel;
        private System.Windows.Forms.TextBox displayAspectRatioTextBox;
        private System.Windows.Forms.TextBox displayDimensionsTextBox;
        private System.Windows.Forms.Label displayDimensionsLabel;
        private System.Windows.Forms.Label displayLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox displayTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox calibrationSettingsGroupBox;
        private System.Windows.Forms.Button closeButton;
    }
}
