namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1
    {
        /// <summary>
        /// Lays out the tray icon and its menu, the main tabs and the Light Guns pages up to the
        /// colour combos that InitializeComponentPart4 goes on with.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // BranoLixNotification
            // 
            this.BranoLixNotification.ContextMenuStrip = this.BranoLixcontextMenu;
            this.BranoLixNotification.Icon = ((System.Drawing.Icon)(resources.GetObject("BranoLixNotification.Icon")));
            this.BranoLixNotification.Text = "VelvaLix";
            this.BranoLixNotification.Visible = true;
            this.BranoLixNotification.DoubleClick += new System.EventHandler(this.BranoLixNotification_DoubleClick);
            this.BranoLixNotification.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.BranoLixNotification_MouseDoubleClick);
            // 
            // BranoLixcontextMenu
            // 
            this.BranoLixcontextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenMenuItem,
            this.toolStripSeparator1,
            this.RunAtStartupMenuItem,
            this.aimForceOneRecoilToolStripMenuItem,
            this.CloseUtilityMenuItem});
            this.BranoLixcontextMenu.Name = "BranoLixcontextMenu";
            this.BranoLixcontextMenu.Size = new System.Drawing.Size(213, 98);
            // 
            // OpenMenuItem
            // 
            this.OpenMenuItem.Name = "OpenMenuItem";
            this.OpenMenuItem.Size = new System.Drawing.Size(212, 22);
            this.OpenMenuItem.Text = "Open";
            this.OpenMenuItem.Click += new System.EventHandler(this.Restore_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
            // 
            // RunAtStartupMenuItem
            // 
            this.RunAtStartupMenuItem.Name = "RunAtStartupMenuItem";
            this.RunAtStartupMenuItem.Size = new System.Drawing.Size(212, 22);
            this.RunAtStartupMenuItem.Text = "Run At Startup (Disabled)";
            this.RunAtStartupMenuItem.Click += new System.EventHandler(this.RunAtStartup_Click);
            // 
            // aimForceOneRecoilToolStripMenuItem
            // 
            this.aimForceOneRecoilToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalModeToolStripMenuItem,
            this.nightModeToolStripMenuItem,
            this.offToolStripMenuItem});
            this.aimForceOneRecoilToolStripMenuItem.Name = "aimForceOneRecoilToolStripMenuItem";
            this.aimForceOneRecoilToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.aimForceOneRecoilToolStripMenuItem.Text = "Aim-Force One Recoil";
            // 
            // normalModeToolStripMenuItem
            // 
            this.normalModeToolStripMenuItem.Checked = true;
            this.normalModeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.normalModeToolStripMenuItem.Name = "normalModeToolStripMenuItem";
            this.normalModeToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.normalModeToolStripMenuItem.Text = "Normal Mode";
            this.normalModeToolStripMenuItem.Click += new System.EventHandler(this.normalModeToolStripMenuItem_Click);
            // 
            // nightModeToolStripMenuItem
            // 
            this.nightModeToolStripMenuItem.Name = "nightModeToolStripMenuItem";
            this.nightModeToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.nightModeToolStripMenuItem.Text = "Night Mode";
            this.nightModeToolStripMenuItem.Click += new System.EventHandler(this.nightModeToolStripMenuItem_Click);
            // 
            // offToolStripMenuItem
            // 
            this.offToolStripMenuItem.Name = "offToolStripMenuItem";
            this.offToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.offToolStripMenuItem.Text = "Off";
            this.offToolStripMenuItem.Click += new System.EventHandler(this.offToolStripMenuItem_Click);
            // 
            // CloseUtilityMenuItem
            // 
            this.CloseUtilityMenuItem.Name = "CloseUtilityMenuItem";
            this.CloseUtilityMenuItem.Size = new System.Drawing.Size(212, 22);
            this.CloseUtilityMenuItem.Text = "Close Utility";
            this.CloseUtilityMenuItem.Click += new System.EventHandler(this.ExitUtilityMenuItem_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.LightGunsTabPage);
            this.tabControlMain.Controls.Add(this.ForceFeedbackTabPage);
            this.tabControlMain.Controls.Add(this.GameHooksTabPage);
            this.tabControlMain.Controls.Add(this.UtilitiesTabPage);
            this.tabControlMain.Controls.Add(this.SettingsTabPage);
            this.tabControlMain.Controls.Add(this.UpdatesTabPage);
            this.tabControlMain.Controls.Add(this.aboutTabPage);
            this.tabControlMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(645, 460);
            this.tabControlMain.TabIndex = 0;
            // 
            // LightGunsTabPage
            // 
            this.LightGunsTabPage.BackColor = System.Drawing.Color.Silver;
            this.LightGunsTabPage.Controls.Add(this.panel2);
            this.LightGunsTabPage.Controls.Add(this.panel1);
            this.LightGunsTabPage.Location = new System.Drawing.Point(4, 30);
            this.LightGunsTabPage.Name = "LightGunsTabPage";
            this.LightGunsTabPage.Size = new System.Drawing.Size(637, 426);
            this.LightGunsTabPage.TabIndex = 0;
            this.LightGunsTabPage.Text = "Light Guns";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.labelPlayerTitle1);
            this.panel2.Controls.Add(this.buttonHomeCancelChanges);
            this.panel2.Controls.Add(this.buttonHomeApplyChanges);
            this.panel2.Controls.Add(this.tabControlGunConfiguration);
            this.panel2.Location = new System.Drawing.Point(301, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(330, 423);
            this.panel2.TabIndex = 17;
            // 
            // tabControlGunConfiguration
            // 
            this.tabControlGunConfiguration.Controls.Add(this.tabControls);
            this.tabControlGunConfiguration.Controls.Add(this.tabIRGain);
            this.tabControlGunConfiguration.Controls.Add(this.tabZAxis);
            this.tabControlGunConfiguration.Controls.Add(this.tabRawData);
            this.tabControlGunConfiguration.Controls.Add(this.tabCalibration);
            this.tabControlGunConfiguration.Controls.Add(this.tabColors);
            this.tabControlGunConfiguration.Controls.Add(this.tabRecoil);
            this.tabControlGunConfiguration.Controls.Add(this.tabRestartDevice);
            this.tabControlGunConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlGunConfiguration.Location = new System.Drawing.Point(-2, 41);
            this.tabControlGunConfiguration.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlGunConfiguration.Multiline = true;
            this.tabControlGunConfiguration.Name = "tabControlGunConfiguration";
            this.tabControlGunConfiguration.SelectedIndex = 0;
            this.tabControlGunConfiguration.Size = new System.Drawing.Size(332, 312);
            this.tabControlGunConfiguration.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlGunConfiguration.TabIndex = 8;
            // 
            // tabControls
            // 
            this.tabControls.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControls.Controls.Add(this.groupBoxHomeControls);
            this.tabControls.Location = new System.Drawing.Point(4, 44);
            this.tabControls.Name = "tabControls";
            this.tabControls.Size = new System.Drawing.Size(324, 264);
            this.tabControls.TabIndex = 0;
            this.tabControls.Text = "Controls";
            // 
            // groupBoxHomeControls
            // 
            this.groupBoxHomeControls.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxHomeControls.Controls.Add(this.controlsHamburgerButton);
            this.groupBoxHomeControls.Controls.Add(this.buttonControlsProfileDefault1);
            this.groupBoxHomeControls.Controls.Add(this.comboBoxCalDelay1);
            this.groupBoxHomeControls.Controls.Add(this.label1);
            this.groupBoxHomeControls.Controls.Add(this.comboBoxOffscreenLargeButton1);
            this.groupBoxHomeControls.Controls.Add(this.comboBoxOffscreenSmallButton1);
            this.groupBoxHomeControls.Controls.Add(this.checkBoxLargeButtonCalOffscreen1);
            this.groupBoxHomeControls.Controls.Add(this.checkBoxSmallButtonCalOffscreen1);
            this.groupBoxHomeControls.Controls.Add(this.checkBoxLargeButtonCalOnscreen1);
            this.groupBoxHomeControls.Controls.Add(this.checkBoxSmallButtonCalOnscreen1);
            this.groupBoxHomeControls.Controls.Add(this.labelCalOffscreen1);
            this.groupBoxHomeControls.Controls.Add(this.labelCalOnscreen1);
            this.groupBoxHomeControls.Controls.Add(this.checkBoxTriggerCalOffscreen1);
            this.groupBoxHomeControls.Controls.Add(this.checkBoxTriggerCalOnscreen1);
            this.groupBoxHomeControls.Controls.Add(this.labelOffscreen1);
            this.groupBoxHomeControls.Controls.Add(this.comboBoxOffscreenTrigger1);
            this.groupBoxHomeControls.Controls.Add(this.labelOnscreen1);
            this.groupBoxHomeControls.Controls.Add(this.comboBoxControlsProfile1);
            this.groupBoxHomeControls.Controls.Add(this.labeControlsProfile1);
            this.groupBoxHomeControls.Controls.Add(this.labelMovement1);
            this.groupBoxHomeControls.Controls.Add(this.comboBoxTracking1);
            this.groupBoxHomeControls.Controls.Add(this.labelLargeButton1);
            this.groupBoxHomeControls.Controls.Add(this.labelSmallButton1);
            this.groupBoxHomeControls.Controls.Add(this.comboBoxOnscreenLargeButton1);
            this.groupBoxHomeControls.Controls.Add(this.labelTrigger1);
            this.groupBoxHomeControls.Controls.Add(this.comboBoxOnscreenSmallButton1);
            this.groupBoxHomeControls.Controls.Add(this.comboBoxOnscreenTrigger1);
            this.groupBoxHomeControls.Location = new System.Drawing.Point(3, 3);
            this.groupBoxHomeControls.Name = "groupBoxHomeControls";
            this.groupBoxHomeControls.Size = new System.Drawing.Size(314, 258);
            this.groupBoxHomeControls.TabIndex = 80;
            this.groupBoxHomeControls.TabStop = false;
            // 
            // controlsHamburgerButton
            // 
            this.controlsHamburgerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.controlsHamburgerButton.Location = new System.Drawing.Point(282, 17);
            this.controlsHamburgerButton.Margin = new System.Windows.Forms.Padding(0);
            this.controlsHamburgerButton.Name = "controlsHamburgerButton";
            this.controlsHamburgerButton.Size = new System.Drawing.Size(25, 21);
            this.controlsHamburgerButton.TabIndex = 26;
            this.controlsHamburgerButton.Text = "☰";
            this.controlsHamburgerButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.controlsHamburgerButton.UseVisualStyleBackColor = true;
            this.controlsHamburgerButton.Click += new System.EventHandler(this.controlsHamburgerButton_Click);
            // 
            // buttonControlsProfileDefault1
            // 
            this.buttonControlsProfileDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonControlsProfileDefault1.Location = new System.Drawing.Point(222, 17);
            this.buttonControlsProfileDefault1.Name = "buttonControlsProfileDefault1";
            this.buttonControlsProfileDefault1.Size = new System.Drawing.Size(57, 21);
            this.buttonControlsProfileDefault1.TabIndex = 25;
            this.buttonControlsProfileDefault1.Text = "Default";
            this.buttonControlsProfileDefault1.UseVisualStyleBackColor = true;
            this.buttonControlsProfileDefault1.Click += new System.EventHandler(this.buttonControlsProfileDefault1_Click);
            // 
            // comboBoxCalDelay1
            // 
            this.comboBoxCalDelay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCalDelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCalDelay1.FormattingEnabled = true;
            this.comboBoxCalDelay1.Items.AddRange(new object[] {
            "5 Seconds",
            "10 Seconds",
            "15 Seconds",
            "20 Seconds",
            "30 Seconds",
            "40 Seconds",
            "50 Seconds",
            "60 Seconds"});
            this.comboBoxCalDelay1.Location = new System.Drawing.Point(130, 217);
            this.comboBoxCalDelay1.Name = "comboBoxCalDelay1";
            this.comboBoxCalDelay1.Size = new System.Drawing.Size(113, 21);
            this.comboBoxCalDelay1.TabIndex = 24;
            this.comboBoxCalDelay1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCalDelay1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(53, 219);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cal Delay:";
            // 
            // comboBoxOffscreenLargeButton1
            // 
            this.comboBoxOffscreenLargeButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOffscreenLargeButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOffscreenLargeButton1.FormattingEnabled = true;
            this.comboBoxOffscreenLargeButton1.Items.AddRange(new object[] {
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
            this.comboBoxOffscreenLargeButton1.Location = new System.Drawing.Point(196, 126);
            this.comboBoxOffscreenLargeButton1.Name = "comboBoxOffscreenLargeButton1";
            this.comboBoxOffscreenLargeButton1.Size = new System.Drawing.Size(91, 21);
            this.comboBoxOffscreenLargeButton1.TabIndex = 14;
            this.comboBoxOffscreenLargeButton1.SelectedIndexChanged += new System.EventHandler(this.comboBoxOffscreenLargeButton1_SelectedIndexChanged);
            // 
            // comboBoxOffscreenSmallButton1
            // 
            this.comboBoxOffscreenSmallButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOffscreenSmallButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOffscreenSmallButton1.FormattingEnabled = true;
            this.comboBoxOffscreenSmallButton1.Items.AddRange(new object[] {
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
            this.comboBoxOffscreenSmallButton1.Location = new System.Drawing.Point(196, 99);
            this.comboBoxOffscreenSmallButton1.Name = "comboBoxOffscreenSmallButton1";
            this.comboBoxOffscreenSmallButton1.Size = new System.Drawing.Size(91, 21);
            this.comboBoxOffscreenSmallButton1.TabIndex = 14;
            this.comboBoxOffscreenSmallButton1.SelectedIndexChanged += new System.EventHandler(this.comboBoxOffscreenSmallButton1_SelectedIndexChanged);
            // 
            // checkBoxLargeButtonCalOffscreen1
            // 
            this.checkBoxLargeButtonCalOffscreen1.AutoSize = true;
            this.checkBoxLargeButtonCalOffscreen1.Location = new System.Drawing.Point(292, 129);
            this.checkBoxLargeButtonCalOffscreen1.Name = "checkBoxLargeButtonCalOffscreen1";
            this.checkBoxLargeButtonCalOffscreen1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLargeButtonCalOffscreen1.TabIndex = 22;
            this.checkBoxLargeButtonCalOffscreen1.UseVisualStyleBackColor = true;
            this.checkBoxLargeButtonCalOffscreen1.CheckedChanged += new System.EventHandler(this.checkBoxLargeButtonCalOffscreen1_CheckedChanged);
            // 
            // checkBoxSmallButtonCalOffscreen1
            // 
            this.checkBoxSmallButtonCalOffscreen1.AutoSize = true;
            this.checkBoxSmallButtonCalOffscreen1.Location = new System.Drawing.Point(292, 102);
            this.checkBoxSmallButtonCalOffscreen1.Name = "checkBoxSmallButtonCalOffscreen1";
            this.checkBoxSmallButtonCalOffscreen1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSmallButtonCalOffscreen1.TabIndex = 21;
            this.checkBoxSmallButtonCalOffscreen1.UseVisualStyleBackColor = true;
            this.checkBoxSmallButtonCalOffscreen1.CheckedChanged += new System.EventHandler(this.checkBoxSmallButtonCalOffscreen1_CheckedChanged);
            // 
            // checkBoxLargeButtonCalOnscreen1
            // 
            this.checkBoxLargeButtonCalOnscreen1.AutoSize = true;
            this.checkBoxLargeButtonCalOnscreen1.Location = new System.Drawing.Point(178, 129);
            this.checkBoxLargeButtonCalOnscreen1.Name = "checkBoxLargeButtonCalOnscreen1";
            this.checkBoxLargeButtonCalOnscreen1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLargeButtonCalOnscreen1.TabIndex = 20;
            this.checkBoxLargeButtonCalOnscreen1.UseVisualStyleBackColor = true;
            this.checkBoxLargeButtonCalOnscreen1.CheckedChanged += new System.EventHandler(this.checkBoxLargeButtonCalOnscreen1_CheckedChanged);
            // 
            // checkBoxSmallButtonCalOnscreen1
            // 
            this.checkBoxSmallButtonCalOnscreen1.AutoSize = true;
            this.checkBoxSmallButtonCalOnscreen1.Location = new System.Drawing.Point(178, 102);
            this.checkBoxSmallButtonCalOnscreen1.Name = "checkBoxSmallButtonCalOnscreen1";
            this.checkBoxSmallButtonCalOnscreen1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSmallButtonCalOnscreen1.TabIndex = 19;
            this.checkBoxSmallButtonCalOnscreen1.UseVisualStyleBackColor = true;
            this.checkBoxSmallButtonCalOnscreen1.CheckedChanged += new System.EventHandler(this.checkBoxSmallButtonCalOnscreen1_CheckedChanged);
            // 
            // labelCalOffscreen1
            // 
            this.labelCalOffscreen1.AutoSize = true;
            this.labelCalOffscreen1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCalOffscreen1.Location = new System.Drawing.Point(282, 55);
            this.labelCalOffscreen1.Name = "labelCalOffscreen1";
            this.labelCalOffscreen1.Size = new System.Drawing.Size(28, 15);
            this.labelCalOffscreen1.TabIndex = 18;
            this.labelCalOffscreen1.Text = "Cal";
            // 
            // labelCalOnscreen1
            // 
            this.labelCalOnscreen1.AutoSize = true;
            this.labelCalOnscreen1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCalOnscreen1.Location = new System.Drawing.Point(168, 55);
            this.labelCalOnscreen1.Name = "labelCalOnscreen1";
            this.labelCalOnscreen1.Size = new System.Drawing.Size(28, 15);
            this.labelCalOnscreen1.TabIndex = 17;
            this.labelCalOnscreen1.Text = "Cal";
            // 
            // checkBoxTriggerCalOffscreen1
            // 
            this.checkBoxTriggerCalOffscreen1.AutoSize = true;
            this.checkBoxTriggerCalOffscreen1.Location = new System.Drawing.Point(292, 76);
            this.checkBoxTriggerCalOffscreen1.Name = "checkBoxTriggerCalOffscreen1";
            this.checkBoxTriggerCalOffscreen1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxTriggerCalOffscreen1.TabIndex = 16;
            this.checkBoxTriggerCalOffscreen1.UseVisualStyleBackColor = true;
            this.checkBoxTriggerCalOffscreen1.CheckedChanged += new System.EventHandler(this.checkBoxTriggerCalOffscreen1_CheckedChanged);
            // 
            // checkBoxTriggerCalOnscreen1
            // 
            this.checkBoxTriggerCalOnscreen1.AutoSize = true;
            this.checkBoxTriggerCalOnscreen1.Location = new System.Drawing.Point(178, 76);
            this.checkBoxTriggerCalOnscreen1.Name = "checkBoxTriggerCalOnscreen1";
            this.checkBoxTriggerCalOnscreen1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxTriggerCalOnscreen1.TabIndex = 15;
            this.checkBoxTriggerCalOnscreen1.UseVisualStyleBackColor = true;
            this.checkBoxTriggerCalOnscreen1.CheckedChanged += new System.EventHandler(this.checkBoxTriggerCalOnscreen1_CheckedChanged);
            // 
            // labelOffscreen1
            // 
            this.labelOffscreen1.AutoSize = true;
            this.labelOffscreen1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOffscreen1.Location = new System.Drawing.Point(203, 55);
            this.labelOffscreen1.Name = "labelOffscreen1";
            this.labelOffscreen1.Size = new System.Drawing.Size(75, 15);
            this.labelOffscreen1.TabIndex = 14;
            this.labelOffscreen1.Text = "Off-Screen";
            // 
            // comboBoxOffscreenTrigger1
            // 
            this.comboBoxOffscreenTrigger1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOffscreenTrigger1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOffscreenTrigger1.FormattingEnabled = true;
            this.comboBoxOffscreenTrigger1.Items.AddRange(new object[] {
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
            this.comboBoxOffscreenTrigger1.Location = new System.Drawing.Point(196, 73);
            this.comboBoxOffscreenTrigger1.Name = "comboBoxOffscreenTrigger1";
            this.comboBoxOffscreenTrigger1.Size = new System.Drawing.Size(91, 21);
            this.comboBoxOffscreenTrigger1.TabIndex = 13;
            this.comboBoxOffscreenTrigger1.SelectedIndexChanged += new System.EventHandler(this.comboBoxOffscreenTrigger1_SelectedIndexChanged);
            // 
            // labelOnscreen1
            // 
            this.labelOnscreen1.AutoSize = true;
            this.labelOnscreen1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOnscreen1.Location = new System.Drawing.Point(87, 55);
            this.labelOnscreen1.Name = "labelOnscreen1";
            this.labelOnscreen1.Size = new System.Drawing.Size(75, 15);
            this.labelOnscreen1.TabIndex = 12;
            this.labelOnscreen1.Text = "On-Screen";
            // 
            // comboBoxControlsProfile1
            // 
            this.comboBoxControlsProfile1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControlsProfile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxControlsProfile1.FormattingEnabled = true;
            this.comboBoxControlsProfile1.Location = new System.Drawing.Point(56, 17);
            this.comboBoxControlsProfile1.Name = "comboBoxControlsProfile1";
            this.comboBoxControlsProfile1.Size = new System.Drawing.Size(160, 21);
            this.comboBoxControlsProfile1.TabIndex = 10;
            this.comboBoxControlsProfile1.SelectedIndexChanged += new System.EventHandler(this.comboBoxControlsProfile1_SelectedIndexChanged);
            // 
            // labeControlsProfile1
            // 
            this.labeControlsProfile1.AutoSize = true;
            this.labeControlsProfile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labeControlsProfile1.Location = new System.Drawing.Point(3, 19);
            this.labeControlsProfile1.Name = "labeControlsProfile1";
            this.labeControlsProfile1.Size = new System.Drawing.Size(53, 15);
            this.labeControlsProfile1.TabIndex = 9;
            this.labeControlsProfile1.Text = "Profile:";
            // 
            // labelMovement1
            // 
            this.labelMovement1.AutoSize = true;
            this.labelMovement1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMovement1.Location = new System.Drawing.Point(52, 191);
            this.labelMovement1.Name = "labelMovement1";
            this.labelMovement1.Size = new System.Drawing.Size(66, 15);
            this.labelMovement1.TabIndex = 8;
            this.labelMovement1.Text = "Tracking:";
            // 
            // comboBoxTracking1
            // 
            this.comboBoxTracking1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTracking1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTracking1.FormattingEnabled = true;
            this.comboBoxTracking1.Items.AddRange(new object[] {
            "Absolute Mouse",
            "Joystick"});
            this.comboBoxTracking1.Location = new System.Drawing.Point(130, 190);
            this.comboBoxTracking1.Name = "comboBoxTracking1";
            this.comboBoxTracking1.Size = new System.Drawing.Size(113, 21);
            this.comboBoxTracking1.TabIndex = 7;
            this.comboBoxTracking1.SelectedIndexChanged += new System.EventHandler(this.comboBoxTracking1_SelectedIndexChanged);
            // 
            // labelLargeButton1
            // 
            this.labelLargeButton1.AutoSize = true;
            this.labelLargeButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLargeButton1.Location = new System.Drawing.Point(5, 127);
            this.labelLargeButton1.Name = "labelLargeButton1";
            this.labelLargeButton1.Size = new System.Drawing.Size(72, 15);
            this.labelLargeButton1.TabIndex = 3;
            this.labelLargeButton1.Text = "Lg Button:";
            // 
            // labelSmallButton1
            // 
            this.labelSmallButton1.AutoSize = true;
            this.labelSmallButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSmallButton1.Location = new System.Drawing.Point(5, 100);
            this.labelSmallButton1.Name = "labelSmallButton1";
            this.labelSmallButton1.Size = new System.Drawing.Size(77, 15);
            this.labelSmallButton1.TabIndex = 2;
            this.labelSmallButton1.Text = "Sm Button:";
            // 
            // comboBoxOnscreenLargeButton1
            // 
            this.comboBoxOnscreenLargeButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOnscreenLargeButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOnscreenLargeButton1.FormattingEnabled = true;
            this.comboBoxOnscreenLargeButton1.Items.AddRange(new object[] {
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
            this.comboBoxOnscreenLargeButton1.Location = new System.Drawing.Point(82, 126);
            this.comboBoxOnscreenLargeButton1.Name = "comboBoxOnscreenLargeButton1";
            this.comboBoxOnscreenLargeButton1.Size = new System.Drawing.Size(91, 21);
            this.comboBoxOnscreenLargeButton1.TabIndex = 6;
            this.comboBoxOnscreenLargeButton1.SelectedIndexChanged += new System.EventHandler(this.comboBoxOnscreenLargeButton1_SelectedIndexChanged);
            // 
            // labelTrigger1
            // 
            this.labelTrigger1.AutoSize = true;
            this.labelTrigger1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTrigger1.Location = new System.Drawing.Point(5, 74);
            this.labelTrigger1.Name = "labelTrigger1";
            this.labelTrigger1.Size = new System.Drawing.Size(57, 15);
            this.labelTrigger1.TabIndex = 1;
            this.labelTrigger1.Text = "Trigger:";
            // 
            // comboBoxOnscreenSmallButton1
            // 
            this.comboBoxOnscreenSmallButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOnscreenSmallButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOnscreenSmallButton1.FormattingEnabled = true;
            this.comboBoxOnscreenSmallButton1.Items.AddRange(new object[] {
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
            this.comboBoxOnscreenSmallButton1.Location = new System.Drawing.Point(82, 99);
            this.comboBoxOnscreenSmallButton1.Name = "comboBoxOnscreenSmallButton1";
            this.comboBoxOnscreenSmallButton1.Size = new System.Drawing.Size(91, 21);
            this.comboBoxOnscreenSmallButton1.TabIndex = 5;
            this.comboBoxOnscreenSmallButton1.SelectedIndexChanged += new System.EventHandler(this.comboBoxOnscreenSmallButton1_SelectedIndexChanged);
            // 
            // comboBoxOnscreenTrigger1
            // 
            this.comboBoxOnscreenTrigger1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOnscreenTrigger1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOnscreenTrigger1.FormattingEnabled = true;
            this.comboBoxOnscreenTrigger1.Items.AddRange(new object[] {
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
            this.comboBoxOnscreenTrigger1.Location = new System.Drawing.Point(82, 73);
            this.comboBoxOnscreenTrigger1.Name = "comboBoxOnscreenTrigger1";
            this.comboBoxOnscreenTrigger1.Size = new System.Drawing.Size(91, 21);
            this.comboBoxOnscreenTrigger1.TabIndex = 4;
            this.comboBoxOnscreenTrigger1.SelectedIndexChanged += new System.EventHandler(this.comboBoxOnscreenTrigger1_SelectedIndexChanged);
            // 
            // tabIRGain
            // 
            this.tabIRGain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabIRGain.Controls.Add(this.groupBoxHomeIRGain1);
            this.tabIRGain.Location = new System.Drawing.Point(4, 44);
            this.tabIRGain.Name = "tabIRGain";
            this.tabIRGain.Size = new System.Drawing.Size(324, 264);
            this.tabIRGain.TabIndex = 1;
            this.tabIRGain.Text = "IR Gain";
            // 
            // groupBoxHomeIRGain1
            // 
            this.groupBoxHomeIRGain1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxHomeIRGain1.Controls.Add(this.irGainHamburgerButton);
            this.groupBoxHomeIRGain1.Controls.Add(this.buttonIRGainProfileDefault1);
            this.groupBoxHomeIRGain1.Controls.Add(this.comboBoxIRGainProfile1);
            this.groupBoxHomeIRGain1.Controls.Add(this.label6);
            this.groupBoxHomeIRGain1.Controls.Add(this.radioButtonManualGain1);
            this.groupBoxHomeIRGain1.Controls.Add(this.radioButtonAutoGain1);
            this.groupBoxHomeIRGain1.Controls.Add(this.IRGainLabel);
            this.groupBoxHomeIRGain1.Controls.Add(this.label13);
            this.groupBoxHomeIRGain1.Controls.Add(this.label14);
            this.groupBoxHomeIRGain1.Controls.Add(this.trackBarIRGain1);
            this.groupBoxHomeIRGain1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxHomeIRGain1.Name = "groupBoxHomeIRGain1";
            this.groupBoxHomeIRGain1.Size = new System.Drawing.Size(314, 258);
            this.groupBoxHomeIRGain1.TabIndex = 80;
            this.groupBoxHomeIRGain1.TabStop = false;
            // 
            // irGainHamburgerButton
            // 
            this.irGainHamburgerButton.Enabled = false;
            this.irGainHamburgerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.irGainHamburgerButton.Location = new System.Drawing.Point(282, 17);
            this.irGainHamburgerButton.Margin = new System.Windows.Forms.Padding(0);
            this.irGainHamburgerButton.Name = "irGainHamburgerButton";
            this.irGainHamburgerButton.Size = new System.Drawing.Size(25, 21);
            this.irGainHamburgerButton.TabIndex = 76;
            this.irGainHamburgerButton.Text = "☰";
            this.irGainHamburgerButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.irGainHamburgerButton.UseVisualStyleBackColor = true;
            this.irGainHamburgerButton.Visible = false;
            // 
            // buttonIRGainProfileDefault1
            // 
            this.buttonIRGainProfileDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonIRGainProfileDefault1.Location = new System.Drawing.Point(222, 17);
            this.buttonIRGainProfileDefault1.Name = "buttonIRGainProfileDefault1";
            this.buttonIRGainProfileDefault1.Size = new System.Drawing.Size(57, 21);
            this.buttonIRGainProfileDefault1.TabIndex = 75;
            this.buttonIRGainProfileDefault1.Text = "Default";
            this.buttonIRGainProfileDefault1.UseVisualStyleBackColor = true;
            this.buttonIRGainProfileDefault1.Click += new System.EventHandler(this.buttonIRGainProfileDefault1_Click);
            // 
            // comboBoxIRGainProfile1
            // 
            this.comboBoxIRGainProfile1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIRGainProfile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxIRGainProfile1.FormattingEnabled = true;
            this.comboBoxIRGainProfile1.Location = new System.Drawing.Point(56, 17);
            this.comboBoxIRGainProfile1.Name = "comboBoxIRGainProfile1";
            this.comboBoxIRGainProfile1.Size = new System.Drawing.Size(160, 21);
            this.comboBoxIRGainProfile1.TabIndex = 74;
            this.comboBoxIRGainProfile1.SelectedIndexChanged += new System.EventHandler(this.comboBoxIRGainProfile1_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 73;
            this.label6.Text = "Profile:";
            // 
            // radioButtonManualGain1
            // 
            this.radioButtonManualGain1.AutoSize = true;
            this.radioButtonManualGain1.Location = new System.Drawing.Point(178, 56);
            this.radioButtonManualGain1.Name = "radioButtonManualGain1";
            this.radioButtonManualGain1.Size = new System.Drawing.Size(68, 19);
            this.radioButtonManualGain1.TabIndex = 72;
            this.radioButtonManualGain1.Text = "Manual";
            this.radioButtonManualGain1.UseVisualStyleBackColor = true;
            this.radioButtonManualGain1.CheckedChanged += new System.EventHandler(this.radioButtonManualGain1_CheckedChanged);
            // 
            // radioButtonAutoGain1
            // 
            this.radioButtonAutoGain1.AutoSize = true;
            this.radioButtonAutoGain1.Checked = true;
            this.radioButtonAutoGain1.Location = new System.Drawing.Point(56, 56);
            this.radioButtonAutoGain1.Name = "radioButtonAutoGain1";
            this.radioButtonAutoGain1.Size = new System.Drawing.Size(86, 19);
            this.radioButtonAutoGain1.TabIndex = 71;
            this.radioButtonAutoGain1.TabStop = true;
            this.radioButtonAutoGain1.Text = "Automatic";
            this.radioButtonAutoGain1.UseVisualStyleBackColor = true;
            this.radioButtonAutoGain1.CheckedChanged += new System.EventHandler(this.radioButtonAutoGain1_CheckedChanged);
            // 
            // IRGainLabel
            // 
            this.IRGainLabel.AutoSize = true;
            this.IRGainLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IRGainLabel.Location = new System.Drawing.Point(127, 95);
            this.IRGainLabel.Name = "IRGainLabel";
            this.IRGainLabel.Size = new System.Drawing.Size(55, 15);
            this.IRGainLabel.TabIndex = 70;
            this.IRGainLabel.Text = "IR Gain";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(21, 107);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 15);
            this.label13.TabIndex = 69;
            this.label13.Text = "Min";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(260, 107);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 15);
            this.label14.TabIndex = 68;
            this.label14.Text = "Max";
            // 
            // trackBarIRGain1
            // 
            this.trackBarIRGain1.AutoSize = false;
            this.trackBarIRGain1.LargeChange = 1;
            this.trackBarIRGain1.Location = new System.Drawing.Point(13, 122);
            this.trackBarIRGain1.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarIRGain1.Maximum = 4;
            this.trackBarIRGain1.Name = "trackBarIRGain1";
            this.trackBarIRGain1.Size = new System.Drawing.Size(286, 28);
            this.trackBarIRGain1.TabIndex = 67;
            this.trackBarIRGain1.Value = 2;
            this.trackBarIRGain1.ValueChanged += new System.EventHandler(this.trackBarIRGain1_CheckedChanged);
            // 
            // tabZAxis
            // 
            this.tabZAxis.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabZAxis.Controls.Add(this.groupBoxHomeZAxis1);
            this.tabZAxis.Location = new System.Drawing.Point(4, 44);
            this.tabZAxis.Name = "tabZAxis";
            this.tabZAxis.Size = new System.Drawing.Size(324, 264);
            this.tabZAxis.TabIndex = 2;
            this.tabZAxis.Text = "Z-Axis";
            // 
            // groupBoxHomeZAxis1
            // 
            this.groupBoxHomeZAxis1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxHomeZAxis1.Controls.Add(this.zAxisHamburgerButton);
            this.groupBoxHomeZAxis1.Controls.Add(this.buttonZAxisProfileDefault1);
            this.groupBoxHomeZAxis1.Controls.Add(this.comboBoxZAxisProfile1);
            this.groupBoxHomeZAxis1.Controls.Add(this.label10);
            this.groupBoxHomeZAxis1.Controls.Add(this.label2);
            this.groupBoxHomeZAxis1.Controls.Add(this.radioButtonZAxisContinuous1);
            this.groupBoxHomeZAxis1.Controls.Add(this.radioButtonZAxisIntelligent1);
            this.groupBoxHomeZAxis1.Controls.Add(this.radioButtonZAxisOff1);
            this.groupBoxHomeZAxis1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxHomeZAxis1.Name = "groupBoxHomeZAxis1";
            this.groupBoxHomeZAxis1.Size = new System.Drawing.Size(314, 258);
            this.groupBoxHomeZAxis1.TabIndex = 80;
            this.groupBoxHomeZAxis1.TabStop = false;
            // 
            // zAxisHamburgerButton
            // 
            this.zAxisHamburgerButton.Enabled = false;
            this.zAxisHamburgerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zAxisHamburgerButton.Location = new System.Drawing.Point(282, 17);
            this.zAxisHamburgerButton.Margin = new System.Windows.Forms.Padding(0);
            this.zAxisHamburgerButton.Name = "zAxisHamburgerButton";
            this.zAxisHamburgerButton.Size = new System.Drawing.Size(25, 21);
            this.zAxisHamburgerButton.TabIndex = 76;
            this.zAxisHamburgerButton.Text = "☰";
            this.zAxisHamburgerButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.zAxisHamburgerButton.UseVisualStyleBackColor = true;
            this.zAxisHamburgerButton.Visible = false;
            // 
            // buttonZAxisProfileDefault1
            // 
            this.buttonZAxisProfileDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonZAxisProfileDefault1.Location = new System.Drawing.Point(222, 17);
            this.buttonZAxisProfileDefault1.Name = "buttonZAxisProfileDefault1";
            this.buttonZAxisProfileDefault1.Size = new System.Drawing.Size(57, 21);
            this.buttonZAxisProfileDefault1.TabIndex = 75;
            this.buttonZAxisProfileDefault1.Text = "Default";
            this.buttonZAxisProfileDefault1.UseVisualStyleBackColor = true;
            this.buttonZAxisProfileDefault1.Click += new System.EventHandler(this.buttonZAxisProfileDefault1_Click);
            // 
            // comboBoxZAxisProfile1
            // 
            this.comboBoxZAxisProfile1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZAxisProfile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxZAxisProfile1.FormattingEnabled = true;
            this.comboBoxZAxisProfile1.Location = new System.Drawing.Point(56, 17);
            this.comboBoxZAxisProfile1.Name = "comboBoxZAxisProfile1";
            this.comboBoxZAxisProfile1.Size = new System.Drawing.Size(160, 21);
            this.comboBoxZAxisProfile1.TabIndex = 74;
            this.comboBoxZAxisProfile1.SelectedIndexChanged += new System.EventHandler(this.comboBoxZAxisProfile1_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 15);
            this.label10.TabIndex = 73;
            this.label10.Text = "Profile:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 15);
            this.label2.TabIndex = 72;
            this.label2.Text = "Z-Axis Mode:";
            // 
            // radioButtonZAxisContinuous1
            // 
            this.radioButtonZAxisContinuous1.AutoSize = true;
            this.radioButtonZAxisContinuous1.Location = new System.Drawing.Point(40, 136);
            this.radioButtonZAxisContinuous1.Name = "radioButtonZAxisContinuous1";
            this.radioButtonZAxisContinuous1.Size = new System.Drawing.Size(93, 19);
            this.radioButtonZAxisContinuous1.TabIndex = 71;
            this.radioButtonZAxisContinuous1.Text = "Continuous";
            this.radioButtonZAxisContinuous1.UseVisualStyleBackColor = true;
            this.radioButtonZAxisContinuous1.CheckedChanged += new System.EventHandler(this.radioButtonZAxisContinuous1_CheckedChanged);
            // 
            // radioButtonZAxisIntelligent1
            // 
            this.radioButtonZAxisIntelligent1.AutoSize = true;
            this.radioButtonZAxisIntelligent1.Location = new System.Drawing.Point(40, 110);
            this.radioButtonZAxisIntelligent1.Name = "radioButtonZAxisIntelligent1";
            this.radioButtonZAxisIntelligent1.Size = new System.Drawing.Size(88, 19);
            this.radioButtonZAxisIntelligent1.TabIndex = 70;
            this.radioButtonZAxisIntelligent1.Text = "Intelligent";
            this.radioButtonZAxisIntelligent1.UseVisualStyleBackColor = true;
            this.radioButtonZAxisIntelligent1.CheckedChanged += new System.EventHandler(this.radioButtonZAxisIntelligent1_CheckedChanged);
            // 
            // radioButtonZAxisOff1
            // 
            this.radioButtonZAxisOff1.AutoSize = true;
            this.radioButtonZAxisOff1.Checked = true;
            this.radioButtonZAxisOff1.Location = new System.Drawing.Point(40, 84);
            this.radioButtonZAxisOff1.Name = "radioButtonZAxisOff1";
            this.radioButtonZAxisOff1.Size = new System.Drawing.Size(41, 19);
            this.radioButtonZAxisOff1.TabIndex = 69;
            this.radioButtonZAxisOff1.TabStop = true;
            this.radioButtonZAxisOff1.Text = "Off";
            this.radioButtonZAxisOff1.UseVisualStyleBackColor = true;
            this.radioButtonZAxisOff1.CheckedChanged += new System.EventHandler(this.radioButtonZAxisOff1_CheckedChanged);
            // 
            // tabRawData
            // 
            this.tabRawData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabRawData.Controls.Add(this.groupBox1);
            this.tabRawData.Location = new System.Drawing.Point(4, 44);
            this.tabRawData.Name = "tabRawData";
            this.tabRawData.Size = new System.Drawing.Size(324, 264);
            this.tabRawData.TabIndex = 3;
            this.tabRawData.Text = "Raw Data";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.groupBox14);
            this.groupBox1.Controls.Add(this.groupBox13);
            this.groupBox1.Controls.Add(this.groupBox12);
            this.groupBox1.Controls.Add(this.groupBox11);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(314, 258);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label31);
            this.groupBox14.Controls.Add(this.textBoxRawDataTilt);
            this.groupBox14.Location = new System.Drawing.Point(6, 208);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(302, 46);
            this.groupBox14.TabIndex = 3;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Tilt";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(84, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(33, 15);
            this.label31.TabIndex = 1;
            this.label31.Text = "Tilt:";
            // 
            // textBoxRawDataTilt
            // 
            this.textBoxRawDataTilt.Enabled = false;
            this.textBoxRawDataTilt.Location = new System.Drawing.Point(123, 17);
            this.textBoxRawDataTilt.Name = "textBoxRawDataTilt";
            this.textBoxRawDataTilt.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataTilt.TabIndex = 0;
            this.textBoxRawDataTilt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.textBoxRawDataDistance);
            this.groupBox13.Controls.Add(this.label109);
            this.groupBox13.Controls.Add(this.label110);
            this.groupBox13.Controls.Add(this.textBoxRawDataBrightness);
            this.groupBox13.Location = new System.Drawing.Point(6, 158);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(302, 48);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Sensor";
            // 
            // textBoxRawDataDistance
            // 
            this.textBoxRawDataDistance.Enabled = false;
            this.textBoxRawDataDistance.Location = new System.Drawing.Point(84, 18);
            this.textBoxRawDataDistance.Name = "textBoxRawDataDistance";
            this.textBoxRawDataDistance.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataDistance.TabIndex = 3;
            this.textBoxRawDataDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(14, 21);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(64, 15);
            this.label109.TabIndex = 2;
            this.label109.Text = "Distance:";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(148, 21);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(77, 15);
            this.label110.TabIndex = 1;
            this.label110.Text = "Brightness:";
            // 
            // textBoxRawDataBrightness
            // 
            this.textBoxRawDataBrightness.Enabled = false;
            this.textBoxRawDataBrightness.Location = new System.Drawing.Point(231, 18);
            this.textBoxRawDataBrightness.Name = "textBoxRawDataBrightness";
            this.textBoxRawDataBrightness.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataBrightness.TabIndex = 0;
            this.textBoxRawDataBrightness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label111);
            this.groupBox12.Controls.Add(this.label112);
            this.groupBox12.Controls.Add(this.label30);
            this.groupBox12.Controls.Add(this.textBoxRawDataSFX);
            this.groupBox12.Controls.Add(this.textBoxRawDataSFY);
            this.groupBox12.Controls.Add(this.label28);
            this.groupBox12.Controls.Add(this.textBoxRawDataScalingX);
            this.groupBox12.Controls.Add(this.textBoxRawDataScalingY);
            this.groupBox12.Location = new System.Drawing.Point(6, 84);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(302, 72);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Scaling";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(128, 14);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(44, 15);
            this.label111.TabIndex = 7;
            this.label111.Text = "X-Axis";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(184, 14);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(44, 15);
            this.label112.TabIndex = 6;
            this.label112.Text = "Y-Axis";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(90, 33);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 15);
            this.label30.TabIndex = 5;
            this.label30.Text = "SF:";
            // 
            // textBoxRawDataSFX
            // 
            this.textBoxRawDataSFX.Enabled = false;
            this.textBoxRawDataSFX.Location = new System.Drawing.Point(123, 30);
            this.textBoxRawDataSFX.Name = "textBoxRawDataSFX";
            this.textBoxRawDataSFX.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataSFX.TabIndex = 4;
            this.textBoxRawDataSFX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxRawDataSFY
            // 
            this.textBoxRawDataSFY.Enabled = false;
            this.textBoxRawDataSFY.Location = new System.Drawing.Point(179, 30);
            this.textBoxRawDataSFY.Name = "textBoxRawDataSFY";
            this.textBoxRawDataSFY.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataSFY.TabIndex = 3;
            this.textBoxRawDataSFY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(57, 52);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 15);
            this.label28.TabIndex = 2;
            this.label28.Text = "Scaling:";
            // 
            // textBoxRawDataScalingX
            // 
            this.textBoxRawDataScalingX.Enabled = false;
            this.textBoxRawDataScalingX.Location = new System.Drawing.Point(123, 49);
            this.textBoxRawDataScalingX.Name = "textBoxRawDataScalingX";
            this.textBoxRawDataScalingX.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataScalingX.TabIndex = 1;
            this.textBoxRawDataScalingX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxRawDataScalingY
            // 
            this.textBoxRawDataScalingY.Enabled = false;
            this.textBoxRawDataScalingY.Location = new System.Drawing.Point(179, 49);
            this.textBoxRawDataScalingY.Name = "textBoxRawDataScalingY";
            this.textBoxRawDataScalingY.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataScalingY.TabIndex = 0;
            this.textBoxRawDataScalingY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBoxRawDataCoordinateY);
            this.groupBox11.Controls.Add(this.label25);
            this.groupBox11.Controls.Add(this.label26);
            this.groupBox11.Controls.Add(this.textBoxRawDataCoordinateX);
            this.groupBox11.Controls.Add(this.label27);
            this.groupBox11.Controls.Add(this.textBoxRawDataOSX);
            this.groupBox11.Controls.Add(this.textBoxRawDataOSY);
            this.groupBox11.Controls.Add(this.label24);
            this.groupBox11.Location = new System.Drawing.Point(6, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(302, 72);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Coordinates";
            // 
            // textBoxRawDataCoordinateY
            // 
            this.textBoxRawDataCoordinateY.Enabled = false;
            this.textBoxRawDataCoordinateY.Location = new System.Drawing.Point(179, 30);
            this.textBoxRawDataCoordinateY.Name = "textBoxRawDataCoordinateY";
            this.textBoxRawDataCoordinateY.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataCoordinateY.TabIndex = 7;
            this.textBoxRawDataCoordinateY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(184, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 15);
            this.label25.TabIndex = 6;
            this.label25.Text = "Y-Axis";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(128, 14);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(44, 15);
            this.label26.TabIndex = 5;
            this.label26.Text = "X-Axis";
            // 
            // textBoxRawDataCoordinateX
            // 
            this.textBoxRawDataCoordinateX.Enabled = false;
            this.textBoxRawDataCoordinateX.Location = new System.Drawing.Point(123, 30);
            this.textBoxRawDataCoordinateX.Name = "textBoxRawDataCoordinateX";
            this.textBoxRawDataCoordinateX.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataCoordinateX.TabIndex = 4;
            this.textBoxRawDataCoordinateX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(54, 33);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(62, 15);
            this.label27.TabIndex = 3;
            this.label27.Text = "Position:";
            // 
            // textBoxRawDataOSX
            // 
            this.textBoxRawDataOSX.Enabled = false;
            this.textBoxRawDataOSX.Location = new System.Drawing.Point(123, 49);
            this.textBoxRawDataOSX.Name = "textBoxRawDataOSX";
            this.textBoxRawDataOSX.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataOSX.TabIndex = 2;
            this.textBoxRawDataOSX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxRawDataOSY
            // 
            this.textBoxRawDataOSY.Enabled = false;
            this.textBoxRawDataOSY.Location = new System.Drawing.Point(179, 49);
            this.textBoxRawDataOSY.Name = "textBoxRawDataOSY";
            this.textBoxRawDataOSY.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataOSY.TabIndex = 1;
            this.textBoxRawDataOSY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(88, 52);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(28, 15);
            this.label24.TabIndex = 0;
            this.label24.Text = "OS:";
            // 
            // tabCalibration
            // 
            this.tabCalibration.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabCalibration.Controls.Add(this.groupBox2);
            this.tabCalibration.Location = new System.Drawing.Point(4, 44);
            this.tabCalibration.Name = "tabCalibration";
            this.tabCalibration.Size = new System.Drawing.Size(324, 264);
            this.tabCalibration.TabIndex = 4;
            this.tabCalibration.Text = "Calibration";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox2.Controls.Add(this.buttonAdvancedCalibration);
            this.groupBox2.Controls.Add(this.calibrationHamburgerButton);
            this.groupBox2.Controls.Add(this.buttonCalibrationRefresh);
            this.groupBox2.Controls.Add(this.textBoxRawDataCalUnk2);
            this.groupBox2.Controls.Add(this.textBoxRawDataCalUnk1);
            this.groupBox2.Controls.Add(this.buttonCalibrationProfileDefault1);
            this.groupBox2.Controls.Add(this.comboBoxCalibrationProfile1);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.textBoxRawDataCalStatus);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.textBoxRawDataCalBM);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.textBoxRawDataCalTRY);
            this.groupBox2.Controls.Add(this.textBoxRawDataCalTRX);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.textBoxRawDataCalTLY);
            this.groupBox2.Controls.Add(this.textBoxRawDataCalTLX);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(314, 258);
            this.groupBox2.TabIndex = 80;
            this.groupBox2.TabStop = false;
            // 
            // buttonAdvancedCalibration
            // 
            this.buttonAdvancedCalibration.Location = new System.Drawing.Point(160, 190);
            this.buttonAdvancedCalibration.Name = "buttonAdvancedCalibration";
            this.buttonAdvancedCalibration.Size = new System.Drawing.Size(130, 30);
            this.buttonAdvancedCalibration.TabIndex = 79;
            this.buttonAdvancedCalibration.Text = "Calibrate Gun";
            this.buttonAdvancedCalibration.UseVisualStyleBackColor = true;
            this.buttonAdvancedCalibration.Click += new System.EventHandler(this.buttonAdvancedCalibration_Click);
            // 
            // calibrationHamburgerButton
            // 
            this.calibrationHamburgerButton.Enabled = false;
            this.calibrationHamburgerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calibrationHamburgerButton.Location = new System.Drawing.Point(282, 17);
            this.calibrationHamburgerButton.Margin = new System.Windows.Forms.Padding(0);
            this.calibrationHamburgerButton.Name = "calibrationHamburgerButton";
            this.calibrationHamburgerButton.Size = new System.Drawing.Size(25, 21);
            this.calibrationHamburgerButton.TabIndex = 78;
            this.calibrationHamburgerButton.Text = "☰";
            this.calibrationHamburgerButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.calibrationHamburgerButton.UseVisualStyleBackColor = true;
            this.calibrationHamburgerButton.Visible = false;
            // 
            // buttonCalibrationRefresh
            // 
            this.buttonCalibrationRefresh.Location = new System.Drawing.Point(24, 190);
            this.buttonCalibrationRefresh.Name = "buttonCalibrationRefresh";
            this.buttonCalibrationRefresh.Size = new System.Drawing.Size(130, 30);
            this.buttonCalibrationRefresh.TabIndex = 77;
            this.buttonCalibrationRefresh.Text = "Refresh";
            this.buttonCalibrationRefresh.UseVisualStyleBackColor = true;
            this.buttonCalibrationRefresh.Click += new System.EventHandler(this.buttonCalibrationRefresh_Click);
            // 
            // textBoxRawDataCalUnk2
            // 
            this.textBoxRawDataCalUnk2.Enabled = false;
            this.textBoxRawDataCalUnk2.Location = new System.Drawing.Point(235, 109);
            this.textBoxRawDataCalUnk2.Name = "textBoxRawDataCalUnk2";
            this.textBoxRawDataCalUnk2.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataCalUnk2.TabIndex = 76;
            this.textBoxRawDataCalUnk2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxRawDataCalUnk1
            // 
            this.textBoxRawDataCalUnk1.Enabled = false;
            this.textBoxRawDataCalUnk1.Location = new System.Drawing.Point(179, 109);
            this.textBoxRawDataCalUnk1.Name = "textBoxRawDataCalUnk1";
            this.textBoxRawDataCalUnk1.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataCalUnk1.TabIndex = 75;
            this.textBoxRawDataCalUnk1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonCalibrationProfileDefault1
            // 
            this.buttonCalibrationProfileDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCalibrationProfileDefault1.Location = new System.Drawing.Point(222, 17);
            this.buttonCalibrationProfileDefault1.Name = "buttonCalibrationProfileDefault1";
            this.buttonCalibrationProfileDefault1.Size = new System.Drawing.Size(57, 21);
            this.buttonCalibrationProfileDefault1.TabIndex = 74;
            this.buttonCalibrationProfileDefault1.Text = "Default";
            this.buttonCalibrationProfileDefault1.UseVisualStyleBackColor = true;
            this.buttonCalibrationProfileDefault1.Click += new System.EventHandler(this.buttonCalibrationProfileDefault1_Click);
            // 
            // comboBoxCalibrationProfile1
            // 
            this.comboBoxCalibrationProfile1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCalibrationProfile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCalibrationProfile1.FormattingEnabled = true;
            this.comboBoxCalibrationProfile1.Location = new System.Drawing.Point(56, 17);
            this.comboBoxCalibrationProfile1.Name = "comboBoxCalibrationProfile1";
            this.comboBoxCalibrationProfile1.Size = new System.Drawing.Size(160, 21);
            this.comboBoxCalibrationProfile1.TabIndex = 73;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(3, 19);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 15);
            this.label54.TabIndex = 72;
            this.label54.Text = "Profile:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(39, 141);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(78, 15);
            this.label34.TabIndex = 71;
            this.label34.Text = "Cal Status:";
            // 
            // textBoxRawDataCalStatus
            // 
            this.textBoxRawDataCalStatus.Enabled = false;
            this.textBoxRawDataCalStatus.Location = new System.Drawing.Point(123, 138);
            this.textBoxRawDataCalStatus.Name = "textBoxRawDataCalStatus";
            this.textBoxRawDataCalStatus.Size = new System.Drawing.Size(171, 21);
            this.textBoxRawDataCalStatus.TabIndex = 70;
            this.textBoxRawDataCalStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(62, 112);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(55, 15);
            this.label29.TabIndex = 69;
            this.label29.Text = "Cal BM:";
            // 
            // textBoxRawDataCalBM
            // 
            this.textBoxRawDataCalBM.Enabled = false;
            this.textBoxRawDataCalBM.Location = new System.Drawing.Point(123, 109);
            this.textBoxRawDataCalBM.Name = "textBoxRawDataCalBM";
            this.textBoxRawDataCalBM.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataCalBM.TabIndex = 68;
            this.textBoxRawDataCalBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(63, 86);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(54, 15);
            this.label33.TabIndex = 67;
            this.label33.Text = "Cal TR:";
            // 
            // textBoxRawDataCalTRY
            // 
            this.textBoxRawDataCalTRY.Enabled = false;
            this.textBoxRawDataCalTRY.Location = new System.Drawing.Point(179, 83);
            this.textBoxRawDataCalTRY.Name = "textBoxRawDataCalTRY";
            this.textBoxRawDataCalTRY.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataCalTRY.TabIndex = 66;
            this.textBoxRawDataCalTRY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxRawDataCalTRX
            // 
            this.textBoxRawDataCalTRX.Enabled = false;
            this.textBoxRawDataCalTRX.Location = new System.Drawing.Point(123, 83);
            this.textBoxRawDataCalTRX.Name = "textBoxRawDataCalTRX";
            this.textBoxRawDataCalTRX.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataCalTRX.TabIndex = 65;
            this.textBoxRawDataCalTRX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(65, 60);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(52, 15);
            this.label32.TabIndex = 64;
            this.label32.Text = "Cal TL:";
            // 
            // textBoxRawDataCalTLY
            // 
            this.textBoxRawDataCalTLY.Enabled = false;
            this.textBoxRawDataCalTLY.Location = new System.Drawing.Point(179, 57);
            this.textBoxRawDataCalTLY.Name = "textBoxRawDataCalTLY";
            this.textBoxRawDataCalTLY.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataCalTLY.TabIndex = 63;
            this.textBoxRawDataCalTLY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxRawDataCalTLX
            // 
            this.textBoxRawDataCalTLX.Enabled = false;
            this.textBoxRawDataCalTLX.Location = new System.Drawing.Point(123, 57);
            this.textBoxRawDataCalTLX.Name = "textBoxRawDataCalTLX";
            this.textBoxRawDataCalTLX.Size = new System.Drawing.Size(50, 21);
            this.textBoxRawDataCalTLX.TabIndex = 62;
            this.textBoxRawDataCalTLX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabColors
            // 
            this.tabColors.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabColors.Controls.Add(this.groupBox3);
            this.tabColors.Location = new System.Drawing.Point(4, 44);
            this.tabColors.Name = "tabColors";
            this.tabColors.Size = new System.Drawing.Size(324, 264);
            this.tabColors.TabIndex = 5;
            this.tabColors.Text = "Colors";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox3.Controls.Add(this.colorHamburgerButton);
            this.groupBox3.Controls.Add(this.buttonColorProfileDefault1);
            this.groupBox3.Controls.Add(this.comboBoxColorProfile1);
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Controls.Add(this.comboBoxGunType);
            this.groupBox3.Controls.Add(this.label60);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.comboBoxLargeButtonColor);
            this.groupBox3.Controls.Add(this.colorButtonsLabel);
            this.groupBox3.Controls.Add(this.comboBoxSmallButtonColor);
            this.groupBox3.Controls.Add(this.comboBoxTriggerColor);
            this.groupBox3.Controls.Add(this.comboBoxNoseGuardColor);
            this.groupBox3.Controls.Add(this.comboBoxGunShellColor);
            this.groupBox3.Controls.Add(this.colorNoseGuardLabel);
            this.groupBox3.Controls.Add(this.label53);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(314, 258);
            this.groupBox3.TabIndex = 80;
            this.groupBox3.TabStop = false;
            // 
            // colorHamburgerButton
            // 
            this.colorHamburgerButton.Enabled = false;
            this.colorHamburgerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorHamburgerButton.Location = new System.Drawing.Point(282, 17);
            this.colorHamburgerButton.Margin = new System.Windows.Forms.Padding(0);
            this.colorHamburgerButton.Name = "colorHamburgerButton";
            this.colorHamburgerButton.Size = new System.Drawing.Size(25, 21);
            this.colorHamburgerButton.TabIndex = 12;
            this.colorHamburgerButton.Text = "☰";
            this.colorHamburgerButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.colorHamburgerButton.UseVisualStyleBackColor = true;
            this.colorHamburgerButton.Visible = false;
            // 
            // buttonColorProfileDefault1
            // 
            this.buttonColorProfileDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonColorProfileDefault1.Location = new System.Drawing.Point(222, 17);
            this.buttonColorProfileDefault1.Name = "buttonColorProfileDefault1";
            this.buttonColorProfileDefault1.Size = new System.Drawing.Size(57, 21);
            this.buttonColorProfileDefault1.TabIndex = 11;
            this.buttonColorProfileDefault1.Text = "Default";
            this.buttonColorProfileDefault1.UseVisualStyleBackColor = true;
            this.buttonColorProfileDefault1.Click += new System.EventHandler(this.buttonColorProfileDefault1_Click);
            // 
            // comboBoxColorProfile1
            // 
            this.comboBoxColorProfile1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColorProfile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxColorProfile1.FormattingEnabled = true;
            this.comboBoxColorProfile1.Location = new System.Drawing.Point(56, 17);
            this.comboBoxColorProfile1.Name = "comboBoxColorProfile1";
            this.comboBoxColorProfile1.Size = new System.Drawing.Size(160, 21);
            this.comboBoxColorProfile1.TabIndex = 10;
            this.comboBoxColorProfile1.SelectedIndexChanged += new System.EventHandler(this.comboBoxColorProfile1_SelectedIndexChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(3, 19);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(53, 15);
            this.label61.TabIndex = 9;
            this.label61.Text = "Profile:";
            // 
            // comboBoxGunType
            // 
            this.comboBoxGunType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGunType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxGunType.FormattingEnabled = true;
            this.comboBoxGunType.Items.AddRange(new object[] {
            "BranoLix v1",
            "BranoLix v2",
            "Aimtrak Gun"});
            this.comboBoxGunType.Location = new System.Drawing.Point(136, 88);
            this.comboBoxGunType.Name = "comboBoxGunType";
            this.comboBoxGunType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGunType.TabIndex = 8;
            this.comboBoxGunType.SelectedIndexChanged += new System.EventHandler(this.comboBoxGunType_SelectedIndexChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(43, 89);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(72, 15);
            this.label60.TabIndex = 7;
            this.label60.Text = "Gun Type:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(43, 224);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 15);
            this.label12.TabIndex = 6;
            this.label12.Text = "Lg Button:";
            this.label12.Visible = false;
            // 
            // comboBoxLargeButtonColor
            // 
            this.comboBoxLargeButtonColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLargeButtonColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxLargeButtonColor.FormattingEnabled = true;
            this.comboBoxLargeButtonColor.Items.AddRange(new object[] {
            "Black",
            "White"});
            this.comboBoxLargeButtonColor.Location = new System.Drawing.Point(136, 223);
            this.comboBoxLargeButtonColor.Name = "comboBoxLargeButtonColor";
            this.comboBoxLargeButtonColor.Size = new System.Drawing.Size(121, 21);
            this.comboBoxLargeButtonColor.TabIndex = 6;
            this.comboBoxLargeButtonColor.Visible = false;
            this.comboBoxLargeButtonColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxLargeButtonColor_SelectedIndexChanged);
            // 
            // colorButtonsLabel
            // 
            this.colorButtonsLabel.AutoSize = true;
            this.colorButtonsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorButtonsLabel.Location = new System.Drawing.Point(43, 143);
            this.colorButtonsLabel.Name = "colorButtonsLabel";
            this.colorButtonsLabel.Size = new System.Drawing.Size(60, 15);
            this.colorButtonsLabel.TabIndex = 5;
            this.colorButtonsLabel.Text = "Buttons:";
            // 
            // comboBoxSmallButtonColor
            // 
            this.comboBoxSmallButtonColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSmallButtonColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboBoxSmallButtonColor.FormattingEnabled = true;
        }
    }
}
