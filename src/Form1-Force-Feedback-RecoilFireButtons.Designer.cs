namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.radioButtonFfbPlayerSeven.Name = "radioButtonFfbPlayerSeven";
            this.radioButtonFfbPlayerSeven.Size = new System.Drawing.Size(70, 28);
            this.radioButtonFfbPlayerSeven.TabIndex = 51;
            this.radioButtonFfbPlayerSeven.Text = "Player 7";
            this.radioButtonFfbPlayerSeven.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFfbPlayerSeven.UseVisualStyleBackColor = false;
            this.radioButtonFfbPlayerSeven.CheckedChanged += new System.EventHandler(this.radioButtonFfbPlayerSeven_CheckedChanged);
            // 
            // radioButtonFfbPlayerEight
            // 
            this.radioButtonFfbPlayerEight.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFfbPlayerEight.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonFfbPlayerEight.CausesValidation = false;
            this.radioButtonFfbPlayerEight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonFfbPlayerEight.Location = new System.Drawing.Point(228, 325);
            this.radioButtonFfbPlayerEight.Name = "radioButtonFfbPlayerEight";
            this.radioButtonFfbPlayerEight.Size = new System.Drawing.Size(70, 28);
            this.radioButtonFfbPlayerEight.TabIndex = 53;
            this.radioButtonFfbPlayerEight.Text = "Player 8";
            this.radioButtonFfbPlayerEight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFfbPlayerEight.UseVisualStyleBackColor = false;
            this.radioButtonFfbPlayerEight.CheckedChanged += new System.EventHandler(this.radioButtonFfbPlayerEight_CheckedChanged);
            // 
            // player2panelFfb
            // 
            this.player2panelFfb.BackColor = System.Drawing.Color.SlateGray;
            this.player2panelFfb.Location = new System.Drawing.Point(76, 288);
            this.player2panelFfb.Name = "player2panelFfb";
            this.player2panelFfb.Size = new System.Drawing.Size(76, 35);
            this.player2panelFfb.TabIndex = 43;
            this.player2panelFfb.Visible = false;
            // 
            // player3panelFfb
            // 
            this.player3panelFfb.BackColor = System.Drawing.Color.SlateGray;
            this.player3panelFfb.Location = new System.Drawing.Point(150, 288);
            this.player3panelFfb.Name = "player3panelFfb";
            this.player3panelFfb.Size = new System.Drawing.Size(76, 35);
            this.player3panelFfb.TabIndex = 46;
            this.player3panelFfb.Visible = false;
            // 
            // player4panelFfb
            // 
            this.player4panelFfb.BackColor = System.Drawing.Color.SlateGray;
            this.player4panelFfb.Location = new System.Drawing.Point(225, 288);
            this.player4panelFfb.Name = "player4panelFfb";
            this.player4panelFfb.Size = new System.Drawing.Size(76, 35);
            this.player4panelFfb.TabIndex = 45;
            this.player4panelFfb.Visible = false;
            // 
            // player5panelFfb
            // 
            this.player5panelFfb.BackColor = System.Drawing.Color.SlateGray;
            this.player5panelFfb.Location = new System.Drawing.Point(3, 322);
            this.player5panelFfb.Name = "player5panelFfb";
            this.player5panelFfb.Size = new System.Drawing.Size(76, 35);
            this.player5panelFfb.TabIndex = 48;
            this.player5panelFfb.Visible = false;
            // 
            // player6panelFfb
            // 
            this.player6panelFfb.BackColor = System.Drawing.Color.SlateGray;
            this.player6panelFfb.Location = new System.Drawing.Point(77, 322);
            this.player6panelFfb.Name = "player6panelFfb";
            this.player6panelFfb.Size = new System.Drawing.Size(76, 35);
            this.player6panelFfb.TabIndex = 50;
            this.player6panelFfb.Visible = false;
            // 
            // player7panelFfb
            // 
            this.player7panelFfb.BackColor = System.Drawing.Color.SlateGray;
            this.player7panelFfb.Location = new System.Drawing.Point(150, 322);
            this.player7panelFfb.Name = "player7panelFfb";
            this.player7panelFfb.Size = new System.Drawing.Size(76, 35);
            this.player7panelFfb.TabIndex = 52;
            this.player7panelFfb.Visible = false;
            // 
            // player8panelFfb
            // 
            this.player8panelFfb.BackColor = System.Drawing.Color.SlateGray;
            this.player8panelFfb.Location = new System.Drawing.Point(225, 322);
            this.player8panelFfb.Name = "player8panelFfb";
            this.player8panelFfb.Size = new System.Drawing.Size(76, 35);
            this.player8panelFfb.TabIndex = 54;
            this.player8panelFfb.Visible = false;
            // 
            // radioButtonFfbPlayerOne
            // 
            this.radioButtonFfbPlayerOne.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFfbPlayerOne.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonFfbPlayerOne.Checked = true;
            this.radioButtonFfbPlayerOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonFfbPlayerOne.Location = new System.Drawing.Point(6, 291);
            this.radioButtonFfbPlayerOne.Name = "radioButtonFfbPlayerOne";
            this.radioButtonFfbPlayerOne.Size = new System.Drawing.Size(70, 28);
            this.radioButtonFfbPlayerOne.TabIndex = 38;
            this.radioButtonFfbPlayerOne.TabStop = true;
            this.radioButtonFfbPlayerOne.Text = "Player 1";
            this.radioButtonFfbPlayerOne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFfbPlayerOne.UseVisualStyleBackColor = false;
            this.radioButtonFfbPlayerOne.CheckedChanged += new System.EventHandler(this.radioButtonFfbPlayerOne_CheckedChanged);
            // 
            // player1panelFfb
            // 
            this.player1panelFfb.BackColor = System.Drawing.Color.SlateGray;
            this.player1panelFfb.Location = new System.Drawing.Point(3, 288);
            this.player1panelFfb.Name = "player1panelFfb";
            this.player1panelFfb.Size = new System.Drawing.Size(76, 35);
            this.player1panelFfb.TabIndex = 44;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.labelPlayerTitleFfb);
            this.panel4.Controls.Add(this.buttonForceFeedbackCancelChanges);
            this.panel4.Controls.Add(this.buttonForceFeedbackApplyChanges);
            this.panel4.Controls.Add(this.tabControlForceFeedback);
            this.panel4.Location = new System.Drawing.Point(301, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(330, 423);
            this.panel4.TabIndex = 17;
            // 
            // labelPlayerTitleFfb
            // 
            this.labelPlayerTitleFfb.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlayerTitleFfb.Location = new System.Drawing.Point(14, 3);
            this.labelPlayerTitleFfb.Name = "labelPlayerTitleFfb";
            this.labelPlayerTitleFfb.Size = new System.Drawing.Size(294, 35);
            this.labelPlayerTitleFfb.TabIndex = 10;
            this.labelPlayerTitleFfb.Text = "Player One";
            this.labelPlayerTitleFfb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonForceFeedbackCancelChanges
            // 
            this.buttonForceFeedbackCancelChanges.Location = new System.Drawing.Point(173, 356);
            this.buttonForceFeedbackCancelChanges.Name = "buttonForceFeedbackCancelChanges";
            this.buttonForceFeedbackCancelChanges.Size = new System.Drawing.Size(146, 34);
            this.buttonForceFeedbackCancelChanges.TabIndex = 9;
            this.buttonForceFeedbackCancelChanges.Text = "Cancel Changes";
            this.buttonForceFeedbackCancelChanges.UseVisualStyleBackColor = true;
            this.buttonForceFeedbackCancelChanges.Click += new System.EventHandler(this.buttonForceFeedbackCancelChanges_Click);
            // 
            // buttonForceFeedbackApplyChanges
            // 
            this.buttonForceFeedbackApplyChanges.Font = new System.Drawing.Font(
                "Microsoft Sans Serif",
                9F,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.buttonForceFeedbackApplyChanges.Location = new System.Drawing.Point(3, 356);
            this.buttonForceFeedbackApplyChanges.Name = "buttonForceFeedbackApplyChanges";
            this.buttonForceFeedbackApplyChanges.Size = new System.Drawing.Size(164, 34);
            this.buttonForceFeedbackApplyChanges.TabIndex = 0;
            this.buttonForceFeedbackApplyChanges.Text = "Apply Changes";
            this.buttonForceFeedbackApplyChanges.UseVisualStyleBackColor = true;
            this.buttonForceFeedbackApplyChanges.Click +=
                new System.EventHandler(this.buttonForceFeedbackApplyChanges_Click);
            // 
            // tabControlForceFeedback
            // 
            this.tabControlForceFeedback.Controls.Add(this.ForceFeedbackRecoilTabPage);
            this.tabControlForceFeedback.Controls.Add(this.ForceFeedbackVibrateTabPage);
            this.tabControlForceFeedback.Controls.Add(this.ForceFeedbackPurchaseTabPage);
            this.tabControlForceFeedback.Controls.Add(this.tabRestartAimForrceOneDevice);
            this.tabControlForceFeedback.Controls.Add(this.ForceFeedbackRecoilHeatTabPage);
            this.tabControlForceFeedback.Font = new System.Drawing.Font(
                "Microsoft Sans Serif",
                9F,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.tabControlForceFeedback.Location = new System.Drawing.Point(-2, 41);
            this.tabControlForceFeedback.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlForceFeedback.Multiline = true;
            this.tabControlForceFeedback.Name = "tabControlForceFeedback";
            this.tabControlForceFeedback.SelectedIndex = 0;
            this.tabControlForceFeedback.Size = new System.Drawing.Size(332, 312);
            this.tabControlForceFeedback.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlForceFeedback.TabIndex = 8;
            // 
            // ForceFeedbackRecoilTabPage
            // 
            this.ForceFeedbackRecoilTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ForceFeedbackRecoilTabPage.Controls.Add(this.groupBox5);
            this.ForceFeedbackRecoilTabPage.Location = new System.Drawing.Point(4, 44);
            this.ForceFeedbackRecoilTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.ForceFeedbackRecoilTabPage.Name = "ForceFeedbackRecoilTabPage";
            this.ForceFeedbackRecoilTabPage.Size = new System.Drawing.Size(324, 264);
            this.ForceFeedbackRecoilTabPage.TabIndex = 1;
            this.ForceFeedbackRecoilTabPage.Text = "Recoil Controls";
            this.ForceFeedbackRecoilTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox5.Controls.Add(this.button3);
            this.groupBox5.Controls.Add(this.buttonForceFeedbackRecoilProfileDefault);
            this.groupBox5.Controls.Add(this.comboBoxForceFeedbackRecoilProfile);
            this.groupBox5.Controls.Add(this.label79);
            this.groupBox5.Controls.Add(this.tabControlRecoilButtons);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(314, 278);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(282, 18);
            this.button3.Margin = new System.Windows.Forms.Padding(0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(25, 21);
            this.button3.TabIndex = 43;
            this.button3.Text = "☰";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // buttonForceFeedbackRecoilProfileDefault
            // 
            this.buttonForceFeedbackRecoilProfileDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonForceFeedbackRecoilProfileDefault.Location = new System.Drawing.Point(222, 18);
            this.buttonForceFeedbackRecoilProfileDefault.Name = "buttonForceFeedbackRecoilProfileDefault";
            this.buttonForceFeedbackRecoilProfileDefault.Size = new System.Drawing.Size(57, 21);
            this.buttonForceFeedbackRecoilProfileDefault.TabIndex = 42;
            this.buttonForceFeedbackRecoilProfileDefault.Text = "Default";
            this.buttonForceFeedbackRecoilProfileDefault.UseVisualStyleBackColor = true;
            this.buttonForceFeedbackRecoilProfileDefault.Click +=
                new System.EventHandler(this.buttonForceFeedbackRecoilProfileDefault_Click);
            // 
            // comboBoxForceFeedbackRecoilProfile
            // 
            this.comboBoxForceFeedbackRecoilProfile.DropDownStyle =
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxForceFeedbackRecoilProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxForceFeedbackRecoilProfile.FormattingEnabled = true;
            this.comboBoxForceFeedbackRecoilProfile.Location = new System.Drawing.Point(56, 18);
            this.comboBoxForceFeedbackRecoilProfile.Name = "comboBoxForceFeedbackRecoilProfile";
            this.comboBoxForceFeedbackRecoilProfile.Size = new System.Drawing.Size(160, 21);
            this.comboBoxForceFeedbackRecoilProfile.TabIndex = 41;
            this.comboBoxForceFeedbackRecoilProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxForceFeedbackRecoilProfile_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(3, 20);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(53, 15);
            this.label79.TabIndex = 40;
            this.label79.Text = "Profile:";
            // 
            // tabControlRecoilButtons
            // 
            this.tabControlRecoilButtons.Controls.Add(this.ForceFeedbackRecoilTriggerTabPage);
            this.tabControlRecoilButtons.Controls.Add(this.ForceFeedbackSmallButtonRecoilTabPage);
            this.tabControlRecoilButtons.Controls.Add(this.ForceFeedbackLargeButtonRecoilTabPage);
            this.tabControlRecoilButtons.Location = new System.Drawing.Point(6, 45);
            this.tabControlRecoilButtons.Name = "tabControlRecoilButtons";
            this.tabControlRecoilButtons.SelectedIndex = 0;
            this.tabControlRecoilButtons.Size = new System.Drawing.Size(302, 227);
            this.tabControlRecoilButtons.TabIndex = 82;
            // 
            // ForceFeedbackRecoilTriggerTabPage
            // 
            this.ForceFeedbackRecoilTriggerTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ForceFeedbackRecoilTriggerTabPage.Controls.Add(this.groupBoxForceFeedbackRecoilRapidButtonFire);
            this.ForceFeedbackRecoilTriggerTabPage.Controls.Add(this.label246);
            this.ForceFeedbackRecoilTriggerTabPage.Controls.Add(this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen);
            this.ForceFeedbackRecoilTriggerTabPage.Controls.Add(this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen);
            this.ForceFeedbackRecoilTriggerTabPage.Controls.Add(this.groupBoxForceFeedbackRecoilTriggerRate);
            this.ForceFeedbackRecoilTriggerTabPage.Location = new System.Drawing.Point(4, 24);
            this.ForceFeedbackRecoilTriggerTabPage.Name = "ForceFeedbackRecoilTriggerTabPage";
            this.ForceFeedbackRecoilTriggerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ForceFeedbackRecoilTriggerTabPage.Size = new System.Drawing.Size(294, 199);
            this.ForceFeedbackRecoilTriggerTabPage.TabIndex = 1;
            this.ForceFeedbackRecoilTriggerTabPage.Text = "Trigger";
            // 
            // groupBoxForceFeedbackRecoilRapidButtonFire
            // 
            this.groupBoxForceFeedbackRecoilRapidButtonFire.Controls.Add(this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate);
            this.groupBoxForceFeedbackRecoilRapidButtonFire.Controls.Add(this.radioButtonForceFeedbackRecoilTriggerDisabled);
            this.groupBoxForceFeedbackRecoilRapidButtonFire.Location = new System.Drawing.Point(7, 129);
            this.groupBoxForceFeedbackRecoilRapidButtonFire.Name = "groupBoxForceFeedbackRecoilRapidButtonFire";
            this.groupBoxForceFeedbackRecoilRapidButtonFire.Size = new System.Drawing.Size(281, 60);
            this.groupBoxForceFeedbackRecoilRapidButtonFire.TabIndex = 87;
            this.groupBoxForceFeedbackRecoilRapidButtonFire.TabStop = false;
            this.groupBoxForceFeedbackRecoilRapidButtonFire.Text = "Rapid Fire";
            // 
            // radioButtonForceFeedbackRecoilTriggerFollowRecoilRate
            // 
            this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.AutoSize = true;
            this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.Location = new System.Drawing.Point(143, 26);
            this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.Name = "radioButtonForceFeedbackRecoilTriggerFollowRecoilRate";
            this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.Size = new System.Drawing.Size(100, 19);
            this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.TabIndex = 46;
            this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.TabStop = true;
            this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.Text = "Recoil Rate";
            this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackRecoilTriggerButtonFire_CheckedChanged);
            // 
            // radioButtonForceFeedbackRecoilTriggerDisabled
            // 
            this.radioButtonForceFeedbackRecoilTriggerDisabled.AutoSize = true;
            this.radioButtonForceFeedbackRecoilTriggerDisabled.Location = new System.Drawing.Point(46, 26);
            this.radioButtonForceFeedbackRecoilTriggerDisabled.Name = "radioButtonForceFeedbackRecoilTriggerDisabled";
            this.radioButtonForceFeedbackRecoilTriggerDisabled.Size = new System.Drawing.Size(82, 19);
            this.radioButtonForceFeedbackRecoilTriggerDisabled.TabIndex = 45;
            this.radioButtonForceFeedbackRecoilTriggerDisabled.TabStop = true;
            this.radioButtonForceFeedbackRecoilTriggerDisabled.Text = "Disabled";
            this.radioButtonForceFeedbackRecoilTriggerDisabled.UseVisualStyleBackColor = true;
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(18, 7);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(56, 15);
            this.label246.TabIndex = 86;
            this.label246.Text = "Enable:";
            // 
            // checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen
            // 
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.AutoSize = true;
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Location = new System.Drawing.Point(180, 6);
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Name = "checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen";
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Size = new System.Drawing.Size(94, 19);
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.TabIndex = 85;
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Text = "Off-Screen";
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.UseVisualStyleBackColor = true;
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.CheckedChanged += new System.EventHandler(this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen_CheckedChanged);
            // 
            // checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen
            // 
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.AutoSize = true;
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Enabled = false;
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Location = new System.Drawing.Point(80, 6);
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Name = "checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen";
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Size = new System.Drawing.Size(94, 19);
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.TabIndex = 84;
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Text = "On-Screen";
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.UseVisualStyleBackColor = true;
            this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.CheckedChanged += new System.EventHandler(this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen_CheckedChanged);
            // 
            // groupBoxForceFeedbackRecoilTriggerRate
            // 
            this.groupBoxForceFeedbackRecoilTriggerRate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxForceFeedbackRecoilTriggerRate.Controls.Add(this.pictureBox5);
            this.groupBoxForceFeedbackRecoilTriggerRate.Controls.Add(this.pictureBox6);
            this.groupBoxForceFeedbackRecoilTriggerRate.Controls.Add(this.textBoxForceFeedbackRecoilTriggerRate);
            this.groupBoxForceFeedbackRecoilTriggerRate.Controls.Add(this.trackBarForceFeedbackRecoilTriggerRate);
            this.groupBoxForceFeedbackRecoilTriggerRate.Controls.Add(this.labelTriggerRateSlow);
            this.groupBoxForceFeedbackRecoilTriggerRate.Controls.Add(this.labelTriggerRateFast);
            this.groupBoxForceFeedbackRecoilTriggerRate.Controls.Add(this.radioButtonForceFeedbackRecoilTriggerAutomatic);
            this.groupBoxForceFeedbackRecoilTriggerRate.Controls.Add(this.radioButtonForceFeedbackRecoilTriggerSemiAutomatic);
            this.groupBoxForceFeedbackRecoilTriggerRate.Location = new System.Drawing.Point(7, 29);
            this.groupBoxForceFeedbackRecoilTriggerRate.Name = "groupBoxForceFeedbackRecoilTriggerRate";
            this.groupBoxForceFeedbackRecoilTriggerRate.Size = new System.Drawing.Size(281, 98);
            this.groupBoxForceFeedbackRecoilTriggerRate.TabIndex = 81;
            this.groupBoxForceFeedbackRecoilTriggerRate.TabStop = false;
            this.groupBoxForceFeedbackRecoilTriggerRate.Text = "Recoil Rate";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(212, 81);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(56, 14);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 82;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(49, 81);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(166, 14);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 78;
            this.pictureBox6.TabStop = false;
            // 
            // textBoxForceFeedbackRecoilTriggerRate
            // 
            this.textBoxForceFeedbackRecoilTriggerRate.Location = new System.Drawing.Point(9, 61);
            this.textBoxForceFeedbackRecoilTriggerRate.MaxLength = 3;
            this.textBoxForceFeedbackRecoilTriggerRate.Name = "textBoxForceFeedbackRecoilTriggerRate";
            this.textBoxForceFeedbackRecoilTriggerRate.Size = new System.Drawing.Size(32, 21);
            this.textBoxForceFeedbackRecoilTriggerRate.TabIndex = 72;
            this.textBoxForceFeedbackRecoilTriggerRate.Text = "128";
            this.textBoxForceFeedbackRecoilTriggerRate.TextChanged += new System.EventHandler(this.textBoxForceFeedbackRecoilTriggerRate_TextChanged);
            this.textBoxForceFeedbackRecoilTriggerRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxForceFeedbackRecoilTriggerRate_KeyPress);
            // 
            // trackBarForceFeedbackRecoilTriggerRate
            // 
            this.trackBarForceFeedbackRecoilTriggerRate.AutoSize = false;
            this.trackBarForceFeedbackRecoilTriggerRate.Location = new System.Drawing.Point(43, 61);
            this.trackBarForceFeedbackRecoilTriggerRate.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarForceFeedbackRecoilTriggerRate.Maximum = 64;
            this.trackBarForceFeedbackRecoilTriggerRate.Minimum = 1;
            this.trackBarForceFeedbackRecoilTriggerRate.Name = "trackBarForceFeedbackRecoilTriggerRate";
            this.trackBarForceFeedbackRecoilTriggerRate.Size = new System.Drawing.Size(232, 28);
            this.trackBarForceFeedbackRecoilTriggerRate.TabIndex = 67;
            this.trackBarForceFeedbackRecoilTriggerRate.Value = 32;
            this.trackBarForceFeedbackRecoilTriggerRate.Scroll += new System.EventHandler(this.trackBarForceFeedbackRecoilTriggerRate_Scroll);
            this.trackBarForceFeedbackRecoilTriggerRate.ValueChanged += new System.EventHandler(this.trackBarForceFeedbackRecoilTriggerRate_CheckedChanged);
            // 
            // labelTriggerRateSlow
            // 
            this.labelTriggerRateSlow.AutoSize = true;
            this.labelTriggerRateSlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTriggerRateSlow.Location = new System.Drawing.Point(46, 46);
            this.labelTriggerRateSlow.Name = "labelTriggerRateSlow";
            this.labelTriggerRateSlow.Size = new System.Drawing.Size(38, 15);
            this.labelTriggerRateSlow.TabIndex = 75;
            this.labelTriggerRateSlow.Text = "Slow";
            // 
            // labelTriggerRateFast
            // 
            this.labelTriggerRateFast.AutoSize = true;
            this.labelTriggerRateFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTriggerRateFast.Location = new System.Drawing.Point(234, 46);
            this.labelTriggerRateFast.Name = "labelTriggerRateFast";
            this.labelTriggerRateFast.Size = new System.Drawing.Size(34, 15);
            this.labelTriggerRateFast.TabIndex = 76;
            this.labelTriggerRateFast.Text = "Fast";
            // 
            // radioButtonForceFeedbackRecoilTriggerAutomatic
            // 
            this.radioButtonForceFeedbackRecoilTriggerAutomatic.Checked = true;
            this.radioButtonForceFeedbackRecoilTriggerAutomatic.Location = new System.Drawing.Point(32, 20);
            this.radioButtonForceFeedbackRecoilTriggerAutomatic.Name = "radioButtonForceFeedbackRecoilTriggerAutomatic";
            this.radioButtonForceFeedbackRecoilTriggerAutomatic.Size = new System.Drawing.Size(89, 19);
            this.radioButtonForceFeedbackRecoilTriggerAutomatic.TabIndex = 30;
            this.radioButtonForceFeedbackRecoilTriggerAutomatic.TabStop = true;
            this.radioButtonForceFeedbackRecoilTriggerAutomatic.Text = "Automatic";
            this.radioButtonForceFeedbackRecoilTriggerAutomatic.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilTriggerAutomatic.CheckedChanged += new System.EventHandler(this.radioButtonTriggerAutomatic_CheckedChanged);
            // 
            // radioButtonForceFeedbackRecoilTriggerSemiAutomatic
            // 
            this.radioButtonForceFeedbackRecoilTriggerSemiAutomatic.Location = new System.Drawing.Point(127, 20);
            this.radioButtonForceFeedbackRecoilTriggerSemiAutomatic.Name = "radioButtonForceFeedbackRecoilTriggerSemiAutomatic";
            this.radioButtonForceFeedbackRecoilTriggerSemiAutomatic.Size = new System.Drawing.Size(126, 19);
            this.radioButtonForceFeedbackRecoilTriggerSemiAutomatic.TabIndex = 29;
            this.radioButtonForceFeedbackRecoilTriggerSemiAutomatic.Text = "Semi-Automatic";
            this.radioButtonForceFeedbackRecoilTriggerSemiAutomatic.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilTriggerSemiAutomatic.CheckedChanged += new System.EventHandler(this.radioButtonTriggerSemiAutomatic_CheckedChanged);
            // 
            // ForceFeedbackSmallButtonRecoilTabPage
            // 
            this.ForceFeedbackSmallButtonRecoilTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ForceFeedbackSmallButtonRecoilTabPage.Controls.Add(this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen);
            this.ForceFeedbackSmallButtonRecoilTabPage.Controls.Add(this.radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable);
            this.ForceFeedbackSmallButtonRecoilTabPage.Controls.Add(this.groupBoxForceFeedbackRecoilSmallButtonRate);
            this.ForceFeedbackSmallButtonRecoilTabPage.Location = new System.Drawing.Point(4, 24);
            this.ForceFeedbackSmallButtonRecoilTabPage.Name = "ForceFeedbackSmallButtonRecoilTabPage";
            this.ForceFeedbackSmallButtonRecoilTabPage.Size = new System.Drawing.Size(294, 199);
            this.ForceFeedbackSmallButtonRecoilTabPage.TabIndex = 2;
            this.ForceFeedbackSmallButtonRecoilTabPage.Text = "Sm Button";
            // 
            // radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen
            // 
            this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Checked = true;
            this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Location = new System.Drawing.Point(55, 6);
            this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Name = "radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen";
            this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Size = new System.Drawing.Size(80, 19);
            this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.TabIndex = 87;
            this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.TabStop = true;
            this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Text = "Enabled";
            this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackRecoilSmallButtonEnabled_CheckedChanged);
            // 
            // radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable
            // 
            this.radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.Location = new System.Drawing.Point(149, 6);
            this.radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.Name = "radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable";
            this.radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.Size = new System.Drawing.Size(82, 19);
            this.radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.TabIndex = 86;
            this.radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.Text = "Disabled";
            this.radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackRecoilSmallButtonDisable_CheckedChanged);
            // 
            // groupBoxForceFeedbackRecoilSmallButtonRate
            // 
            this.groupBoxForceFeedbackRecoilSmallButtonRate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Controls.Add(this.textBoxForceFeedbackRecoilSmallButtonRate);
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Controls.Add(this.trackBarForceFeedbackRecoilSmallButtonRate);
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Controls.Add(this.labelSmallButtonRateSlow);
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Controls.Add(this.labelSmallButtonRateFast);
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Controls.Add(this.checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate);
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Controls.Add(this.radioButtonForceFeedbackRecoilSmallButtonAutomatic);
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Controls.Add(this.radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic);
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Location = new System.Drawing.Point(7, 94);
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Name = "groupBoxForceFeedbackRecoilSmallButtonRate";
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Size = new System.Drawing.Size(281, 98);
            this.groupBoxForceFeedbackRecoilSmallButtonRate.TabIndex = 85;
            this.groupBoxForceFeedbackRecoilSmallButtonRate.TabStop = false;
            this.groupBoxForceFeedbackRecoilSmallButtonRate.Text = "Rate";
            // 
            // textBoxForceFeedbackRecoilSmallButtonRate
            // 
            this.textBoxForceFeedbackRecoilSmallButtonRate.Location = new System.Drawing.Point(9, 49);
            this.textBoxForceFeedbackRecoilSmallButtonRate.MaxLength = 3;
            this.textBoxForceFeedbackRecoilSmallButtonRate.Name = "textBoxForceFeedbackRecoilSmallButtonRate";
            this.textBoxForceFeedbackRecoilSmallButtonRate.Size = new System.Drawing.Size(32, 21);
            this.textBoxForceFeedbackRecoilSmallButtonRate.TabIndex = 72;
            this.textBoxForceFeedbackRecoilSmallButtonRate.Text = "128";
            this.textBoxForceFeedbackRecoilSmallButtonRate.TextChanged += new System.EventHandler(this.textBoxForceFeedbackRecoilSmallButtonRate_TextChanged);
            this.textBoxForceFeedbackRecoilSmallButtonRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxForceFeedbackRecoilSmallButtonRate_KeyPress);
            // 
            // trackBarForceFeedbackRecoilSmallButtonRate
            // 
            this.trackBarForceFeedbackRecoilSmallButtonRate.AutoSize = false;
            this.trackBarForceFeedbackRecoilSmallButtonRate.Location = new System.Drawing.Point(43, 49);
            this.trackBarForceFeedbackRecoilSmallButtonRate.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarForceFeedbackRecoilSmallButtonRate.Maximum = 64;
            this.trackBarForceFeedbackRecoilSmallButtonRate.Minimum = 1;
            this.trackBarForceFeedbackRecoilSmallButtonRate.Name = "trackBarForceFeedbackRecoilSmallButtonRate";
            this.trackBarForceFeedbackRecoilSmallButtonRate.Size = new System.Drawing.Size(232, 28);
            this.trackBarForceFeedbackRecoilSmallButtonRate.TabIndex = 67;
            this.trackBarForceFeedbackRecoilSmallButtonRate.Value = 32;
            this.trackBarForceFeedbackRecoilSmallButtonRate.Scroll += new System.EventHandler(this.trackBarForceFeedbackRecoilSmallButtonRate_Scroll);
            //
            // labelSmallButtonRateSlow
            // 
            this.labelSmallButtonRateSlow.AutoSize = true;
            this.labelSmallButtonRateSlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSmallButtonRateSlow.Location = new System.Drawing.Point(46, 34);
            this.labelSmallButtonRateSlow.Name = "labelSmallButtonRateSlow";
            this.labelSmallButtonRateSlow.Size = new System.Drawing.Size(38, 15);
            this.labelSmallButtonRateSlow.TabIndex = 75;
            this.labelSmallButtonRateSlow.Text = "Slow";
            // 
            // labelSmallButtonRateFast
            // 
            this.labelSmallButtonRateFast.AutoSize = true;
            this.labelSmallButtonRateFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSmallButtonRateFast.Location = new System.Drawing.Point(234, 34);
            this.labelSmallButtonRateFast.Name = "labelSmallButtonRateFast";
            this.labelSmallButtonRateFast.Size = new System.Drawing.Size(34, 15);
            this.labelSmallButtonRateFast.TabIndex = 76;
            this.labelSmallButtonRateFast.Text = "Fast";
            // 
            // checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate
            // 
            this.checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.AutoSize = true;
            this.checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Location = new System.Drawing.Point(69, 77);
            this.checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Name = "checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate";
            this.checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Size = new System.Drawing.Size(138, 19);
            this.checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.TabIndex = 44;
            this.checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Text = "Rapid Button Fire";
            this.checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.UseVisualStyleBackColor = true;
            this.checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.CheckedChanged += new System.EventHandler(this.checkBoxForceFeedbackRecoilSmallButtonButtonFire_CheckedChanged);
            // 
            // radioButtonForceFeedbackRecoilSmallButtonAutomatic
            // 
            this.radioButtonForceFeedbackRecoilSmallButtonAutomatic.Checked = true;
            this.radioButtonForceFeedbackRecoilSmallButtonAutomatic.Location = new System.Drawing.Point(47, 14);
            this.radioButtonForceFeedbackRecoilSmallButtonAutomatic.Name = "radioButtonForceFeedbackRecoilSmallButtonAutomatic";
            this.radioButtonForceFeedbackRecoilSmallButtonAutomatic.Size = new System.Drawing.Size(89, 19);
            this.radioButtonForceFeedbackRecoilSmallButtonAutomatic.TabIndex = 30;
            this.radioButtonForceFeedbackRecoilSmallButtonAutomatic.TabStop = true;
            this.radioButtonForceFeedbackRecoilSmallButtonAutomatic.Text = "Automatic";
            this.radioButtonForceFeedbackRecoilSmallButtonAutomatic.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilSmallButtonAutomatic.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackRecoilSmallButtonAutomatic_CheckedChanged);
            // 
            // radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic
            // 
            this.radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.Location = new System.Drawing.Point(142, 14);
            this.radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.Name = "radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic";
            this.radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.Size = new System.Drawing.Size(126, 19);
            this.radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.TabIndex = 29;
            this.radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.Text = "Semi-Automatic";
            this.radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic_CheckedChanged);
            // 
            // ForceFeedbackLargeButtonRecoilTabPage
            // 
            this.ForceFeedbackLargeButtonRecoilTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ForceFeedbackLargeButtonRecoilTabPage.Controls.Add(this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled);
            this.ForceFeedbackLargeButtonRecoilTabPage.Controls.Add(this.radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled);
            this.ForceFeedbackLargeButtonRecoilTabPage.Controls.Add(this.groupBoxForceFeedbackRecoilLargeButtonRate);
            this.ForceFeedbackLargeButtonRecoilTabPage.Location = new System.Drawing.Point(4, 24);
            this.ForceFeedbackLargeButtonRecoilTabPage.Name = "ForceFeedbackLargeButtonRecoilTabPage";
            this.ForceFeedbackLargeButtonRecoilTabPage.Size = new System.Drawing.Size(294, 199);
            this.ForceFeedbackLargeButtonRecoilTabPage.TabIndex = 3;
            this.ForceFeedbackLargeButtonRecoilTabPage.Text = "Lg Button";
            // 
            // radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled
            // 
            this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Checked = true;
            this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Location = new System.Drawing.Point(55, 6);
            this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Name = "radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled";
            this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Size = new System.Drawing.Size(80, 19);
            this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.TabIndex = 87;
            this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.TabStop = true;
            this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Text = "Enabled";
            this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackRecoilLargeButtonEnabled_CheckedChanged);
            // 
            // radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled
            // 
            this.radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.Location = new System.Drawing.Point(149, 6);
            this.radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.Name = "radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled";
            this.radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.Size = new System.Drawing.Size(82, 19);
            this.radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.TabIndex = 86;
            this.radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.Text = "Disabled";
            this.radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackRecoilLargeButtonDisable_CheckedChanged);
            // 
            // groupBoxForceFeedbackRecoilLargeButtonRate
            // 
            this.groupBoxForceFeedbackRecoilLargeButtonRate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Controls.Add(this.textBoxForceFeedbackRecoilLargeButtonRate);
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Controls.Add(this.trackBarForceFeedbackRecoilLargeButtonRate);
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Controls.Add(this.labelLargeButtonRateSlow);
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Controls.Add(this.labelLargeButtonRateFast);
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Controls.Add(this.checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate);
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Controls.Add(this.radioButtonForceFeedbackRecoilLargeButtonAutomatic);
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Controls.Add(this.radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic);
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Location = new System.Drawing.Point(7, 94);
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Name = "groupBoxForceFeedbackRecoilLargeButtonRate";
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Size = new System.Drawing.Size(281, 98);
            this.groupBoxForceFeedbackRecoilLargeButtonRate.TabIndex = 85;
            this.groupBoxForceFeedbackRecoilLargeButtonRate.TabStop = false;
            this.groupBoxForceFeedbackRecoilLargeButtonRate.Text = "Rate";
            // 
            // textBoxForceFeedbackRecoilLargeButtonRate
            // 
            this.textBoxForceFeedbackRecoilLargeButtonRate.Location = new System.Drawing.Point(9, 49);
            this.textBoxForceFeedbackRecoilLargeButtonRate.MaxLength = 3;
            this.textBoxForceFeedbackRecoilLargeButtonRate.Name = "textBoxForceFeedbackRecoilLargeButtonRate";
            this.textBoxForceFeedbackRecoilLargeButtonRate.Size = new System.Drawing.Size(32, 21);
            this.textBoxForceFeedbackRecoilLargeButtonRate.TabIndex = 72;
            this.textBoxForceFeedbackRecoilLargeButtonRate.Text = "128";
            this.textBoxForceFeedbackRecoilLargeButtonRate.TextChanged += new System.EventHandler(this.textBoxForceFeedbackRecoilLargeButtonRate_TextChanged);
            this.textBoxForceFeedbackRecoilLargeButtonRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxForceFeedbackRecoilLargeButtonRate_KeyPress);
            // 
            // trackBarForceFeedbackRecoilLargeButtonRate
            // 
            this.trackBarForceFeedbackRecoilLargeButtonRate.AutoSize = false;
            this.trackBarForceFeedbackRecoilLargeButtonRate.Location = new System.Drawing.Point(43, 49);
            this.trackBarForceFeedbackRecoilLargeButtonRate.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarForceFeedbackRecoilLargeButtonRate.Maximum = 64;
            this.trackBarForceFeedbackRecoilLargeButtonRate.Minimum = 1;
            this.trackBarForceFeedbackRecoilLargeButtonRate.Name = "trackBarForceFeedbackRecoilLargeButtonRate";
            this.trackBarForceFeedbackRecoilLargeButtonRate.Size = new System.Drawing.Size(232, 28);
            this.trackBarForceFeedbackRecoilLargeButtonRate.TabIndex = 67;
            this.trackBarForceFeedbackRecoilLargeButtonRate.Value = 32;
            this.trackBarForceFeedbackRecoilLargeButtonRate.Scroll += new System.EventHandler(this.trackBarForceFeedbackRecoilLargeButtonRate_Scroll);
            // 
            // labelLargeButtonRateSlow
            // 
            this.labelLargeButtonRateSlow.AutoSize = true;
            this.labelLargeButtonRateSlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLargeButtonRateSlow.Location = new System.Drawing.Point(46, 34);
            this.labelLargeButtonRateSlow.Name = "labelLargeButtonRateSlow";
            this.labelLargeButtonRateSlow.Size = new System.Drawing.Size(38, 15);
            this.labelLargeButtonRateSlow.TabIndex = 75;
            this.labelLargeButtonRateSlow.Text = "Slow";
            // 
            // labelLargeButtonRateFast
            // 
            this.labelLargeButtonRateFast.AutoSize = true;
            this.labelLargeButtonRateFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLargeButtonRateFast.Location = new System.Drawing.Point(234, 34);
            this.labelLargeButtonRateFast.Name = "labelLargeButtonRateFast";
            this.labelLargeButtonRateFast.Size = new System.Drawing.Size(34, 15);
            this.labelLargeButtonRateFast.TabIndex = 76;
            this.labelLargeButtonRateFast.Text = "Fast";
            // 
            // checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate
            // 
            this.checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.AutoSize = true;
            this.checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Location = new System.Drawing.Point(69, 77);
            this.checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Name = "checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate";
            this.checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Size = new System.Drawing.Size(138, 19);
            this.checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.TabIndex = 44;
            this.checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Text = "Rapid Button Fire";
            this.checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.UseVisualStyleBackColor = true;
            this.checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.CheckedChanged += new System.EventHandler(this.checkBoxForceFeedbackRecoilLargeButtonButtonFire_CheckedChanged);
            // 
            // radioButtonForceFeedbackRecoilLargeButtonAutomatic
            // 
            this.radioButtonForceFeedbackRecoilLargeButtonAutomatic.Checked = true;
            this.radioButtonForceFeedbackRecoilLargeButtonAutomatic.Location = new System.Drawing.Point(47, 14);
            this.radioButtonForceFeedbackRecoilLargeButtonAutomatic.Name = "radioButtonForceFeedbackRecoilLargeButtonAutomatic";
            this.radioButtonForceFeedbackRecoilLargeButtonAutomatic.Size = new System.Drawing.Size(89, 19);
            this.radioButtonForceFeedbackRecoilLargeButtonAutomatic.TabIndex = 30;
            this.radioButtonForceFeedbackRecoilLargeButtonAutomatic.TabStop = true;
            this.radioButtonForceFeedbackRecoilLargeButtonAutomatic.Text = "Automatic";
            this.radioButtonForceFeedbackRecoilLargeButtonAutomatic.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilLargeButtonAutomatic.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackRecoilLargeButtonAutomatic_CheckedChanged);
            // 
            // radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic
            // 
            this.radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.Location = new System.Drawing.Point(142, 14);
            this.radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.Name = "radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic";
            this.radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.Size = new System.Drawing.Size(126, 19);
            this.radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.TabIndex = 29;
            this.radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.Text = "Semi-Automatic";
            this.radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic_CheckedChanged);
            // 
            // ForceFeedbackVibrateTabPage
            // 
            this.ForceFeedbackVibrateTabPage.Controls.Add(this.groupBox20);
            this.ForceFeedbackVibrateTabPage.Location = new System.Drawing.Point(4, 24);
            this.ForceFeedbackVibrateTabPage.Name = "ForceFeedbackVibrateTabPage";
            this.ForceFeedbackVibrateTabPage.Size = new System.Drawing.Size(324, 284);
            this.ForceFeedbackVibrateTabPage.TabIndex = 5;
            this.ForceFeedbackVibrateTabPage.Text = "Rumble Controls";
            this.ForceFeedbackVibrateTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox20.Controls.Add(this.tabControl4);
            this.groupBox20.Controls.Add(this.button4);
            this.groupBox20.Controls.Add(this.buttonForceFeedbackVibrateProfileDefault);
            this.groupBox20.Controls.Add(this.comboBoxForceFeedbackVibrateProfile);
            this.groupBox20.Controls.Add(this.label336);
            this.groupBox20.Location = new System.Drawing.Point(3, 3);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(314, 278);
            this.groupBox20.TabIndex = 8;
            this.groupBox20.TabStop = false;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage1);
            this.tabControl4.Controls.Add(this.tabPage2);
            this.tabControl4.Controls.Add(this.tabPage3);
            this.tabControl4.Location = new System.Drawing.Point(6, 45);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(302, 227);
            this.tabControl4.TabIndex = 82;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.radioButtonForceFeedbackVibrateTriggerEnabled);
            this.tabPage1.Controls.Add(this.radioButtonForceFeedbackVibrateTriggerDisable);
            this.tabPage1.Controls.Add(this.groupBoxForceFeedbackVibrateTriggerDuration);
            this.tabPage1.Controls.Add(this.groupBoxForceFeedbackVibrateTriggerVibration);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(294, 199);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Trigger";
            // 
            // radioButtonForceFeedbackVibrateTriggerEnabled
            // 
            this.radioButtonForceFeedbackVibrateTriggerEnabled.Checked = true;
            this.radioButtonForceFeedbackVibrateTriggerEnabled.Location = new System.Drawing.Point(55, 6);
            this.radioButtonForceFeedbackVibrateTriggerEnabled.Name = "radioButtonForceFeedbackVibrateTriggerEnabled";
            this.radioButtonForceFeedbackVibrateTriggerEnabled.Size = new System.Drawing.Size(80, 19);
            this.radioButtonForceFeedbackVibrateTriggerEnabled.TabIndex = 83;
            this.radioButtonForceFeedbackVibrateTriggerEnabled.TabStop = true;
            this.radioButtonForceFeedbackVibrateTriggerEnabled.Text = "Enabled";
            this.radioButtonForceFeedbackVibrateTriggerEnabled.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackVibrateTriggerEnabled.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackVibrateTriggerEnabled_CheckedChanged);
            // 
            // radioButtonForceFeedbackVibrateTriggerDisable
            // 
            this.radioButtonForceFeedbackVibrateTriggerDisable.Location = new System.Drawing.Point(149, 6);
            this.radioButtonForceFeedbackVibrateTriggerDisable.Name = "radioButtonForceFeedbackVibrateTriggerDisable";
            this.radioButtonForceFeedbackVibrateTriggerDisable.Size = new System.Drawing.Size(82, 19);
            this.radioButtonForceFeedbackVibrateTriggerDisable.TabIndex = 82;
            this.radioButtonForceFeedbackVibrateTriggerDisable.Text = "Disabled";
            this.radioButtonForceFeedbackVibrateTriggerDisable.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackVibrateTriggerDisable.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackVibrateTriggerDisable_CheckedChanged);
            // 
            // groupBoxForceFeedbackVibrateTriggerDuration
            // 
            this.groupBoxForceFeedbackVibrateTriggerDuration.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxForceFeedbackVibrateTriggerDuration.Controls.Add(this.checkBoxForceFeedbackVibrateTriggerContinuous);
            this.groupBoxForceFeedbackVibrateTriggerDuration.Controls.Add(this.textBoxForceFeedbackVibrateTriggerDuration);
            this.groupBoxForceFeedbackVibrateTriggerDuration.Controls.Add(this.trackBarForceFeedbackVibrateTriggerDuration);
            this.groupBoxForceFeedbackVibrateTriggerDuration.Controls.Add(this.labelTriggerDurationShort);
            this.groupBoxForceFeedbackVibrateTriggerDuration.Controls.Add(this.labelTriggerDurationLong);
            this.groupBoxForceFeedbackVibrateTriggerDuration.Location = new System.Drawing.Point(7, 94);
            this.groupBoxForceFeedbackVibrateTriggerDuration.Name = "groupBoxForceFeedbackVibrateTriggerDuration";
            this.groupBoxForceFeedbackVibrateTriggerDuration.Size = new System.Drawing.Size(281, 98);
            this.groupBoxForceFeedbackVibrateTriggerDuration.TabIndex = 81;
            this.groupBoxForceFeedbackVibrateTriggerDuration.TabStop = false;
            this.groupBoxForceFeedbackVibrateTriggerDuration.Text = "Duration (1/2 Sec)";
            // 
            // checkBoxForceFeedbackVibrateTriggerContinuous
            // 
            this.checkBoxForceFeedbackVibrateTriggerContinuous.AutoSize = true;
            this.checkBoxForceFeedbackVibrateTriggerContinuous.Location = new System.Drawing.Point(59, 76);
            this.checkBoxForceFeedbackVibrateTriggerContinuous.Name = "checkBoxForceFeedbackVibrateTriggerContinuous";
            this.checkBoxForceFeedbackVibrateTriggerContinuous.Size = new System.Drawing.Size(159, 19);
            this.checkBoxForceFeedbackVibrateTriggerContinuous.TabIndex = 78;
            this.checkBoxForceFeedbackVibrateTriggerContinuous.Text = "Continuous Vibration";
            this.checkBoxForceFeedbackVibrateTriggerContinuous.UseVisualStyleBackColor = true;
            this.checkBoxForceFeedbackVibrateTriggerContinuous.CheckedChanged += new System.EventHandler(this.checkBoxForceFeedbackVibrateTriggerContinuous_CheckedChanged);
            // 
            // textBoxForceFeedbackVibrateTriggerDuration
            // 
            this.textBoxForceFeedbackVibrateTriggerDuration.Location = new System.Drawing.Point(9, 35);
            this.textBoxForceFeedbackVibrateTriggerDuration.MaxLength = 3;
            this.textBoxForceFeedbackVibrateTriggerDuration.Name = "textBoxForceFeedbackVibrateTriggerDuration";
            this.textBoxForceFeedbackVibrateTriggerDuration.Size = new System.Drawing.Size(32, 21);
            this.textBoxForceFeedbackVibrateTriggerDuration.TabIndex = 72;
            this.textBoxForceFeedbackVibrateTriggerDuration.Text = "3";
            this.textBoxForceFeedbackVibrateTriggerDuration.TextChanged += new System.EventHandler(this.textBoxForceFeedbackVibrateTriggerDuration_TextChanged);
            this.textBoxForceFeedbackVibrateTriggerDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxForceFeedbackVibrateTriggerDuration_KeyPress);
            // 
            // trackBarForceFeedbackVibrateTriggerDuration
            // 
            this.trackBarForceFeedbackVibrateTriggerDuration.AutoSize = false;
            this.trackBarForceFeedbackVibrateTriggerDuration.Location = new System.Drawing.Point(43, 35);
            this.trackBarForceFeedbackVibrateTriggerDuration.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarForceFeedbackVibrateTriggerDuration.Minimum = 1;
            this.trackBarForceFeedbackVibrateTriggerDuration.Name = "trackBarForceFeedbackVibrateTriggerDuration";
            this.trackBarForceFeedbackVibrateTriggerDuration.Size = new System.Drawing.Size(232, 28);
            this.trackBarForceFeedbackVibrateTriggerDuration.TabIndex = 67;
            this.trackBarForceFeedbackVibrateTriggerDuration.Value = 3;
            this.trackBarForceFeedbackVibrateTriggerDuration.Scroll += new System.EventHandler(this.trackBarForceFeedbackVibrateTriggerDuration_Scroll);
            // 
            // labelTriggerDurationShort
            // 
            this.labelTriggerDurationShort.AutoSize = true;
            this.labelTriggerDurationShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTriggerDurationShort.Location = new System.Drawing.Point(46, 20);
            this.labelTriggerDurationShort.Name = "labelTriggerDurationShort";
            this.labelTriggerDurationShort.Size = new System.Drawing.Size(41, 15);
            this.labelTriggerDurationShort.TabIndex = 75;
            this.labelTriggerDurationShort.Text = "Short";
            // 
            // labelTriggerDurationLong
            // 
            this.labelTriggerDurationLong.AutoSize = true;
            this.labelTriggerDurationLong.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTriggerDurationLong.Location = new System.Drawing.Point(229, 20);
            this.labelTriggerDurationLong.Name = "labelTriggerDurationLong";
            this.labelTriggerDurationLong.Size = new System.Drawing.Size(39, 15);
            this.labelTriggerDurationLong.TabIndex = 76;
            this.labelTriggerDurationLong.Text = "Long";
            // 
            // groupBoxForceFeedbackVibrateTriggerVibration
            // 
            this.groupBoxForceFeedbackVibrateTriggerVibration.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxForceFeedbackVibrateTriggerVibration.Location = new System.Drawing.Point(6, 25);
            this.groupBoxForceFeedbackVibrateTriggerVibration.Name = "groupBoxForceFeedbackVibrateTriggerVibration";
            this.groupBoxForceFeedbackVibrateTriggerVibration.Size = new System.Drawing.Size(282, 68);
            this.groupBoxForceFeedbackVibrateTriggerVibration.TabIndex = 79;
            this.groupBoxForceFeedbackVibrateTriggerVibration.TabStop = false;
            this.groupBoxForceFeedbackVibrateTriggerVibration.Text = "Vibration";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.radioButtonForceFeedbackVibrateSmallButtonEnabled);
            this.tabPage2.Controls.Add(this.radioButtonForceFeedbackVibrateSmallButtonDisable);
            this.tabPage2.Controls.Add(this.groupBoxForceFeedbackVibrateSmallButtonDuration);
            this.tabPage2.Controls.Add(this.groupBoxForceFeedbackVibrateSmallButtonVibration);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(294, 199);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Sm Button";
            // 
            // radioButtonForceFeedbackVibrateSmallButtonEnabled
            // 
            this.radioButtonForceFeedbackVibrateSmallButtonEnabled.Checked = true;
            this.radioButtonForceFeedbackVibrateSmallButtonEnabled.Location = new System.Drawing.Point(55, 6);
            this.radioButtonForceFeedbackVibrateSmallButtonEnabled.Name = "radioButtonForceFeedbackVibrateSmallButtonEnabled";
            this.radioButtonForceFeedbackVibrateSmallButtonEnabled.Size = new System.Drawing.Size(80, 19);
            this.radioButtonForceFeedbackVibrateSmallButtonEnabled.TabIndex = 87;
            this.radioButtonForceFeedbackVibrateSmallButtonEnabled.TabStop = true;
            this.radioButtonForceFeedbackVibrateSmallButtonEnabled.Text = "Enabled";
            this.radioButtonForceFeedbackVibrateSmallButtonEnabled.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackVibrateSmallButtonEnabled.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackVibrateSmallButtonEnabled_CheckedChanged);
            // 
            // radioButtonForceFeedbackVibrateSmallButtonDisable
            // 
            this.radioButtonForceFeedbackVibrateSmallButtonDisable.Location = new System.Drawing.Point(149, 6);
            this.radioButtonForceFeedbackVibrateSmallButtonDisable.Name = "radioButtonForceFeedbackVibrateSmallButtonDisable";
            this.radioButtonForceFeedbackVibrateSmallButtonDisable.Size = new System.Drawing.Size(82, 19);
            this.radioButtonForceFeedbackVibrateSmallButtonDisable.TabIndex = 86;
            this.radioButtonForceFeedbackVibrateSmallButtonDisable.Text = "Disabled";
            this.radioButtonForceFeedbackVibrateSmallButtonDisable.UseVisualStyleBackColor = true;
            this.radioButtonForceFeedbackVibrateSmallButtonDisable.CheckedChanged += new System.EventHandler(this.radioButtonForceFeedbackVibrateSmallButtonDisable_CheckedChanged);
            // 
            // groupBoxForceFeedbackVibrateSmallButtonDuration
            // 
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.Controls.Add(this.checkBoxForceFeedbackVibrateSmallButtonContinuous);
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.Controls.Add(this.textBoxForceFeedbackVibrateSmallButtonDuration);
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.Controls.Add(this.trackBarForceFeedbackVibrateSmallButtonDuration);
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.Controls.Add(this.labelSmallButtonDurationShort);
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.Controls.Add(this.labelSmallButtonDurationLong);
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.Location = new System.Drawing.Point(7, 94);
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.Name = "groupBoxForceFeedbackVibrateSmallButtonDuration";
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.Size = new System.Drawing.Size(281, 98);
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.TabIndex = 85;
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.TabStop = false;
            this.groupBoxForceFeedbackVibrateSmallButtonDuration.Text = "Duration (1/2 Sec)";
            // 
            // checkBoxForceFeedbackVibrateSmallButtonContinuous
            // 
            this.checkBoxForceFeedbackVibrateSmallButtonContinuous.AutoSize = true;
            this.checkBoxForceFeedbackVibrateSmallButtonContinuous.Location = new System.Drawing.Point(59, 76);
            this.checkBoxForceFeedbackVibrateSmallButtonContinuous.Name = "checkBoxForceFeedbackVibrateSmallButtonContinuous";
        }
    }
}
