namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1
    {
        /// <summary>
        /// Lays out the rest of the Games pages: the trigger override and power of the per-game
        /// recoil, the page shown without an Aim-Force One, the gun controls override, the
        /// real-time outputs, and the Games player selector.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(49, 97);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(133, 14);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 78;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(179, 97);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(56, 14);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 82;
            this.pictureBox7.TabStop = false;
            // 
            // GameSettingsRecoilControlsTriggerRateTextBox
            // 
            this.GameSettingsRecoilControlsTriggerRateTextBox.Location = new System.Drawing.Point(9, 71);
            this.GameSettingsRecoilControlsTriggerRateTextBox.MaxLength = 3;
            this.GameSettingsRecoilControlsTriggerRateTextBox.Name = "GameSettingsRecoilControlsTriggerRateTextBox";
            this.GameSettingsRecoilControlsTriggerRateTextBox.Size = new System.Drawing.Size(32, 21);
            this.GameSettingsRecoilControlsTriggerRateTextBox.TabIndex = 72;
            this.GameSettingsRecoilControlsTriggerRateTextBox.Text = "128";
            this.GameSettingsRecoilControlsTriggerRateTextBox.TextChanged += new System.EventHandler(this.GameSettingsRecoilControlsTriggerRateTextBox_TextChanged);
            this.GameSettingsRecoilControlsTriggerRateTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GameSettingsRecoilControlsTriggerRateTextBox_KeyPress);
            // 
            // GameSettingsRecoilControlsTriggerRateTrackBar
            // 
            this.GameSettingsRecoilControlsTriggerRateTrackBar.AutoSize = false;
            this.GameSettingsRecoilControlsTriggerRateTrackBar.Location = new System.Drawing.Point(43, 71);
            this.GameSettingsRecoilControlsTriggerRateTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.GameSettingsRecoilControlsTriggerRateTrackBar.Maximum = 64;
            this.GameSettingsRecoilControlsTriggerRateTrackBar.Minimum = 1;
            this.GameSettingsRecoilControlsTriggerRateTrackBar.Name = "GameSettingsRecoilControlsTriggerRateTrackBar";
            this.GameSettingsRecoilControlsTriggerRateTrackBar.Size = new System.Drawing.Size(199, 28);
            this.GameSettingsRecoilControlsTriggerRateTrackBar.TabIndex = 67;
            this.GameSettingsRecoilControlsTriggerRateTrackBar.Value = 64;
            this.GameSettingsRecoilControlsTriggerRateTrackBar.Scroll += new System.EventHandler(this.GameSettingsRecoilControlsTriggerRateTrackBar_Scroll);
            // 
            // GameSettingsRecoilControlsTriggerRateSlowLabel
            // 
            this.GameSettingsRecoilControlsTriggerRateSlowLabel.AutoSize = true;
            this.GameSettingsRecoilControlsTriggerRateSlowLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GameSettingsRecoilControlsTriggerRateSlowLabel.Location = new System.Drawing.Point(46, 56);
            this.GameSettingsRecoilControlsTriggerRateSlowLabel.Name = "GameSettingsRecoilControlsTriggerRateSlowLabel";
            this.GameSettingsRecoilControlsTriggerRateSlowLabel.Size = new System.Drawing.Size(38, 15);
            this.GameSettingsRecoilControlsTriggerRateSlowLabel.TabIndex = 75;
            this.GameSettingsRecoilControlsTriggerRateSlowLabel.Text = "Slow";
            // 
            // GameSettingsRecoilControlsTriggerRateFastLabel
            // 
            this.GameSettingsRecoilControlsTriggerRateFastLabel.AutoSize = true;
            this.GameSettingsRecoilControlsTriggerRateFastLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GameSettingsRecoilControlsTriggerRateFastLabel.Location = new System.Drawing.Point(201, 56);
            this.GameSettingsRecoilControlsTriggerRateFastLabel.Name = "GameSettingsRecoilControlsTriggerRateFastLabel";
            this.GameSettingsRecoilControlsTriggerRateFastLabel.Size = new System.Drawing.Size(34, 15);
            this.GameSettingsRecoilControlsTriggerRateFastLabel.TabIndex = 76;
            this.GameSettingsRecoilControlsTriggerRateFastLabel.Text = "Fast";
            // 
            // GameSettingsRecoilControlsTriggerAutomaticRadioButton
            // 
            this.GameSettingsRecoilControlsTriggerAutomaticRadioButton.Checked = true;
            this.GameSettingsRecoilControlsTriggerAutomaticRadioButton.Location = new System.Drawing.Point(20, 22);
            this.GameSettingsRecoilControlsTriggerAutomaticRadioButton.Name = "GameSettingsRecoilControlsTriggerAutomaticRadioButton";
            this.GameSettingsRecoilControlsTriggerAutomaticRadioButton.Size = new System.Drawing.Size(89, 19);
            this.GameSettingsRecoilControlsTriggerAutomaticRadioButton.TabIndex = 30;
            this.GameSettingsRecoilControlsTriggerAutomaticRadioButton.TabStop = true;
            this.GameSettingsRecoilControlsTriggerAutomaticRadioButton.Text = "Automatic";
            this.GameSettingsRecoilControlsTriggerAutomaticRadioButton.UseVisualStyleBackColor = true;
            this.GameSettingsRecoilControlsTriggerAutomaticRadioButton.CheckedChanged += new System.EventHandler(this.GameSettingsRecoilControlsTriggerAutomaticRadioButton_CheckedChanged);
            // 
            // GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton
            // 
            this.GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton.Location = new System.Drawing.Point(115, 22);
            this.GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton.Name = "GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton";
            this.GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton.Size = new System.Drawing.Size(126, 19);
            this.GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton.TabIndex = 29;
            this.GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton.Text = "Semi-Automatic";
            this.GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton.UseVisualStyleBackColor = true;
            this.GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton.CheckedChanged += new System.EventHandler(this.GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton_CheckedChanged);
            // 
            // GameSettingsRecoilControlsTriggerOnScreenCheckBox
            // 
            this.GameSettingsRecoilControlsTriggerOnScreenCheckBox.AutoSize = true;
            this.GameSettingsRecoilControlsTriggerOnScreenCheckBox.Location = new System.Drawing.Point(62, 9);
            this.GameSettingsRecoilControlsTriggerOnScreenCheckBox.Name = "GameSettingsRecoilControlsTriggerOnScreenCheckBox";
            this.GameSettingsRecoilControlsTriggerOnScreenCheckBox.Size = new System.Drawing.Size(94, 19);
            this.GameSettingsRecoilControlsTriggerOnScreenCheckBox.TabIndex = 84;
            this.GameSettingsRecoilControlsTriggerOnScreenCheckBox.Text = "On-Screen";
            this.GameSettingsRecoilControlsTriggerOnScreenCheckBox.UseVisualStyleBackColor = true;
            this.GameSettingsRecoilControlsTriggerOnScreenCheckBox.CheckedChanged += new System.EventHandler(this.GameSettingsRecoilControlsTriggerOnScreenCheckBox_CheckedChanged);
            // 
            // GameSettingsRecoilControlsTriggerOffScreenCheckBox
            // 
            this.GameSettingsRecoilControlsTriggerOffScreenCheckBox.AutoSize = true;
            this.GameSettingsRecoilControlsTriggerOffScreenCheckBox.Location = new System.Drawing.Point(158, 9);
            this.GameSettingsRecoilControlsTriggerOffScreenCheckBox.Name = "GameSettingsRecoilControlsTriggerOffScreenCheckBox";
            this.GameSettingsRecoilControlsTriggerOffScreenCheckBox.Size = new System.Drawing.Size(94, 19);
            this.GameSettingsRecoilControlsTriggerOffScreenCheckBox.TabIndex = 85;
            this.GameSettingsRecoilControlsTriggerOffScreenCheckBox.Text = "Off-Screen";
            this.GameSettingsRecoilControlsTriggerOffScreenCheckBox.UseVisualStyleBackColor = true;
            this.GameSettingsRecoilControlsTriggerOffScreenCheckBox.CheckedChanged += new System.EventHandler(this.GameSettingsRecoilControlsTriggerOffScreenCheckBox_CheckedChanged);
            // 
            // tabPageGameSettingsRecoilPower
            // 
            this.tabPageGameSettingsRecoilPower.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageGameSettingsRecoilPower.Controls.Add(this.GameSettingsRecoilPowerGroupBox);
            this.tabPageGameSettingsRecoilPower.Location = new System.Drawing.Point(4, 24);
            this.tabPageGameSettingsRecoilPower.Name = "tabPageGameSettingsRecoilPower";
            this.tabPageGameSettingsRecoilPower.Size = new System.Drawing.Size(282, 206);
            this.tabPageGameSettingsRecoilPower.TabIndex = 4;
            this.tabPageGameSettingsRecoilPower.Text = "Power";
            // 
            // GameSettingsRecoilPowerGroupBox
            // 
            this.GameSettingsRecoilPowerGroupBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GameSettingsRecoilPowerGroupBox.Controls.Add(this.label347);
            this.GameSettingsRecoilPowerGroupBox.Controls.Add(this.label348);
            this.GameSettingsRecoilPowerGroupBox.Controls.Add(this.GameSettingsRecoilPowerTextBox);
            this.GameSettingsRecoilPowerGroupBox.Controls.Add(this.pictureBox12);
            this.GameSettingsRecoilPowerGroupBox.Controls.Add(this.GameSettingsRecoilPowerTrackBar);
            this.GameSettingsRecoilPowerGroupBox.Location = new System.Drawing.Point(6, 6);
            this.GameSettingsRecoilPowerGroupBox.Name = "GameSettingsRecoilPowerGroupBox";
            this.GameSettingsRecoilPowerGroupBox.Size = new System.Drawing.Size(270, 105);
            this.GameSettingsRecoilPowerGroupBox.TabIndex = 15;
            this.GameSettingsRecoilPowerGroupBox.TabStop = false;
            this.GameSettingsRecoilPowerGroupBox.Text = "Recoil Power";
            // 
            // label347
            // 
            this.label347.AutoSize = true;
            this.label347.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label347.Location = new System.Drawing.Point(41, 22);
            this.label347.Name = "label347";
            this.label347.Size = new System.Drawing.Size(33, 15);
            this.label347.TabIndex = 64;
            this.label347.Text = "Low";
            // 
            // label348
            // 
            this.label348.AutoSize = true;
            this.label348.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label348.Location = new System.Drawing.Point(226, 22);
            this.label348.Name = "label348";
            this.label348.Size = new System.Drawing.Size(37, 15);
            this.label348.TabIndex = 65;
            this.label348.Text = "High";
            // 
            // GameSettingsRecoilPowerTextBox
            // 
            this.GameSettingsRecoilPowerTextBox.Location = new System.Drawing.Point(5, 37);
            this.GameSettingsRecoilPowerTextBox.MaxLength = 3;
            this.GameSettingsRecoilPowerTextBox.Name = "GameSettingsRecoilPowerTextBox";
            this.GameSettingsRecoilPowerTextBox.Size = new System.Drawing.Size(32, 21);
            this.GameSettingsRecoilPowerTextBox.TabIndex = 71;
            this.GameSettingsRecoilPowerTextBox.Text = "128";
            this.GameSettingsRecoilPowerTextBox.TextChanged += new System.EventHandler(this.GameSettingsRecoilPowerTextBox_TextChanged);
            this.GameSettingsRecoilPowerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GameSettingsRecoilPowerTextBox_KeyPress);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.InitialImage = null;
            this.pictureBox12.Location = new System.Drawing.Point(6, 65);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(258, 14);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 67;
            this.pictureBox12.TabStop = false;
            // 
            // GameSettingsRecoilPowerTrackBar
            // 
            this.GameSettingsRecoilPowerTrackBar.AutoSize = false;
            this.GameSettingsRecoilPowerTrackBar.Location = new System.Drawing.Point(40, 37);
            this.GameSettingsRecoilPowerTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.GameSettingsRecoilPowerTrackBar.Maximum = 32;
            this.GameSettingsRecoilPowerTrackBar.Minimum = 1;
            this.GameSettingsRecoilPowerTrackBar.Name = "GameSettingsRecoilPowerTrackBar";
            this.GameSettingsRecoilPowerTrackBar.Size = new System.Drawing.Size(226, 28);
            this.GameSettingsRecoilPowerTrackBar.TabIndex = 70;
            this.GameSettingsRecoilPowerTrackBar.Value = 32;
            this.GameSettingsRecoilPowerTrackBar.Scroll += new System.EventHandler(this.GameSettingsRecoilPowerTrackBar_Scroll);
            // 
            // tabPageGameSettingsRumble
            // 
            this.tabPageGameSettingsRumble.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageGameSettingsRumble.Location = new System.Drawing.Point(4, 24);
            this.tabPageGameSettingsRumble.Name = "tabPageGameSettingsRumble";
            this.tabPageGameSettingsRumble.Size = new System.Drawing.Size(302, 268);
            this.tabPageGameSettingsRumble.TabIndex = 1;
            this.tabPageGameSettingsRumble.Text = "Rumble";
            // 
            // tabPageGameSettingsNoAF1
            // 
            this.tabPageGameSettingsNoAF1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageGameSettingsNoAF1.Controls.Add(this.groupBox22);
            this.tabPageGameSettingsNoAF1.Location = new System.Drawing.Point(4, 24);
            this.tabPageGameSettingsNoAF1.Name = "tabPageGameSettingsNoAF1";
            this.tabPageGameSettingsNoAF1.Size = new System.Drawing.Size(302, 268);
            this.tabPageGameSettingsNoAF1.TabIndex = 2;
            this.tabPageGameSettingsNoAF1.Text = "Recoil";
            // 
            // groupBox22
            // 
            this.groupBox22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox22.Controls.Add(this.label346);
            this.groupBox22.Controls.Add(this.label349);
            this.groupBox22.Controls.Add(this.label377);
            this.groupBox22.Controls.Add(this.label56);
            this.groupBox22.Controls.Add(this.branoLix3LinkLabel);
            this.groupBox22.Location = new System.Drawing.Point(3, 3);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(296, 262);
            this.groupBox22.TabIndex = 9;
            this.groupBox22.TabStop = false;
            // 
            // label346
            // 
            this.label346.AutoSize = true;
            this.label346.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label346.Location = new System.Drawing.Point(50, 87);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(196, 15);
            this.label346.TabIndex = 70;
            this.label346.Text = "to Customize Force Feedback";
            // 
            // label349
            // 
            this.label349.AutoSize = true;
            this.label349.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label349.Location = new System.Drawing.Point(56, 71);
            this.label349.Name = "label349";
            this.label349.Size = new System.Drawing.Size(184, 15);
            this.label349.TabIndex = 69;
            this.label349.Text = "Aim-Force One is Required";
            // 
            // label377
            // 
            this.label377.AutoSize = true;
            this.label377.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label377.Location = new System.Drawing.Point(98, 103);
            this.label377.Name = "label377";
            this.label377.Size = new System.Drawing.Size(100, 15);
            this.label377.TabIndex = 68;
            this.label377.Text = "for Each Game";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(23, 154);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(251, 15);
            this.label56.TabIndex = 66;
            this.label56.Text = "Visit Our Website for More Information";
            // 
            // branoLix3LinkLabel
            // 
            this.branoLix3LinkLabel.AutoSize = true;
            this.branoLix3LinkLabel.Location = new System.Drawing.Point(73, 176);
            this.branoLix3LinkLabel.Name = "branoLix3LinkLabel";
            this.branoLix3LinkLabel.Size = new System.Drawing.Size(149, 15);
            this.branoLix3LinkLabel.TabIndex = 4;
            this.branoLix3LinkLabel.TabStop = true;
            this.branoLix3LinkLabel.Text = "www.vendor.example";
            // 
            // GameGunControlsTabPage
            // 
            this.GameGunControlsTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GameGunControlsTabPage.Controls.Add(this.labelGameHooksEmulator);
            this.GameGunControlsTabPage.Controls.Add(this.GamesGunControlsOverrideGroupBox);
            this.GameGunControlsTabPage.Controls.Add(this.GamesGunControlsNoAF1GroupBox);
            this.GameGunControlsTabPage.Location = new System.Drawing.Point(4, 24);
            this.GameGunControlsTabPage.Name = "GameGunControlsTabPage";
            this.GameGunControlsTabPage.Size = new System.Drawing.Size(324, 330);
            this.GameGunControlsTabPage.TabIndex = 4;
            this.GameGunControlsTabPage.Text = "Gun Controls";
            // 
            // labelGameHooksEmulator
            // 
            this.labelGameHooksEmulator.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGameHooksEmulator.Location = new System.Drawing.Point(3, 2);
            this.labelGameHooksEmulator.Name = "labelGameHooksEmulator";
            this.labelGameHooksEmulator.Size = new System.Drawing.Size(314, 25);
            this.labelGameHooksEmulator.TabIndex = 11;
            this.labelGameHooksEmulator.Text = "Emulator";
            this.labelGameHooksEmulator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GamesGunControlsOverrideGroupBox
            // 
            this.GamesGunControlsOverrideGroupBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideDefaultButton);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideEnableCheckBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideCalDelayComboBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideCalDelayLabel);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOffScreenLargeButtonComboBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOffScreenSmallButtonComboBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOffScreenCalLabel);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOnScreenCalLabel);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOffScreenLabel);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOffScreenTriggerComboBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOnScreenLabel);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideTrackingLabel);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideTrackingComboBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideLargeButtonLabel);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideSmallButtonLabel);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOnScreenLargeButtonComboBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideTriggerLabel);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOnScreenSmallButtonComboBox);
            this.GamesGunControlsOverrideGroupBox.Controls.Add(this.GamesGunControlsOverrideOnScreenTriggerComboBox);
            this.GamesGunControlsOverrideGroupBox.Location = new System.Drawing.Point(5, 30);
            this.GamesGunControlsOverrideGroupBox.Name = "GamesGunControlsOverrideGroupBox";
            this.GamesGunControlsOverrideGroupBox.Size = new System.Drawing.Size(314, 258);
            this.GamesGunControlsOverrideGroupBox.TabIndex = 12;
            this.GamesGunControlsOverrideGroupBox.TabStop = false;
            this.GamesGunControlsOverrideGroupBox.Text = "Override While a Game Runs";
            // 
            // GamesGunControlsOverrideDefaultButton
            // 
            this.GamesGunControlsOverrideDefaultButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideDefaultButton.Location = new System.Drawing.Point(238, 20);
            this.GamesGunControlsOverrideDefaultButton.Name = "GamesGunControlsOverrideDefaultButton";
            this.GamesGunControlsOverrideDefaultButton.Size = new System.Drawing.Size(67, 21);
            this.GamesGunControlsOverrideDefaultButton.TabIndex = 25;
            this.GamesGunControlsOverrideDefaultButton.Text = "Default";
            this.GamesGunControlsOverrideDefaultButton.UseVisualStyleBackColor = true;
            this.GamesGunControlsOverrideDefaultButton.Click += new System.EventHandler(this.GamesGunControlsOverrideDefaultButton_Click);
            // 
            // GamesGunControlsOverrideEnableCheckBox
            // 
            this.GamesGunControlsOverrideEnableCheckBox.AutoSize = true;
            this.GamesGunControlsOverrideEnableCheckBox.Location = new System.Drawing.Point(9, 22);
            this.GamesGunControlsOverrideEnableCheckBox.Name = "GamesGunControlsOverrideEnableCheckBox";
            this.GamesGunControlsOverrideEnableCheckBox.Size = new System.Drawing.Size(64, 19);
            this.GamesGunControlsOverrideEnableCheckBox.TabIndex = 24;
            this.GamesGunControlsOverrideEnableCheckBox.Text = "Enable";
            this.GamesGunControlsOverrideEnableCheckBox.UseVisualStyleBackColor = true;
            this.GamesGunControlsOverrideEnableCheckBox.CheckedChanged += new System.EventHandler(this.GamesGunControlsOverrideEnableCheckBox_CheckedChanged);
            // 
            // GamesGunControlsOverrideCalDelayComboBox
            // 
            this.GamesGunControlsOverrideCalDelayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GamesGunControlsOverrideCalDelayComboBox.Enabled = false;
            this.GamesGunControlsOverrideCalDelayComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideCalDelayComboBox.FormattingEnabled = true;
            this.GamesGunControlsOverrideCalDelayComboBox.Items.AddRange(new object[] {
            "5 Seconds",
            "10 Seconds",
            "15 Seconds",
            "20 Seconds",
            "30 Seconds",
            "40 Seconds",
            "50 Seconds",
            "60 Seconds"});
            this.GamesGunControlsOverrideCalDelayComboBox.Location = new System.Drawing.Point(130, 217);
            this.GamesGunControlsOverrideCalDelayComboBox.Name = "GamesGunControlsOverrideCalDelayComboBox";
            this.GamesGunControlsOverrideCalDelayComboBox.Size = new System.Drawing.Size(113, 21);
            this.GamesGunControlsOverrideCalDelayComboBox.TabIndex = 23;
            this.GamesGunControlsOverrideCalDelayComboBox.SelectedIndexChanged += new System.EventHandler(this.GamesGunControlsOverrideCalDelayComboBox_SelectedIndexChanged);
            // 
            // GamesGunControlsOverrideCalDelayLabel
            // 
            this.GamesGunControlsOverrideCalDelayLabel.AutoSize = true;
            this.GamesGunControlsOverrideCalDelayLabel.Enabled = false;
            this.GamesGunControlsOverrideCalDelayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideCalDelayLabel.Location = new System.Drawing.Point(53, 219);
            this.GamesGunControlsOverrideCalDelayLabel.Name = "GamesGunControlsOverrideCalDelayLabel";
            this.GamesGunControlsOverrideCalDelayLabel.Size = new System.Drawing.Size(74, 15);
            this.GamesGunControlsOverrideCalDelayLabel.TabIndex = 22;
            this.GamesGunControlsOverrideCalDelayLabel.Text = "Cal Delay:";
            // 
            // GamesGunControlsOverrideOffScreenLargeButtonComboBox
            // 
            this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.Enabled = false;
            this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.FormattingEnabled = true;
            this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Mouse Middle",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8",
            "--------"});
            this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.Location = new System.Drawing.Point(196, 126);
            this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.Name = "GamesGunControlsOverrideOffScreenLargeButtonComboBox";
            this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.Size = new System.Drawing.Size(91, 21);
            this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.TabIndex = 21;
            this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.SelectedIndexChanged += new System.EventHandler(this.GamesGunControlsOverrideOffScreenLargeButtonComboBox_SelectedIndexChanged);
            // 
            // GamesGunControlsOverrideOffScreenSmallButtonComboBox
            // 
            this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.Enabled = false;
            this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.FormattingEnabled = true;
            this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Mouse Middle",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8",
            "--------"});
            this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.Location = new System.Drawing.Point(196, 99);
            this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.Name = "GamesGunControlsOverrideOffScreenSmallButtonComboBox";
            this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.Size = new System.Drawing.Size(91, 21);
            this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.TabIndex = 20;
            this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.SelectedIndexChanged += new System.EventHandler(this.GamesGunControlsOverrideOffScreenSmallButtonComboBox_SelectedIndexChanged);
            // 
            // GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox
            // 
            this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.AutoSize = true;
            this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.Enabled = false;
            this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.Location = new System.Drawing.Point(292, 129);
            this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.Name = "GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox";
            this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.Size = new System.Drawing.Size(15, 14);
            this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.TabIndex = 19;
            this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.UseVisualStyleBackColor = true;
            this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.CheckedChanged += new System.EventHandler(this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox_CheckedChanged);
            // 
            // GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox
            // 
            this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.AutoSize = true;
            this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.Enabled = false;
            this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.Location = new System.Drawing.Point(292, 102);
            this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.Name = "GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox";
            this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.Size = new System.Drawing.Size(15, 14);
            this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.TabIndex = 18;
            this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.UseVisualStyleBackColor = true;
            this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.CheckedChanged += new System.EventHandler(this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox_CheckedChanged);
            // 
            // GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox
            // 
            this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.AutoSize = true;
            this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.Enabled = false;
            this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.Location = new System.Drawing.Point(178, 129);
            this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.Name = "GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox";
            this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.Size = new System.Drawing.Size(15, 14);
            this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.TabIndex = 17;
            this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.UseVisualStyleBackColor = true;
            this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.CheckedChanged += new System.EventHandler(this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox_CheckedChanged);
            // 
            // GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox
            // 
            this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.AutoSize = true;
            this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.Enabled = false;
            this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.Location = new System.Drawing.Point(178, 102);
            this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.Name = "GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox";
            this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.Size = new System.Drawing.Size(15, 14);
            this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.TabIndex = 16;
            this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.UseVisualStyleBackColor = true;
            this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.CheckedChanged += new System.EventHandler(this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox_CheckedChanged);
            // 
            // GamesGunControlsOverrideOffScreenCalLabel
            // 
            this.GamesGunControlsOverrideOffScreenCalLabel.AutoSize = true;
            this.GamesGunControlsOverrideOffScreenCalLabel.Enabled = false;
            this.GamesGunControlsOverrideOffScreenCalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideOffScreenCalLabel.Location = new System.Drawing.Point(282, 55);
            this.GamesGunControlsOverrideOffScreenCalLabel.Name = "GamesGunControlsOverrideOffScreenCalLabel";
            this.GamesGunControlsOverrideOffScreenCalLabel.Size = new System.Drawing.Size(28, 15);
            this.GamesGunControlsOverrideOffScreenCalLabel.TabIndex = 15;
            this.GamesGunControlsOverrideOffScreenCalLabel.Text = "Cal";
            // 
            // GamesGunControlsOverrideOnScreenCalLabel
            // 
            this.GamesGunControlsOverrideOnScreenCalLabel.AutoSize = true;
            this.GamesGunControlsOverrideOnScreenCalLabel.Enabled = false;
            this.GamesGunControlsOverrideOnScreenCalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideOnScreenCalLabel.Location = new System.Drawing.Point(168, 55);
            this.GamesGunControlsOverrideOnScreenCalLabel.Name = "GamesGunControlsOverrideOnScreenCalLabel";
            this.GamesGunControlsOverrideOnScreenCalLabel.Size = new System.Drawing.Size(28, 15);
            this.GamesGunControlsOverrideOnScreenCalLabel.TabIndex = 14;
            this.GamesGunControlsOverrideOnScreenCalLabel.Text = "Cal";
            // 
            // GamesGunControlsOverrideOffScreenTriggerCalCheckBox
            // 
            this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox.AutoSize = true;
            this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox.Enabled = false;
            this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox.Location = new System.Drawing.Point(292, 76);
            this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox.Name = "GamesGunControlsOverrideOffScreenTriggerCalCheckBox";
            this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox.Size = new System.Drawing.Size(15, 14);
            this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox.TabIndex = 13;
            this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox.UseVisualStyleBackColor = true;
            this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox.CheckedChanged += new System.EventHandler(this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox_CheckedChanged);
            // 
            // GamesGunControlsOverrideOnScreenTriggerCalCheckBox
            // 
            this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox.AutoSize = true;
            this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox.Enabled = false;
            this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox.Location = new System.Drawing.Point(178, 76);
            this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox.Name = "GamesGunControlsOverrideOnScreenTriggerCalCheckBox";
            this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox.Size = new System.Drawing.Size(15, 14);
            this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox.TabIndex = 12;
            this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox.UseVisualStyleBackColor = true;
            this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox.CheckedChanged += new System.EventHandler(this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox_CheckedChanged);
            // 
            // GamesGunControlsOverrideOffScreenLabel
            // 
            this.GamesGunControlsOverrideOffScreenLabel.AutoSize = true;
            this.GamesGunControlsOverrideOffScreenLabel.Enabled = false;
            this.GamesGunControlsOverrideOffScreenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideOffScreenLabel.Location = new System.Drawing.Point(203, 55);
            this.GamesGunControlsOverrideOffScreenLabel.Name = "GamesGunControlsOverrideOffScreenLabel";
            this.GamesGunControlsOverrideOffScreenLabel.Size = new System.Drawing.Size(75, 15);
            this.GamesGunControlsOverrideOffScreenLabel.TabIndex = 11;
            this.GamesGunControlsOverrideOffScreenLabel.Text = "Off-Screen";
            // 
            // GamesGunControlsOverrideOffScreenTriggerComboBox
            // 
            this.GamesGunControlsOverrideOffScreenTriggerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GamesGunControlsOverrideOffScreenTriggerComboBox.Enabled = false;
            this.GamesGunControlsOverrideOffScreenTriggerComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideOffScreenTriggerComboBox.FormattingEnabled = true;
            this.GamesGunControlsOverrideOffScreenTriggerComboBox.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Mouse Middle",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8"});
            this.GamesGunControlsOverrideOffScreenTriggerComboBox.Location = new System.Drawing.Point(196, 73);
            this.GamesGunControlsOverrideOffScreenTriggerComboBox.Name = "GamesGunControlsOverrideOffScreenTriggerComboBox";
            this.GamesGunControlsOverrideOffScreenTriggerComboBox.Size = new System.Drawing.Size(91, 21);
            this.GamesGunControlsOverrideOffScreenTriggerComboBox.TabIndex = 10;
            this.GamesGunControlsOverrideOffScreenTriggerComboBox.SelectedIndexChanged += new System.EventHandler(this.GamesGunControlsOverrideOffScreenTriggerComboBox_SelectedIndexChanged);
            // 
            // GamesGunControlsOverrideOnScreenLabel
            // 
            this.GamesGunControlsOverrideOnScreenLabel.AutoSize = true;
            this.GamesGunControlsOverrideOnScreenLabel.Enabled = false;
            this.GamesGunControlsOverrideOnScreenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideOnScreenLabel.Location = new System.Drawing.Point(87, 55);
            this.GamesGunControlsOverrideOnScreenLabel.Name = "GamesGunControlsOverrideOnScreenLabel";
            this.GamesGunControlsOverrideOnScreenLabel.Size = new System.Drawing.Size(75, 15);
            this.GamesGunControlsOverrideOnScreenLabel.TabIndex = 9;
            this.GamesGunControlsOverrideOnScreenLabel.Text = "On-Screen";
            // 
            // GamesGunControlsOverrideTrackingLabel
            // 
            this.GamesGunControlsOverrideTrackingLabel.AutoSize = true;
            this.GamesGunControlsOverrideTrackingLabel.Enabled = false;
            this.GamesGunControlsOverrideTrackingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideTrackingLabel.Location = new System.Drawing.Point(52, 191);
            this.GamesGunControlsOverrideTrackingLabel.Name = "GamesGunControlsOverrideTrackingLabel";
            this.GamesGunControlsOverrideTrackingLabel.Size = new System.Drawing.Size(66, 15);
            this.GamesGunControlsOverrideTrackingLabel.TabIndex = 8;
            this.GamesGunControlsOverrideTrackingLabel.Text = "Tracking:";
            // 
            // GamesGunControlsOverrideTrackingComboBox
            // 
            this.GamesGunControlsOverrideTrackingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GamesGunControlsOverrideTrackingComboBox.Enabled = false;
            this.GamesGunControlsOverrideTrackingComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideTrackingComboBox.FormattingEnabled = true;
            this.GamesGunControlsOverrideTrackingComboBox.Items.AddRange(new object[] {
            "Absolute Mouse",
            "Joystick"});
            this.GamesGunControlsOverrideTrackingComboBox.Location = new System.Drawing.Point(130, 190);
            this.GamesGunControlsOverrideTrackingComboBox.Name = "GamesGunControlsOverrideTrackingComboBox";
            this.GamesGunControlsOverrideTrackingComboBox.Size = new System.Drawing.Size(113, 21);
            this.GamesGunControlsOverrideTrackingComboBox.TabIndex = 7;
            this.GamesGunControlsOverrideTrackingComboBox.SelectedIndexChanged += new System.EventHandler(this.GamesGunControlsOverrideTrackingComboBox_SelectedIndexChanged);
            // 
            // GamesGunControlsOverrideLargeButtonLabel
            // 
            this.GamesGunControlsOverrideLargeButtonLabel.AutoSize = true;
            this.GamesGunControlsOverrideLargeButtonLabel.Enabled = false;
            this.GamesGunControlsOverrideLargeButtonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideLargeButtonLabel.Location = new System.Drawing.Point(5, 127);
            this.GamesGunControlsOverrideLargeButtonLabel.Name = "GamesGunControlsOverrideLargeButtonLabel";
            this.GamesGunControlsOverrideLargeButtonLabel.Size = new System.Drawing.Size(72, 15);
            this.GamesGunControlsOverrideLargeButtonLabel.TabIndex = 3;
            this.GamesGunControlsOverrideLargeButtonLabel.Text = "Lg Button:";
            // 
            // GamesGunControlsOverrideSmallButtonLabel
            // 
            this.GamesGunControlsOverrideSmallButtonLabel.AutoSize = true;
            this.GamesGunControlsOverrideSmallButtonLabel.Enabled = false;
            this.GamesGunControlsOverrideSmallButtonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideSmallButtonLabel.Location = new System.Drawing.Point(5, 100);
            this.GamesGunControlsOverrideSmallButtonLabel.Name = "GamesGunControlsOverrideSmallButtonLabel";
            this.GamesGunControlsOverrideSmallButtonLabel.Size = new System.Drawing.Size(77, 15);
            this.GamesGunControlsOverrideSmallButtonLabel.TabIndex = 2;
            this.GamesGunControlsOverrideSmallButtonLabel.Text = "Sm Button:";
            // 
            // GamesGunControlsOverrideOnScreenLargeButtonComboBox
            // 
            this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.Enabled = false;
            this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.FormattingEnabled = true;
            this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Mouse Middle",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8",
            "--------"});
            this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.Location = new System.Drawing.Point(82, 126);
            this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.Name = "GamesGunControlsOverrideOnScreenLargeButtonComboBox";
            this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.Size = new System.Drawing.Size(91, 21);
            this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.TabIndex = 6;
            this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.SelectedIndexChanged += new System.EventHandler(this.GamesGunControlsOverrideOnScreenLargeButtonComboBox_SelectedIndexChanged);
            // 
            // GamesGunControlsOverrideTriggerLabel
            // 
            this.GamesGunControlsOverrideTriggerLabel.AutoSize = true;
            this.GamesGunControlsOverrideTriggerLabel.Enabled = false;
            this.GamesGunControlsOverrideTriggerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideTriggerLabel.Location = new System.Drawing.Point(5, 74);
            this.GamesGunControlsOverrideTriggerLabel.Name = "GamesGunControlsOverrideTriggerLabel";
            this.GamesGunControlsOverrideTriggerLabel.Size = new System.Drawing.Size(57, 15);
            this.GamesGunControlsOverrideTriggerLabel.TabIndex = 1;
            this.GamesGunControlsOverrideTriggerLabel.Text = "Trigger:";
            // 
            // GamesGunControlsOverrideOnScreenSmallButtonComboBox
            // 
            this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.Enabled = false;
            this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.FormattingEnabled = true;
            this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Mouse Middle",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8",
            "--------"});
            this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.Location = new System.Drawing.Point(82, 99);
            this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.Name = "GamesGunControlsOverrideOnScreenSmallButtonComboBox";
            this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.Size = new System.Drawing.Size(91, 21);
            this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.TabIndex = 5;
            this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.SelectedIndexChanged += new System.EventHandler(this.GamesGunControlsOverrideOnScreenSmallButtonComboBox_SelectedIndexChanged);
            // 
            // GamesGunControlsOverrideOnScreenTriggerComboBox
            // 
            this.GamesGunControlsOverrideOnScreenTriggerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GamesGunControlsOverrideOnScreenTriggerComboBox.Enabled = false;
            this.GamesGunControlsOverrideOnScreenTriggerComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GamesGunControlsOverrideOnScreenTriggerComboBox.FormattingEnabled = true;
            this.GamesGunControlsOverrideOnScreenTriggerComboBox.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Mouse Middle",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8"});
            this.GamesGunControlsOverrideOnScreenTriggerComboBox.Location = new System.Drawing.Point(82, 73);
            this.GamesGunControlsOverrideOnScreenTriggerComboBox.Name = "GamesGunControlsOverrideOnScreenTriggerComboBox";
            this.GamesGunControlsOverrideOnScreenTriggerComboBox.Size = new System.Drawing.Size(91, 21);
            this.GamesGunControlsOverrideOnScreenTriggerComboBox.TabIndex = 4;
            this.GamesGunControlsOverrideOnScreenTriggerComboBox.SelectedIndexChanged += new System.EventHandler(this.GamesGunControlsOverrideOnScreenTriggerComboBox_SelectedIndexChanged);
            // 
            // GamesGunControlsNoAF1GroupBox
            // 
            this.GamesGunControlsNoAF1GroupBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GamesGunControlsNoAF1GroupBox.Controls.Add(this.label376);
            this.GamesGunControlsNoAF1GroupBox.Controls.Add(this.label369);
            this.GamesGunControlsNoAF1GroupBox.Controls.Add(this.label374);
            this.GamesGunControlsNoAF1GroupBox.Controls.Add(this.label375);
            this.GamesGunControlsNoAF1GroupBox.Controls.Add(this.branoLix4LinkLabel);
            this.GamesGunControlsNoAF1GroupBox.Location = new System.Drawing.Point(5, 30);
            this.GamesGunControlsNoAF1GroupBox.Name = "GamesGunControlsNoAF1GroupBox";
            this.GamesGunControlsNoAF1GroupBox.Size = new System.Drawing.Size(314, 258);
            this.GamesGunControlsNoAF1GroupBox.TabIndex = 13;
            this.GamesGunControlsNoAF1GroupBox.TabStop = false;
            this.GamesGunControlsNoAF1GroupBox.Visible = false;
            // 
            // label376
            // 
            this.label376.AutoSize = true;
            this.label376.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label376.Location = new System.Drawing.Point(70, 87);
            this.label376.Name = "label376";
            this.label376.Size = new System.Drawing.Size(174, 15);
            this.label376.TabIndex = 70;
            this.label376.Text = "to Override Gun Controls";
            // 
            // label369
            // 
            this.label369.AutoSize = true;
            this.label369.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label369.Location = new System.Drawing.Point(65, 71);
            this.label369.Name = "label369";
            this.label369.Size = new System.Drawing.Size(184, 15);
            this.label369.TabIndex = 69;
            this.label369.Text = "Aim-Force One is Required";
            // 
            // label374
            // 
            this.label374.AutoSize = true;
            this.label374.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label374.Location = new System.Drawing.Point(92, 103);
            this.label374.Name = "label374";
            this.label374.Size = new System.Drawing.Size(130, 15);
            this.label374.TabIndex = 68;
            this.label374.Text = "While a Game Runs";
            // 
            // label375
            // 
            this.label375.AutoSize = true;
            this.label375.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label375.Location = new System.Drawing.Point(32, 154);
            this.label375.Name = "label375";
            this.label375.Size = new System.Drawing.Size(251, 15);
            this.label375.TabIndex = 66;
            this.label375.Text = "Visit Our Website for More Information";
            // 
            // branoLix4LinkLabel
            // 
            this.branoLix4LinkLabel.AutoSize = true;
            this.branoLix4LinkLabel.Location = new System.Drawing.Point(82, 176);
            this.branoLix4LinkLabel.Name = "branoLix4LinkLabel";
            this.branoLix4LinkLabel.Size = new System.Drawing.Size(149, 15);
            this.branoLix4LinkLabel.TabIndex = 4;
            this.branoLix4LinkLabel.TabStop = true;
            this.branoLix4LinkLabel.Text = "www.vendor.example";
            // 
            // RealTimeOutputsTabPage
            // 
            this.RealTimeOutputsTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RealTimeOutputsTabPage.Controls.Add(this.groupBox6);
            this.RealTimeOutputsTabPage.Location = new System.Drawing.Point(4, 24);
            this.RealTimeOutputsTabPage.Name = "RealTimeOutputsTabPage";
            this.RealTimeOutputsTabPage.Size = new System.Drawing.Size(324, 330);
            this.RealTimeOutputsTabPage.TabIndex = 5;
            this.RealTimeOutputsTabPage.Text = "Real-time Outputs";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox6.Controls.Add(this.GameNameTextBox);
            this.groupBox6.Controls.Add(this.EmulatorNameTextBox);
            this.groupBox6.Controls.Add(this.label71);
            this.groupBox6.Controls.Add(this.MameOutputTextBox);
            this.groupBox6.Location = new System.Drawing.Point(5, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(314, 322);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "MAME Outputs";
            // 
            // GameNameTextBox
            // 
            this.GameNameTextBox.Location = new System.Drawing.Point(6, 47);
            this.GameNameTextBox.Name = "GameNameTextBox";
            this.GameNameTextBox.ReadOnly = true;
            this.GameNameTextBox.Size = new System.Drawing.Size(302, 21);
            this.GameNameTextBox.TabIndex = 3;
            // 
            // EmulatorNameTextBox
            // 
            this.EmulatorNameTextBox.Location = new System.Drawing.Point(6, 20);
            this.EmulatorNameTextBox.Name = "EmulatorNameTextBox";
            this.EmulatorNameTextBox.ReadOnly = true;
            this.EmulatorNameTextBox.Size = new System.Drawing.Size(302, 21);
            this.EmulatorNameTextBox.TabIndex = 2;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(6, 75);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(62, 15);
            this.label71.TabIndex = 1;
            this.label71.Text = "Outputs:";
            // 
            // MameOutputTextBox
            // 
            this.MameOutputTextBox.Location = new System.Drawing.Point(6, 93);
            this.MameOutputTextBox.Multiline = true;
            this.MameOutputTextBox.Name = "MameOutputTextBox";
            this.MameOutputTextBox.ReadOnly = true;
            this.MameOutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MameOutputTextBox.Size = new System.Drawing.Size(302, 223);
            this.MameOutputTextBox.TabIndex = 0;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(1, 77);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(78, 15);
            this.label57.TabIndex = 76;
            this.label57.Text = "Emulators:";
            // 
            // radioButtonHooksPlayerOne
            // 
            this.radioButtonHooksPlayerOne.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHooksPlayerOne.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonHooksPlayerOne.Checked = true;
            this.radioButtonHooksPlayerOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonHooksPlayerOne.Location = new System.Drawing.Point(6, 291);
            this.radioButtonHooksPlayerOne.Name = "radioButtonHooksPlayerOne";
            this.radioButtonHooksPlayerOne.Size = new System.Drawing.Size(70, 28);
            this.radioButtonHooksPlayerOne.TabIndex = 38;
            this.radioButtonHooksPlayerOne.TabStop = true;
            this.radioButtonHooksPlayerOne.Text = "Player 1";
            this.radioButtonHooksPlayerOne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonHooksPlayerOne.UseVisualStyleBackColor = false;
            this.radioButtonHooksPlayerOne.CheckedChanged += new System.EventHandler(this.radioButtonHooksPlayerOne_CheckedChanged);
            // 
            // radioButtonHooksPlayerTwo
            // 
            this.radioButtonHooksPlayerTwo.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHooksPlayerTwo.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonHooksPlayerTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonHooksPlayerTwo.Location = new System.Drawing.Point(79, 291);
            this.radioButtonHooksPlayerTwo.Name = "radioButtonHooksPlayerTwo";
            this.radioButtonHooksPlayerTwo.Size = new System.Drawing.Size(70, 28);
            this.radioButtonHooksPlayerTwo.TabIndex = 39;
            this.radioButtonHooksPlayerTwo.Text = "Player 2";
            this.radioButtonHooksPlayerTwo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonHooksPlayerTwo.UseVisualStyleBackColor = false;
            this.radioButtonHooksPlayerTwo.CheckedChanged += new System.EventHandler(this.radioButtonHooksPlayerTwo_CheckedChanged);
            // 
            // radioButtonHooksPlayerThree
            // 
            this.radioButtonHooksPlayerThree.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHooksPlayerThree.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonHooksPlayerThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonHooksPlayerThree.Location = new System.Drawing.Point(153, 291);
            this.radioButtonHooksPlayerThree.Name = "radioButtonHooksPlayerThree";
            this.radioButtonHooksPlayerThree.Size = new System.Drawing.Size(70, 28);
            this.radioButtonHooksPlayerThree.TabIndex = 40;
            this.radioButtonHooksPlayerThree.Text = "Player 3";
            this.radioButtonHooksPlayerThree.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonHooksPlayerThree.UseVisualStyleBackColor = false;
            this.radioButtonHooksPlayerThree.CheckedChanged += new System.EventHandler(this.radioButtonHooksPlayerThree_CheckedChanged);
            // 
            // radioButtonHooksPlayerFour
            // 
            this.radioButtonHooksPlayerFour.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHooksPlayerFour.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonHooksPlayerFour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonHooksPlayerFour.Location = new System.Drawing.Point(228, 291);
            this.radioButtonHooksPlayerFour.Name = "radioButtonHooksPlayerFour";
            this.radioButtonHooksPlayerFour.Size = new System.Drawing.Size(70, 28);
            this.radioButtonHooksPlayerFour.TabIndex = 41;
            this.radioButtonHooksPlayerFour.Text = "Player 4";
            this.radioButtonHooksPlayerFour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonHooksPlayerFour.UseVisualStyleBackColor = false;
            this.radioButtonHooksPlayerFour.CheckedChanged += new System.EventHandler(this.radioButtonHooksPlayerFour_CheckedChanged);
            // 
            // radioButtonHooksPlayerFive
            // 
            this.radioButtonHooksPlayerFive.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHooksPlayerFive.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonHooksPlayerFive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonHooksPlayerFive.Location = new System.Drawing.Point(6, 325);
            this.radioButtonHooksPlayerFive.Name = "radioButtonHooksPlayerFive";
            this.radioButtonHooksPlayerFive.Size = new System.Drawing.Size(70, 28);
            this.radioButtonHooksPlayerFive.TabIndex = 42;
            this.radioButtonHooksPlayerFive.Text = "Player 5";
            this.radioButtonHooksPlayerFive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonHooksPlayerFive.UseVisualStyleBackColor = false;
            this.radioButtonHooksPlayerFive.CheckedChanged += new System.EventHandler(this.radioButtonHooksPlayerFive_CheckedChanged);
            // 
            // radioButtonHooksPlayerSix
            // 
            this.radioButtonHooksPlayerSix.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHooksPlayerSix.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonHooksPlayerSix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonHooksPlayerSix.Location = new System.Drawing.Point(79, 325);
            this.radioButtonHooksPlayerSix.Name = "radioButtonHooksPlayerSix";
            this.radioButtonHooksPlayerSix.Size = new System.Drawing.Size(70, 28);
            this.radioButtonHooksPlayerSix.TabIndex = 43;
            this.radioButtonHooksPlayerSix.Text = "Player 6";
            this.radioButtonHooksPlayerSix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonHooksPlayerSix.UseVisualStyleBackColor = false;
            this.radioButtonHooksPlayerSix.CheckedChanged += new System.EventHandler(this.radioButtonHooksPlayerSix_CheckedChanged);
            // 
            // radioButtonHooksPlayerSeven
            // 
            this.radioButtonHooksPlayerSeven.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHooksPlayerSeven.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonHooksPlayerSeven.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonHooksPlayerSeven.Location = new System.Drawing.Point(153, 325);
            this.radioButtonHooksPlayerSeven.Name = "radioButtonHooksPlayerSeven";
            this.radioButtonHooksPlayerSeven.Size = new System.Drawing.Size(70, 28);
            this.radioButtonHooksPlayerSeven.TabIndex = 44;
            this.radioButtonHooksPlayerSeven.Text = "Player 7";
            this.radioButtonHooksPlayerSeven.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonHooksPlayerSeven.UseVisualStyleBackColor = false;
            this.radioButtonHooksPlayerSeven.CheckedChanged += new System.EventHandler(this.radioButtonHooksPlayerSeven_CheckedChanged);
            // 
            // radioButtonHooksPlayerEight
            // 
            this.radioButtonHooksPlayerEight.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonHooksPlayerEight.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonHooksPlayerEight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonHooksPlayerEight.Location = new System.Drawing.Point(228, 325);
            this.radioButtonHooksPlayerEight.Name = "radioButtonHooksPlayerEight";
            this.radioButtonHooksPlayerEight.Size = new System.Drawing.Size(70, 28);
            this.radioButtonHooksPlayerEight.TabIndex = 45;
            this.radioButtonHooksPlayerEight.Text = "Player 8";
            this.radioButtonHooksPlayerEight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonHooksPlayerEight.UseVisualStyleBackColor = false;
            this.radioButtonHooksPlayerEight.CheckedChanged += new System.EventHandler(this.radioButtonHooksPlayerEight_CheckedChanged);
            // 
            // player1panelHooks
            // 
            this.player1panelHooks.BackColor = System.Drawing.Color.SlateGray;
            this.player1panelHooks.Location = new System.Drawing.Point(3, 288);
            this.player1panelHooks.Name = "player1panelHooks";
            this.player1panelHooks.Size = new System.Drawing.Size(76, 35);
            this.player1panelHooks.TabIndex = 44;
        }
    }
}
