namespace BranoLix_v2_Pro_Utility
{
    partial class Form1
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.checkBoxForceFeedbackVibrateSmallButtonContinuous.Size = new System.Drawing.Size(159, 19);
            this.checkBoxForceFeedbackVibrateSmallButtonContinuous.TabIndex = 79;
            this.checkBoxForceFeedbackVibrateSmallButtonContinuous.Text = "Continuous Vibration";
            this.checkBoxForceFeedbackVibrateSmallButtonContinuous.UseVisualStyleBackColor = true;
            this.checkBoxForceFeedbackVibrateSmallButtonContinuous.CheckedChanged += new System.EventHandler(this.checkBoxForceFeedbackVibrateSmallButtonContinuous_CheckedChanged);
            // 
            // textBoxForceFeedbackVibrateSmallButtonDuration
            // 
            this.textBoxForceFeedbackVibrateSmallButtonDuration.Location = new System.Drawing.Point(9, 35);
            this.textBoxForceFeedbackVibrateSmallButtonDuration.MaxLength = 3;
            this.textBoxForceFeedbackVibrateSmallButtonDuration.Name = "textBoxForceFeedbackVibrateSmallButtonDuration";
            this.textBoxForceFeedbackVibrateSmallButtonDuration.Size = new System.Drawing.Size(32, 21);
            this.textBoxForceFeedbackVibrateSmallButtonDuration.TabIndex = 72;
            this.textBoxForceFeedbackVibrateSmallButtonDuration.Text = "3";
            this.textBoxForceFeedbackVibrateSmallButtonDuration.TextChanged += new System.EventHandler(this.textBoxForceFeedbackVibrateSmallButtonDuration_TextChanged);
            this.textBoxForceFeedbackVibrateSmallButtonDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxForceFeedbackVibrateSmallButtonDuration_KeyPress);
            // 
            // trackBarForceFeedbackVibrateSmallButtonDuration
            // 
            this.trackBarForceFeedbackVibrateSmallButtonDuration.AutoSize = false;
            this.trackBarForceFeedbackVibrateSmallButtonDuration.Location = new System.Drawing.Point(43, 35);
            this.trackBarForceFeedbackVibrateSmallButtonDuration.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarForceFeedbackVibrateSmallButtonDuration.Minimum = 1;
            this.trackBarForceFeedbackVibrateSmallButtonDuration.Name = "trackBarForceFeedbackVibrateSmallButtonDuration";
            this.trackBarForceFeedbackVibrateSmallButtonDuration.Size = new System.Drawing.Size(232, 28);
            this.trackBarForceFeedbackVibrateSmallButtonDuration.TabIndex = 67;
            this.trackBarForceFeedbackVibrateSmallButtonDuration.Value = 3;
            this.trackBarForceFeedbackVibrateSmallButtonDuration.Scroll += new System.EventHandler(this.trackBarForceFeedbackVibrateSmallButtonDuration_Scroll);
            // 
            // labelSmallButtonDurationShort
            // 
            this.labelSmallButtonDurationShort.AutoSize = true;
            this.labelSmallButtonDurationShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSmallButtonDurationShort.Location = new System.Drawing.Point(46, 20);
            this.labelSmallButtonDurationShort.Name = "labelSmallButtonDurationShort";
            this.labelSmallButtonDurationShort.Size = new System.Drawing.Size(41, 15);
            this.labelSmallButtonDurationShort.TabIndex = 75;
            this.labelSmallButtonDurationShort.Text = "Short";
            // 
            // labelSmallButtonDurationLong
            // 
            this.labelSmallButtonDurationLong.AutoSize = true;
            this.labelSmallButtonDurationLong.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSmallButtonDurationLong.Location = new System.Drawing.Point(229, 20);
            this.labelSmallButtonDurationLong.Name = "labelSmallButtonDurationLong";
            this.labelSmallButtonDurationLong.Size = new System.Drawing.Size(39, 15);
            this.labelSmallButtonDurationLong.TabIndex = 76;
            this.labelSmallButtonDurationLong.Text = "Long";
            // 
            // groupBoxForceFeedbackVibrateSmallButtonVibration
            // 
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.Controls.Add(this.textBoxForceFeedbackVibrateSmallButtonStrength);
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.Controls.Add(this.trackBarForceFeedbackVibrateSmallButtonStrength);
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.Controls.Add(this.label330);
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.Controls.Add(this.label331);
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.Location = new System.Drawing.Point(6, 25);
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.Name = "groupBoxForceFeedbackVibrateSmallButtonVibration";
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.Size = new System.Drawing.Size(282, 68);
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.TabIndex = 84;
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.TabStop = false;
            this.groupBoxForceFeedbackVibrateSmallButtonVibration.Text = "Vibration";
            // 
            // textBoxForceFeedbackVibrateSmallButtonStrength
            // 
            this.textBoxForceFeedbackVibrateSmallButtonStrength.Location = new System.Drawing.Point(10, 33);
            this.textBoxForceFeedbackVibrateSmallButtonStrength.MaxLength = 3;
            this.textBoxForceFeedbackVibrateSmallButtonStrength.Name = "textBoxForceFeedbackVibrateSmallButtonStrength";
            this.textBoxForceFeedbackVibrateSmallButtonStrength.Size = new System.Drawing.Size(32, 21);
            this.textBoxForceFeedbackVibrateSmallButtonStrength.TabIndex = 71;
            this.textBoxForceFeedbackVibrateSmallButtonStrength.Text = "128";
            this.textBoxForceFeedbackVibrateSmallButtonStrength.TextChanged += new System.EventHandler(this.textBoxForceFeedbackVibrateSmallButtonStrength_TextChanged);
            this.textBoxForceFeedbackVibrateSmallButtonStrength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxForceFeedbackVibrateSmallButtonStrength_KeyPress);
            // 
            // trackBarForceFeedbackVibrateSmallButtonStrength
            // 
            this.trackBarForceFeedbackVibrateSmallButtonStrength.AutoSize = false;
            this.trackBarForceFeedbackVibrateSmallButtonStrength.Location = new System.Drawing.Point(44, 33);
            this.trackBarForceFeedbackVibrateSmallButtonStrength.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarForceFeedbackVibrateSmallButtonStrength.Maximum = 64;
            this.trackBarForceFeedbackVibrateSmallButtonStrength.Minimum = 1;
            this.trackBarForceFeedbackVibrateSmallButtonStrength.Name = "trackBarForceFeedbackVibrateSmallButtonStrength";
            this.trackBarForceFeedbackVibrateSmallButtonStrength.Size = new System.Drawing.Size(232, 28);
            this.trackBarForceFeedbackVibrateSmallButtonStrength.TabIndex = 70;
            this.trackBarForceFeedbackVibrateSmallButtonStrength.Value = 32;
            this.trackBarForceFeedbackVibrateSmallButtonStrength.Scroll += new System.EventHandler(this.trackBarForceFeedbackVibrateSmallButtonStrength_Scroll);
            // 
            // label330
            // 
            this.label330.AutoSize = true;
            this.label330.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label330.Location = new System.Drawing.Point(48, 18);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(42, 15);
            this.label330.TabIndex = 64;
            this.label330.Text = "Weak";
            // 
            // label331
            // 
            this.label331.AutoSize = true;
            this.label331.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label331.Location = new System.Drawing.Point(221, 18);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(49, 15);
            this.label331.TabIndex = 65;
            this.label331.Text = "Strong";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.radioButtonForceFeedbackVibrateLargeButtonEnabled);
            this.tabPage3.Controls.Add(this.radioButtonForceFeedbackVibrateLargeButtonDisable);
            this.tabPage3.Controls.Add(this.groupBoxForceFeedbackVibrateLargeButtonDuration);
            this.tabPage3.Controls.Add(this.groupBoxForceFeedbackVibrateLargeButtonVibration);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(294, 199);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Lg Button";
            // 
            // radioButtonForceFeedbackVibrateLargeButtonEnabled
            // 
            this.radioButtonForceFeedbackVibrateLargeButtonEnabled.Checked = true;
            this.radioButtonForceFeedbackVibrateLargeButtonEnabled.Location = new System.Drawing.Point(55, 6);
            this.radioButtonForceFeedbackVibrateLargeButtonEnabled.Name = "radioButtonForceFeedbackVibrateLargeButtonEnabled";
            this.radioButtonForceFeedbackVibrateLargeButtonEnabled.Size = new System.Drawing.Size(80, 19);
            this.radioButtonForceFeedbackVibrateLargeButtonEnabled.TabIndex = 87;
            this.radioButtonForceFeedbackVibrateLargeButtonEnabled.TabStop = true;
            this.radioButtonForceFeedbackVibrateLargeButtonEnabled.Text = "Enabled";
            this.radioButtonForceFeedbackVibrateLargeButtonEnabled.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackVibrateLargeButtonEnabled.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackVibrateLargeButtonEnabled_CheckedChanged);
            // 
            // radioButtonForceFeedbackVibrateLargeButtonDisable
            // 
            this.radioButtonForceFeedbackVibrateLargeButtonDisable.Location = new System.Drawing.Point(149, 6);
            this.radioButtonForceFeedbackVibrateLargeButtonDisable.Name = "radioButtonForceFeedbackVibrateLargeButtonDisable";
            this.radioButtonForceFeedbackVibrateLargeButtonDisable.Size = new System.Drawing.Size(82, 19);
            this.radioButtonForceFeedbackVibrateLargeButtonDisable.TabIndex = 86;
            this.radioButtonForceFeedbackVibrateLargeButtonDisable.Text = "Disabled";
            this.radioButtonForceFeedbackVibrateLargeButtonDisable.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackVibrateLargeButtonDisable.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackVibrateLargeButtonDisable_CheckedChanged);
            // 
            // groupBoxForceFeedbackVibrateLargeButtonDuration
            // 
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.Controls.Add(this.checkBoxForceFeedbackVibrateLargeButtonContinuous);
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.Controls.Add(this.textBoxForceFeedbackVibrateLargeButtonDuration);
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.Controls.Add(this.trackBarForceFeedbackVibrateLargeButtonDuration);
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.Controls.Add(this.labelLargeButtonDurationShort);
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.Controls.Add(this.labelLargeButtonDurationLong);
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.Location = new System.Drawing.Point(7, 94);
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.Name = "groupBoxForceFeedbackVibrateLargeButtonDuration";
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.Size = new System.Drawing.Size(281, 98);
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.TabIndex = 85;
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.TabStop = false;
            this.groupBoxForceFeedbackVibrateLargeButtonDuration.Text = "Duration (1/2 Sec)";
            // 
            // checkBoxForceFeedbackVibrateLargeButtonContinuous
            // 
            this.checkBoxForceFeedbackVibrateLargeButtonContinuous.AutoSize = true;
            this.checkBoxForceFeedbackVibrateLargeButtonContinuous.Location = new System.Drawing.Point(59, 76);
            this.checkBoxForceFeedbackVibrateLargeButtonContinuous.Name = "checkBoxForceFeedbackVibrateLargeButtonContinuous";
            this.checkBoxForceFeedbackVibrateLargeButtonContinuous.Size = new System.Drawing.Size(159, 19);
            this.checkBoxForceFeedbackVibrateLargeButtonContinuous.TabIndex = 79;
            this.checkBoxForceFeedbackVibrateLargeButtonContinuous.Text = "Continuous Vibration";
            this.checkBoxForceFeedbackVibrateLargeButtonContinuous.UseVisualStyleBackColor = true;
            this.checkBoxForceFeedbackVibrateLargeButtonContinuous.CheckedChanged += new System.EventHandler(this.checkBoxForceFeedbackVibrateLargeButtonContinuous_CheckedChanged);
            // 
            // textBoxForceFeedbackVibrateLargeButtonDuration
            // 
            this.textBoxForceFeedbackVibrateLargeButtonDuration.Location = new System.Drawing.Point(9, 35);
            this.textBoxForceFeedbackVibrateLargeButtonDuration.MaxLength = 3;
            this.textBoxForceFeedbackVibrateLargeButtonDuration.Name = "textBoxForceFeedbackVibrateLargeButtonDuration";
            this.textBoxForceFeedbackVibrateLargeButtonDuration.Size = new System.Drawing.Size(32, 21);
            this.textBoxForceFeedbackVibrateLargeButtonDuration.TabIndex = 72;
            this.textBoxForceFeedbackVibrateLargeButtonDuration.Text = "3";
            this.textBoxForceFeedbackVibrateLargeButtonDuration.TextChanged += new System.EventHandler(this.textBoxForceFeedbackVibrateLargeButtonDuration_TextChanged);
            this.textBoxForceFeedbackVibrateLargeButtonDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxForceFeedbackVibrateLargeButtonDuration_KeyPress);
            // 
            // trackBarForceFeedbackVibrateLargeButtonDuration
            // 
            this.trackBarForceFeedbackVibrateLargeButtonDuration.AutoSize = false;
            this.trackBarForceFeedbackVibrateLargeButtonDuration.Location = new System.Drawing.Point(43, 35);
            this.trackBarForceFeedbackVibrateLargeButtonDuration.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarForceFeedbackVibrateLargeButtonDuration.Minimum = 1;
            this.trackBarForceFeedbackVibrateLargeButtonDuration.Name = "trackBarForceFeedbackVibrateLargeButtonDuration";
            this.trackBarForceFeedbackVibrateLargeButtonDuration.Size = new System.Drawing.Size(232, 28);
            this.trackBarForceFeedbackVibrateLargeButtonDuration.TabIndex = 67;
            this.trackBarForceFeedbackVibrateLargeButtonDuration.Value = 3;
            this.trackBarForceFeedbackVibrateLargeButtonDuration.Scroll += new System.EventHandler(this.trackBarForceFeedbackVibrateLargeButtonDuration_Scroll);
            // 
            // labelLargeButtonDurationShort
            // 
            this.labelLargeButtonDurationShort.AutoSize = true;
            this.labelLargeButtonDurationShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLargeButtonDurationShort.Location = new System.Drawing.Point(46, 20);
            this.labelLargeButtonDurationShort.Name = "labelLargeButtonDurationShort";
            this.labelLargeButtonDurationShort.Size = new System.Drawing.Size(41, 15);
            this.labelLargeButtonDurationShort.TabIndex = 75;
            this.labelLargeButtonDurationShort.Text = "Short";
            // 
            // labelLargeButtonDurationLong
            // 
            this.labelLargeButtonDurationLong.AutoSize = true;
            this.labelLargeButtonDurationLong.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLargeButtonDurationLong.Location = new System.Drawing.Point(229, 20);
            this.labelLargeButtonDurationLong.Name = "labelLargeButtonDurationLong";
            this.labelLargeButtonDurationLong.Size = new System.Drawing.Size(39, 15);
            this.labelLargeButtonDurationLong.TabIndex = 76;
            this.labelLargeButtonDurationLong.Text = "Long";
            // 
            // groupBoxForceFeedbackVibrateLargeButtonVibration
            // 
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.Controls.Add(this.textBoxForceFeedbackVibrateLargeButtonStrength);
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.Controls.Add(this.trackBarForceFeedbackVibrateLargeButtonStrength);
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.Controls.Add(this.label334);
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.Controls.Add(this.label335);
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.Location = new System.Drawing.Point(6, 25);
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.Name = "groupBoxForceFeedbackVibrateLargeButtonVibration";
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.Size = new System.Drawing.Size(282, 68);
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.TabIndex = 84;
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.TabStop = false;
            this.groupBoxForceFeedbackVibrateLargeButtonVibration.Text = "Vibration";
            // 
            // textBoxForceFeedbackVibrateLargeButtonStrength
            // 
            this.textBoxForceFeedbackVibrateLargeButtonStrength.Location = new System.Drawing.Point(10, 33);
            this.textBoxForceFeedbackVibrateLargeButtonStrength.MaxLength = 3;
            this.textBoxForceFeedbackVibrateLargeButtonStrength.Name = "textBoxForceFeedbackVibrateLargeButtonStrength";
            this.textBoxForceFeedbackVibrateLargeButtonStrength.Size = new System.Drawing.Size(32, 21);
            this.textBoxForceFeedbackVibrateLargeButtonStrength.TabIndex = 71;
            this.textBoxForceFeedbackVibrateLargeButtonStrength.Text = "128";
            this.textBoxForceFeedbackVibrateLargeButtonStrength.TextChanged += new System.EventHandler(this.textBoxForceFeedbackVibrateLargeButtonStrength_TextChanged);
            this.textBoxForceFeedbackVibrateLargeButtonStrength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxForceFeedbackVibrateLargeButtonStrength_KeyPress);
            // 
            // trackBarForceFeedbackVibrateLargeButtonStrength
            // 
            this.trackBarForceFeedbackVibrateLargeButtonStrength.AutoSize = false;
            this.trackBarForceFeedbackVibrateLargeButtonStrength.Location = new System.Drawing.Point(44, 33);
            this.trackBarForceFeedbackVibrateLargeButtonStrength.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarForceFeedbackVibrateLargeButtonStrength.Maximum = 64;
            this.trackBarForceFeedbackVibrateLargeButtonStrength.Minimum = 1;
            this.trackBarForceFeedbackVibrateLargeButtonStrength.Name = "trackBarForceFeedbackVibrateLargeButtonStrength";
            this.trackBarForceFeedbackVibrateLargeButtonStrength.Size = new System.Drawing.Size(232, 28);
            this.trackBarForceFeedbackVibrateLargeButtonStrength.TabIndex = 70;
            this.trackBarForceFeedbackVibrateLargeButtonStrength.Value = 32;
            this.trackBarForceFeedbackVibrateLargeButtonStrength.Scroll += new System.EventHandler(this.trackBarForceFeedbackVibrateLargeButtonStrength_Scroll);
            // 
            // label334
            // 
            this.label334.AutoSize = true;
            this.label334.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label334.Location = new System.Drawing.Point(48, 18);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(42, 15);
            this.label334.TabIndex = 64;
            this.label334.Text = "Weak";
            // 
            // label335
            // 
            this.label335.AutoSize = true;
            this.label335.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label335.Location = new System.Drawing.Point(221, 18);
            this.label335.Name = "label335";
            this.label335.Size = new System.Drawing.Size(49, 15);
            this.label335.TabIndex = 65;
            this.label335.Text = "Strong";
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(282, 18);
            this.button4.Margin = new System.Windows.Forms.Padding(0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(25, 21);
            this.button4.TabIndex = 43;
            this.button4.Text = "☰";
            this.button4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // buttonForceFeedbackVibrateProfileDefault
            // 
            this.buttonForceFeedbackVibrateProfileDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonForceFeedbackVibrateProfileDefault.Location = new System.Drawing.Point(222, 18);
            this.buttonForceFeedbackVibrateProfileDefault.Name = "buttonForceFeedbackVibrateProfileDefault";
            this.buttonForceFeedbackVibrateProfileDefault.Size = new System.Drawing.Size(57, 21);
            this.buttonForceFeedbackVibrateProfileDefault.TabIndex = 42;
            this.buttonForceFeedbackVibrateProfileDefault.Text = "Default";
            this.buttonForceFeedbackVibrateProfileDefault.UseVisualStyleBackColor = true;
            this.buttonForceFeedbackVibrateProfileDefault.Click += new System.EventHandler(this.buttonForceFeedbackVibrateProfileDefault_Click);
            // 
            // comboBoxForceFeedbackVibrateProfile
            // 
            this.comboBoxForceFeedbackVibrateProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxForceFeedbackVibrateProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxForceFeedbackVibrateProfile.FormattingEnabled = true;
            this.comboBoxForceFeedbackVibrateProfile.Location = new System.Drawing.Point(56, 18);
            this.comboBoxForceFeedbackVibrateProfile.Name = "comboBoxForceFeedbackVibrateProfile";
            this.comboBoxForceFeedbackVibrateProfile.Size = new System.Drawing.Size(160, 21);
            this.comboBoxForceFeedbackVibrateProfile.TabIndex = 41;
            this.comboBoxForceFeedbackVibrateProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxForceFeedbackVibrateProfile_SelectedIndexChanged);
            // 
            // label336
            // 
            this.label336.AutoSize = true;
            this.label336.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label336.Location = new System.Drawing.Point(3, 20);
            this.label336.Name = "label336";
            this.label336.Size = new System.Drawing.Size(53, 15);
            this.label336.TabIndex = 40;
            this.label336.Text = "Profile:";
            // 
            // ForceFeedbackPurchaseTabPage
            // 
            this.ForceFeedbackPurchaseTabPage.Controls.Add(this.groupBox16);
            this.ForceFeedbackPurchaseTabPage.Location = new System.Drawing.Point(4, 44);
            this.ForceFeedbackPurchaseTabPage.Name = "ForceFeedbackPurchaseTabPage";
            this.ForceFeedbackPurchaseTabPage.Size = new System.Drawing.Size(324, 264);
            this.ForceFeedbackPurchaseTabPage.TabIndex = 6;
            this.ForceFeedbackPurchaseTabPage.Text = "Aim-Force One";
            this.ForceFeedbackPurchaseTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox16.Controls.Add(this.label350);
            this.groupBox16.Controls.Add(this.label351);
            this.groupBox16.Controls.Add(this.label304);
            this.groupBox16.Controls.Add(this.branoLix2LinkLabel);
            this.groupBox16.Location = new System.Drawing.Point(3, 3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(314, 278);
            this.groupBox16.TabIndex = 9;
            this.groupBox16.TabStop = false;
            // 
            // label350
            // 
            this.label350.AutoSize = true;
            this.label350.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label350.Location = new System.Drawing.Point(58, 87);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(196, 15);
            this.label350.TabIndex = 70;
            this.label350.Text = "to Customize Force Feedback";
            // 
            // label351
            // 
            this.label351.AutoSize = true;
            this.label351.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label351.Location = new System.Drawing.Point(64, 71);
            this.label351.Name = "label351";
            this.label351.Size = new System.Drawing.Size(184, 15);
            this.label351.TabIndex = 69;
            this.label351.Text = "Aim-Force One is Required ";
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label304.Location = new System.Drawing.Point(33, 154);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(251, 15);
            this.label304.TabIndex = 66;
            this.label304.Text = "Visit Our Website for More Information";
            // 
            // branoLix2LinkLabel
            // 
            this.branoLix2LinkLabel.AutoSize = true;
            this.branoLix2LinkLabel.Location = new System.Drawing.Point(82, 176);
            this.branoLix2LinkLabel.Name = "branoLix2LinkLabel";
            this.branoLix2LinkLabel.Size = new System.Drawing.Size(149, 15);
            this.branoLix2LinkLabel.TabIndex = 4;
            this.branoLix2LinkLabel.TabStop = true;
            this.branoLix2LinkLabel.Text = "www.vendor.example";
            // 
            // tabRestartAimForrceOneDevice
            // 
            this.tabRestartAimForrceOneDevice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabRestartAimForrceOneDevice.Controls.Add(this.label370);
            this.tabRestartAimForrceOneDevice.Controls.Add(this.label372);
            this.tabRestartAimForrceOneDevice.Controls.Add(this.label373);
            this.tabRestartAimForrceOneDevice.Controls.Add(this.label378);
            this.tabRestartAimForrceOneDevice.Location = new System.Drawing.Point(4, 44);
            this.tabRestartAimForrceOneDevice.Name = "tabRestartAimForrceOneDevice";
            this.tabRestartAimForrceOneDevice.Size = new System.Drawing.Size(324, 264);
            this.tabRestartAimForrceOneDevice.TabIndex = 7;
            this.tabRestartAimForrceOneDevice.Text = "Restart Device";
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.Location = new System.Drawing.Point(20, 105);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(278, 15);
            this.label370.TabIndex = 7;
            this.label370.Text = "changing settings or navigating this Utility.";
            // 
            // label372
            // 
            this.label372.AutoSize = true;
            this.label372.Location = new System.Drawing.Point(24, 85);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(268, 15);
            this.label372.TabIndex = 6;
            this.label372.Text = "then plug it back in. This can occur when";
            // 
            // label373
            // 
            this.label373.AutoSize = true;
            this.label373.Location = new System.Drawing.Point(9, 65);
            this.label373.Name = "label373";
            this.label373.Size = new System.Drawing.Size(308, 15);
            this.label373.TabIndex = 5;
            this.label373.Text = "One. To fix this, try unplug it from the USB port,";
            // 
            // label378
            // 
            this.label378.AutoSize = true;
            this.label378.Location = new System.Drawing.Point(17, 45);
            this.label378.Name = "label378";
            this.label378.Size = new System.Drawing.Size(282, 15);
            this.label378.TabIndex = 4;
            this.label378.Text = "Oops, we lost comunication with Aim-Force";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.BackColor = System.Drawing.Color.Silver;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(1, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(294, 57);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            // 
            // GameHooksTabPage
            // 
            this.GameHooksTabPage.BackColor = System.Drawing.Color.Silver;
            this.GameHooksTabPage.Controls.Add(this.button9);
            this.GameHooksTabPage.Controls.Add(this.button8);
            this.GameHooksTabPage.Controls.Add(this.SubGamesAddNewGameButton);
            this.GameHooksTabPage.Controls.Add(this.SubGamesEditButton);
            this.GameHooksTabPage.Controls.Add(this.gameHooksGameLaunchButton);
            this.GameHooksTabPage.Controls.Add(this.buttonGunDetailsHooks);
            this.GameHooksTabPage.Controls.Add(this.panel15);
            this.GameHooksTabPage.Controls.Add(this.label57);
            this.GameHooksTabPage.Controls.Add(this.radioButtonHooksPlayerOne);
            this.GameHooksTabPage.Controls.Add(this.radioButtonHooksPlayerTwo);
            this.GameHooksTabPage.Controls.Add(this.radioButtonHooksPlayerThree);
            this.GameHooksTabPage.Controls.Add(this.radioButtonHooksPlayerFour);
            this.GameHooksTabPage.Controls.Add(this.radioButtonHooksPlayerFive);
            this.GameHooksTabPage.Controls.Add(this.radioButtonHooksPlayerSix);
            this.GameHooksTabPage.Controls.Add(this.radioButtonHooksPlayerSeven);
            this.GameHooksTabPage.Controls.Add(this.radioButtonHooksPlayerEight);
            this.GameHooksTabPage.Controls.Add(this.player1panelHooks);
            this.GameHooksTabPage.Controls.Add(this.player2panelHooks);
            this.GameHooksTabPage.Controls.Add(this.player3panelHooks);
            this.GameHooksTabPage.Controls.Add(this.player4panelHooks);
            this.GameHooksTabPage.Controls.Add(this.player5panelHooks);
            this.GameHooksTabPage.Controls.Add(this.player6panelHooks);
            this.GameHooksTabPage.Controls.Add(this.player7panelHooks);
            this.GameHooksTabPage.Controls.Add(this.player8panelHooks);
            this.GameHooksTabPage.Controls.Add(this.pictureBox1);
            this.GameHooksTabPage.Controls.Add(this.GamesEmulatorListBox);
            this.GameHooksTabPage.Controls.Add(this.labelGameSubGames);
            this.GameHooksTabPage.Controls.Add(this.listBoxGameHooksGames);
            this.GameHooksTabPage.Location = new System.Drawing.Point(4, 30);
            this.GameHooksTabPage.Name = "GameHooksTabPage";
            this.GameHooksTabPage.Size = new System.Drawing.Size(637, 426);
            this.GameHooksTabPage.TabIndex = 4;
            this.GameHooksTabPage.Text = "Games";
            // 
            // button9
            // 
            this.button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button9.Location = new System.Drawing.Point(217, 75);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(78, 20);
            this.button9.TabIndex = 83;
            this.button9.Text = "Edit";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Visible = false;
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.Location = new System.Drawing.Point(133, 75);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(78, 20);
            this.button8.TabIndex = 82;
            this.button8.Text = "Add New";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            // 
            // SubGamesAddNewGameButton
            // 
            this.SubGamesAddNewGameButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SubGamesAddNewGameButton.Location = new System.Drawing.Point(133, 165);
            this.SubGamesAddNewGameButton.Name = "SubGamesAddNewGameButton";
            this.SubGamesAddNewGameButton.Size = new System.Drawing.Size(78, 20);
            this.SubGamesAddNewGameButton.TabIndex = 81;
            this.SubGamesAddNewGameButton.Text = "Add New";
            this.SubGamesAddNewGameButton.UseVisualStyleBackColor = true;
            this.SubGamesAddNewGameButton.Click += new System.EventHandler(this.SubGamesAddNewGameButton_Click);
            // 
            // SubGamesEditButton
            // 
            this.SubGamesEditButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SubGamesEditButton.Location = new System.Drawing.Point(217, 165);
            this.SubGamesEditButton.Name = "SubGamesEditButton";
            this.SubGamesEditButton.Size = new System.Drawing.Size(78, 20);
            this.SubGamesEditButton.TabIndex = 80;
            this.SubGamesEditButton.Text = "Edit";
            this.SubGamesEditButton.UseVisualStyleBackColor = true;
            this.SubGamesEditButton.Click += new System.EventHandler(this.SubGamesEditButton_Click);
            // 
            // gameHooksGameLaunchButton
            // 
            this.gameHooksGameLaunchButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gameHooksGameLaunchButton.Location = new System.Drawing.Point(4, 253);
            this.gameHooksGameLaunchButton.Name = "gameHooksGameLaunchButton";
            this.gameHooksGameLaunchButton.Size = new System.Drawing.Size(293, 29);
            this.gameHooksGameLaunchButton.TabIndex = 74;
            this.gameHooksGameLaunchButton.Text = "Game  Launcher";
            this.gameHooksGameLaunchButton.UseVisualStyleBackColor = true;
            this.gameHooksGameLaunchButton.Click += new System.EventHandler(this.gameHooksGameLaunchButton_Click);
            // 
            // buttonGunDetailsHooks
            // 
            this.buttonGunDetailsHooks.Enabled = false;
            this.buttonGunDetailsHooks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGunDetailsHooks.Location = new System.Drawing.Point(5, 361);
            this.buttonGunDetailsHooks.Name = "buttonGunDetailsHooks";
            this.buttonGunDetailsHooks.Size = new System.Drawing.Size(293, 29);
            this.buttonGunDetailsHooks.TabIndex = 60;
            this.buttonGunDetailsHooks.Text = "Details";
            this.buttonGunDetailsHooks.UseVisualStyleBackColor = true;
            this.buttonGunDetailsHooks.Click += new System.EventHandler(this.buttonGunDetailsHooks_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel15.Controls.Add(this.labelPlayerTitleHooks);
            this.panel15.Controls.Add(this.tabControlGameHooks);
            this.panel15.Location = new System.Drawing.Point(301, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(330, 423);
            this.panel15.TabIndex = 18;
            // 
            // labelPlayerTitleHooks
            // 
            this.labelPlayerTitleHooks.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlayerTitleHooks.Location = new System.Drawing.Point(14, 3);
            this.labelPlayerTitleHooks.Name = "labelPlayerTitleHooks";
            this.labelPlayerTitleHooks.Size = new System.Drawing.Size(294, 35);
            this.labelPlayerTitleHooks.TabIndex = 10;
            this.labelPlayerTitleHooks.Text = "Player One";
            this.labelPlayerTitleHooks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControlGameHooks
            // 
            this.tabControlGameHooks.Controls.Add(this.GameSettingsTabPage);
            this.tabControlGameHooks.Controls.Add(this.GameGunControlsTabPage);
            this.tabControlGameHooks.Controls.Add(this.RealTimeOutputsTabPage);
            this.tabControlGameHooks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlGameHooks.Location = new System.Drawing.Point(-2, 41);
            this.tabControlGameHooks.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlGameHooks.Multiline = true;
            this.tabControlGameHooks.Name = "tabControlGameHooks";
            this.tabControlGameHooks.SelectedIndex = 0;
            this.tabControlGameHooks.Size = new System.Drawing.Size(332, 358);
            this.tabControlGameHooks.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlGameHooks.TabIndex = 8;
            // 
            // GameSettingsTabPage
            // 
            this.GameSettingsTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GameSettingsTabPage.Controls.Add(this.labelGameHooksGames);
            this.GameSettingsTabPage.Controls.Add(this.tabControlGameHooksGameSettings);
            this.GameSettingsTabPage.Location = new System.Drawing.Point(4, 24);
            this.GameSettingsTabPage.Name = "GameSettingsTabPage";
            this.GameSettingsTabPage.Size = new System.Drawing.Size(324, 330);
            this.GameSettingsTabPage.TabIndex = 3;
            this.GameSettingsTabPage.Text = "Force Feedback";
            // 
            // labelGameHooksGames
            // 
            this.labelGameHooksGames.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGameHooksGames.Location = new System.Drawing.Point(3, 2);
            this.labelGameHooksGames.Name = "labelGameHooksGames";
            this.labelGameHooksGames.Size = new System.Drawing.Size(314, 25);
            this.labelGameHooksGames.TabIndex = 11;
            this.labelGameHooksGames.Text = "Game Name";
            this.labelGameHooksGames.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControlGameHooksGameSettings
            // 
            this.tabControlGameHooksGameSettings.Controls.Add(this.tabPageGameSettingsRecoil);
            this.tabControlGameHooksGameSettings.Controls.Add(this.tabPageGameSettingsRumble);
            this.tabControlGameHooksGameSettings.Controls.Add(this.tabPageGameSettingsNoAF1);
            this.tabControlGameHooksGameSettings.Location = new System.Drawing.Point(7, 28);
            this.tabControlGameHooksGameSettings.Name = "tabControlGameHooksGameSettings";
            this.tabControlGameHooksGameSettings.SelectedIndex = 0;
            this.tabControlGameHooksGameSettings.Size = new System.Drawing.Size(310, 296);
            this.tabControlGameHooksGameSettings.TabIndex = 12;
            // 
            // tabPageGameSettingsRecoil
            // 
            this.tabPageGameSettingsRecoil.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageGameSettingsRecoil.Controls.Add(this.GameSettingsRecoilDefaultButton);
            this.tabPageGameSettingsRecoil.Controls.Add(this.GameSettingsRecoilRealTimeEnableCheckBox);
            this.tabPageGameSettingsRecoil.Controls.Add(this.GameSettingsRecoilRealTimeRadioButton);
            this.tabPageGameSettingsRecoil.Controls.Add(this.GameSettingsRecoilControlsRadioButton);
            this.tabPageGameSettingsRecoil.Controls.Add(this.tabControlGameHooksGameSettingsRecoil);
            this.tabPageGameSettingsRecoil.Location = new System.Drawing.Point(4, 24);
            this.tabPageGameSettingsRecoil.Name = "tabPageGameSettingsRecoil";
            this.tabPageGameSettingsRecoil.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGameSettingsRecoil.Size = new System.Drawing.Size(302, 268);
            this.tabPageGameSettingsRecoil.TabIndex = 0;
            this.tabPageGameSettingsRecoil.Text = "Recoil";
            // 
            // GameSettingsRecoilDefaultButton
            // 
            this.GameSettingsRecoilDefaultButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GameSettingsRecoilDefaultButton.Location = new System.Drawing.Point(228, 6);
            this.GameSettingsRecoilDefaultButton.Name = "GameSettingsRecoilDefaultButton";
            this.GameSettingsRecoilDefaultButton.Size = new System.Drawing.Size(68, 20);
            this.GameSettingsRecoilDefaultButton.TabIndex = 48;
            this.GameSettingsRecoilDefaultButton.Text = "Default";
            this.GameSettingsRecoilDefaultButton.UseVisualStyleBackColor = true;
            this.GameSettingsRecoilDefaultButton.Click += new System.EventHandler(this.GameSettingsRecoilDefaultButton_Click);
            // 
            // GameSettingsRecoilRealTimeEnableCheckBox
            // 
            this.GameSettingsRecoilRealTimeEnableCheckBox.AutoSize = true;
            this.GameSettingsRecoilRealTimeEnableCheckBox.Checked = true;
            this.GameSettingsRecoilRealTimeEnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.GameSettingsRecoilRealTimeEnableCheckBox.Location = new System.Drawing.Point(10, 7);
            this.GameSettingsRecoilRealTimeEnableCheckBox.Name = "GameSettingsRecoilRealTimeEnableCheckBox";
            this.GameSettingsRecoilRealTimeEnableCheckBox.Size = new System.Drawing.Size(71, 19);
            this.GameSettingsRecoilRealTimeEnableCheckBox.TabIndex = 8;
            this.GameSettingsRecoilRealTimeEnableCheckBox.Text = "Enable";
            this.GameSettingsRecoilRealTimeEnableCheckBox.UseVisualStyleBackColor = true;
            this.GameSettingsRecoilRealTimeEnableCheckBox.CheckedChanged += new System.EventHandler(this.GameSettingsRecoilRealTimeCheckBox_CheckedChanged);
            // 
            // GameSettingsRecoilRealTimeRadioButton
            // 
            this.GameSettingsRecoilRealTimeRadioButton.AutoSize = true;
            this.GameSettingsRecoilRealTimeRadioButton.Location = new System.Drawing.Point(157, 7);
            this.GameSettingsRecoilRealTimeRadioButton.Name = "GameSettingsRecoilRealTimeRadioButton";
            this.GameSettingsRecoilRealTimeRadioButton.Size = new System.Drawing.Size(65, 19);
            this.GameSettingsRecoilRealTimeRadioButton.TabIndex = 0;
            this.GameSettingsRecoilRealTimeRadioButton.Text = "Hooks";
            this.GameSettingsRecoilRealTimeRadioButton.UseVisualStyleBackColor = true;
            this.GameSettingsRecoilRealTimeRadioButton.CheckedChanged += new System.EventHandler(this.GameSettingsRecoilRealTimeRadioButton_CheckedChanged);
            // 
            // GameSettingsRecoilControlsRadioButton
            // 
            this.GameSettingsRecoilControlsRadioButton.AutoSize = true;
            this.GameSettingsRecoilControlsRadioButton.Location = new System.Drawing.Point(82, 7);
            this.GameSettingsRecoilControlsRadioButton.Name = "GameSettingsRecoilControlsRadioButton";
            this.GameSettingsRecoilControlsRadioButton.Size = new System.Drawing.Size(78, 19);
            this.GameSettingsRecoilControlsRadioButton.TabIndex = 13;
            this.GameSettingsRecoilControlsRadioButton.Text = "Controls";
            this.GameSettingsRecoilControlsRadioButton.UseVisualStyleBackColor = true;
            this.GameSettingsRecoilControlsRadioButton.CheckedChanged += new System.EventHandler(this.GameSettingsRecoilTriggerButtonRadioButton_CheckedChanged);
            // 
            // tabControlGameHooksGameSettingsRecoil
            // 
            this.tabControlGameHooksGameSettingsRecoil.Controls.Add(this.tabPageGameSettingsRecoilRealTime);
            this.tabControlGameHooksGameSettingsRecoil.Controls.Add(this.tabPageGameSettingsRecoilControls);
            this.tabControlGameHooksGameSettingsRecoil.Controls.Add(this.tabPageGameSettingsRecoilPower);
            this.tabControlGameHooksGameSettingsRecoil.Location = new System.Drawing.Point(6, 31);
            this.tabControlGameHooksGameSettingsRecoil.Name = "tabControlGameHooksGameSettingsRecoil";
            this.tabControlGameHooksGameSettingsRecoil.SelectedIndex = 0;
            this.tabControlGameHooksGameSettingsRecoil.Size = new System.Drawing.Size(290, 234);
            this.tabControlGameHooksGameSettingsRecoil.TabIndex = 47;
            // 
            // tabPageGameSettingsRecoilRealTime
            // 
            this.tabPageGameSettingsRecoilRealTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageGameSettingsRecoilRealTime.Controls.Add(this.GameSettingsRecoilRealTimeGroupBox);
            this.tabPageGameSettingsRecoilRealTime.Location = new System.Drawing.Point(4, 24);
            this.tabPageGameSettingsRecoilRealTime.Name = "tabPageGameSettingsRecoilRealTime";
            this.tabPageGameSettingsRecoilRealTime.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGameSettingsRecoilRealTime.Size = new System.Drawing.Size(282, 206);
            this.tabPageGameSettingsRecoilRealTime.TabIndex = 1;
            this.tabPageGameSettingsRecoilRealTime.Text = "Recoil Hooks";
            // 
            // GameSettingsRecoilRealTimeGroupBox
            // 
            this.GameSettingsRecoilRealTimeGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsGroupBox);
            this.GameSettingsRecoilRealTimeGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeCheckedListBox);
            this.GameSettingsRecoilRealTimeGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox);
            this.GameSettingsRecoilRealTimeGroupBox.Location = new System.Drawing.Point(6, 6);
            this.GameSettingsRecoilRealTimeGroupBox.Name = "GameSettingsRecoilRealTimeGroupBox";
            this.GameSettingsRecoilRealTimeGroupBox.Size = new System.Drawing.Size(270, 197);
            this.GameSettingsRecoilRealTimeGroupBox.TabIndex = 15;
            this.GameSettingsRecoilRealTimeGroupBox.TabStop = false;
            this.GameSettingsRecoilRealTimeGroupBox.Text = "Real-Time Recoil Hooks";
            // 
            // gameSettingsRecoilRealTimeSettingsGroupBox
            // 
            this.gameSettingsRecoilRealTimeSettingsGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsRecoilModeComboBox);
            this.gameSettingsRecoilRealTimeSettingsGroupBox.Enabled = false;
            this.gameSettingsRecoilRealTimeSettingsGroupBox.Location = new System.Drawing.Point(6, 71);
            this.gameSettingsRecoilRealTimeSettingsGroupBox.Name = "gameSettingsRecoilRealTimeSettingsGroupBox";
            this.gameSettingsRecoilRealTimeSettingsGroupBox.Size = new System.Drawing.Size(258, 49);
            this.gameSettingsRecoilRealTimeSettingsGroupBox.TabIndex = 86;
            this.gameSettingsRecoilRealTimeSettingsGroupBox.TabStop = false;
            this.gameSettingsRecoilRealTimeSettingsGroupBox.Text = "Recoil Mode";
            // 
            // gameSettingsRecoilRealTimeSettingsRecoilModeComboBox
            // 
            this.gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.FormattingEnabled = true;
            this.gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.Items.AddRange(new object[] {
            "Recoil Toggle  - Start & Stop",
            "Recoil Rate - Start",
            "Recoil Rate - Stop",
            "Recoil Rate - Delay & Stop"});
            this.gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.Location = new System.Drawing.Point(6, 19);
            this.gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.Name = "gameSettingsRecoilRealTimeSettingsRecoilModeComboBox";
            this.gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.Size = new System.Drawing.Size(246, 23);
            this.gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.TabIndex = 87;
            this.gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndexChanged += new System.EventHandler(this.gameSettingsRecoilRealTimeSettingsRecoilModeComboBox_SelectedIndexChanged);
            // 
            // gameSettingsRecoilRealTimeCheckedListBox
            // 
            this.gameSettingsRecoilRealTimeCheckedListBox.FormattingEnabled = true;
            this.gameSettingsRecoilRealTimeCheckedListBox.Location = new System.Drawing.Point(6, 19);
            this.gameSettingsRecoilRealTimeCheckedListBox.Name = "gameSettingsRecoilRealTimeCheckedListBox";
            this.gameSettingsRecoilRealTimeCheckedListBox.Size = new System.Drawing.Size(258, 52);
            this.gameSettingsRecoilRealTimeCheckedListBox.TabIndex = 0;
            this.gameSettingsRecoilRealTimeCheckedListBox.UseTabStops = false;
            this.gameSettingsRecoilRealTimeCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.gameSettingsRecoilRealTimeCheckedListBox_SelectedIndexChanged);
            // 
            // gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox
            // 
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox);
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox);
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox);
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel);
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar);
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel);
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox);
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Controls.Add(this.gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel);
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Location = new System.Drawing.Point(6, 119);
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Name = "gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox";
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Size = new System.Drawing.Size(258, 72);
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.TabIndex = 87;
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.TabStop = false;
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Text = "Recoil Rate";
            this.gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Visible = false;
            // 
            // gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox
            // 
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.InitialImage = null;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.Location = new System.Drawing.Point(47, 50);
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.Name = "gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox";
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.Size = new System.Drawing.Size(140, 14);
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.TabIndex = 82;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.TabStop = false;
            // 
            // gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox
            // 
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.Image")));
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.InitialImage = null;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.Location = new System.Drawing.Point(184, 50);
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.Name = "gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox";
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.Size = new System.Drawing.Size(56, 14);
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.TabIndex = 81;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.TabStop = false;
            // 
            // gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox
            // 
            this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Location = new System.Drawing.Point(151, 30);
            this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.MaxLength = 4;
            this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Name = "gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox";
            this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Size = new System.Drawing.Size(40, 21);
            this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.TabIndex = 84;
            this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Text = "128";
            this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Visible = false;
            this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.TextChanged += new System.EventHandler(this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox_TextChanged);
            this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox_KeyPress);
            // 
            // gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel
            // 
            this.gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.AutoSize = true;
            this.gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.Location = new System.Drawing.Point(65, 33);
            this.gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.Name = "gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel";
            this.gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.Size = new System.Drawing.Size(80, 15);
            this.gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.TabIndex = 83;
            this.gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.Text = "Delay (ms):";
            this.gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.Visible = false;
            // 
            // gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar
            // 
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.AutoSize = false;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Location = new System.Drawing.Point(41, 30);
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Maximum = 64;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Minimum = 1;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Name = "gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar";
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Size = new System.Drawing.Size(205, 28);
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.TabIndex = 77;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Value = 32;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Scroll += new System.EventHandler(this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar_Scroll);
            // 
            // gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel
            // 
            this.gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.AutoSize = true;
            this.gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.Location = new System.Drawing.Point(209, 15);
            this.gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.Name = "gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel";
            this.gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.Size = new System.Drawing.Size(34, 15);
            this.gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.TabIndex = 80;
            this.gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.Text = "Fast";
            // 
            // gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox
            // 
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Location = new System.Drawing.Point(7, 30);
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.MaxLength = 3;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Name = "gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox";
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Size = new System.Drawing.Size(32, 21);
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.TabIndex = 78;
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Text = "128";
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.TextChanged += new System.EventHandler(this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox_TextChanged);
            this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox_KeyPress);
            // 
            // gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel
            // 
            this.gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.AutoSize = true;
            this.gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.Location = new System.Drawing.Point(44, 15);
            this.gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.Name = "gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel";
            this.gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.Size = new System.Drawing.Size(38, 15);
            this.gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.TabIndex = 79;
            this.gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.Text = "Slow";
            // 
            // tabPageGameSettingsRecoilControls
            // 
            this.tabPageGameSettingsRecoilControls.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageGameSettingsRecoilControls.Controls.Add(this.tabControlGameSettingsRecoil);
            this.tabPageGameSettingsRecoilControls.Location = new System.Drawing.Point(4, 24);
            this.tabPageGameSettingsRecoilControls.Name = "tabPageGameSettingsRecoilControls";
            this.tabPageGameSettingsRecoilControls.Size = new System.Drawing.Size(282, 206);
            this.tabPageGameSettingsRecoilControls.TabIndex = 3;
            this.tabPageGameSettingsRecoilControls.Text = "Recoil Controls";
            // 
            // tabControlGameSettingsRecoil
            // 
            this.tabControlGameSettingsRecoil.Controls.Add(this.tabPageGameSettingsRecoilRate);
            this.tabControlGameSettingsRecoil.Location = new System.Drawing.Point(6, 5);
            this.tabControlGameSettingsRecoil.Name = "tabControlGameSettingsRecoil";
            this.tabControlGameSettingsRecoil.SelectedIndex = 0;
            this.tabControlGameSettingsRecoil.Size = new System.Drawing.Size(270, 197);
            this.tabControlGameSettingsRecoil.TabIndex = 16;
            // 
            // tabPageGameSettingsRecoilRate
            // 
            this.tabPageGameSettingsRecoilRate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageGameSettingsRecoilRate.Controls.Add(this.label339);
            this.tabPageGameSettingsRecoilRate.Controls.Add(this.GameSettingsRecoilTriggerButtonGroupBox);
            this.tabPageGameSettingsRecoilRate.Controls.Add(this.GameSettingsRecoilControlsTriggerOnScreenCheckBox);
            this.tabPageGameSettingsRecoilRate.Controls.Add(this.GameSettingsRecoilControlsTriggerOffScreenCheckBox);
            this.tabPageGameSettingsRecoilRate.Location = new System.Drawing.Point(4, 24);
            this.tabPageGameSettingsRecoilRate.Name = "tabPageGameSettingsRecoilRate";
            this.tabPageGameSettingsRecoilRate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGameSettingsRecoilRate.Size = new System.Drawing.Size(262, 169);
            this.tabPageGameSettingsRecoilRate.TabIndex = 1;
            this.tabPageGameSettingsRecoilRate.Text = "Trigger";
            // 
            // label339
            // 
            this.label339.AutoSize = true;
            this.label339.Location = new System.Drawing.Point(3, 10);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(56, 15);
            this.label339.TabIndex = 89;
            this.label339.Text = "Enable:";
            // 
            // GameSettingsRecoilTriggerButtonGroupBox
            // 
            this.GameSettingsRecoilTriggerButtonGroupBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GameSettingsRecoilTriggerButtonGroupBox.Controls.Add(this.pictureBox8);
            this.GameSettingsRecoilTriggerButtonGroupBox.Controls.Add(this.pictureBox7);
            this.GameSettingsRecoilTriggerButtonGroupBox.Controls.Add(this.GameSettingsRecoilControlsTriggerRateTextBox);
            this.GameSettingsRecoilTriggerButtonGroupBox.Controls.Add(this.GameSettingsRecoilControlsTriggerRateTrackBar);
            this.GameSettingsRecoilTriggerButtonGroupBox.Controls.Add(this.GameSettingsRecoilControlsTriggerRateSlowLabel);
            this.GameSettingsRecoilTriggerButtonGroupBox.Controls.Add(this.GameSettingsRecoilControlsTriggerRateFastLabel);
            this.GameSettingsRecoilTriggerButtonGroupBox.Controls.Add(this.GameSettingsRecoilControlsTriggerAutomaticRadioButton);
            this.GameSettingsRecoilTriggerButtonGroupBox.Controls.Add(this.GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton);
            this.GameSettingsRecoilTriggerButtonGroupBox.Location = new System.Drawing.Point(7, 32);
            this.GameSettingsRecoilTriggerButtonGroupBox.Name = "GameSettingsRecoilTriggerButtonGroupBox";
            this.GameSettingsRecoilTriggerButtonGroupBox.Size = new System.Drawing.Size(248, 131);
            this.GameSettingsRecoilTriggerButtonGroupBox.TabIndex = 86;
            this.GameSettingsRecoilTriggerButtonGroupBox.TabStop = false;
            this.GameSettingsRecoilTriggerButtonGroupBox.Text = "Recoil Rate Override";
        }
    }
}
