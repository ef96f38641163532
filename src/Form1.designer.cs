using System.Drawing;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility {
    public partial class Form1 {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.comboBoxSmallButtonColor.Items.AddRange(new object[] {
            "Black",
            "White"});
            this.comboBoxSmallButtonColor.Location = new System.Drawing.Point(136, 196);
            this.comboBoxSmallButtonColor.Name = "comboBoxSmallButtonColor";
            this.comboBoxSmallButtonColor.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSmallButtonColor.TabIndex = 5;
            this.comboBoxSmallButtonColor.Visible = false;
            this.comboBoxSmallButtonColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxSmallButtonColor_SelectedIndexChanged);
            // 
            // comboBoxTriggerColor
            // 
            this.comboBoxTriggerColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTriggerColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboBoxTriggerColor.FormattingEnabled = true;
            this.comboBoxTriggerColor.Items.AddRange(new object[] {
            "Black",
            "White"});
            this.comboBoxTriggerColor.Location = new System.Drawing.Point(136, 142);
            this.comboBoxTriggerColor.Name = "comboBoxTriggerColor";
            this.comboBoxTriggerColor.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTriggerColor.TabIndex = 4;
            this.comboBoxTriggerColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxTriggerColor_SelectedIndexChanged);
            // 
            // comboBoxNoseGuardColor
            // 
            this.comboBoxNoseGuardColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNoseGuardColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboBoxNoseGuardColor.FormattingEnabled = true;
            this.comboBoxNoseGuardColor.Items.AddRange(new object[] {
            "Black",
            "Orange"});
            this.comboBoxNoseGuardColor.Location = new System.Drawing.Point(136, 169);
            this.comboBoxNoseGuardColor.Name = "comboBoxNoseGuardColor";
            this.comboBoxNoseGuardColor.Size = new System.Drawing.Size(121, 21);
            this.comboBoxNoseGuardColor.TabIndex = 3;
            this.comboBoxNoseGuardColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxNoseGuardColor_SelectedIndexChanged);
            // 
            // comboBoxGunShellColor
            // 
            this.comboBoxGunShellColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGunShellColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboBoxGunShellColor.FormattingEnabled = true;
            this.comboBoxGunShellColor.Items.AddRange(new object[] {
            "Black",
            "Blue",
            "Red",
            "White"});
            this.comboBoxGunShellColor.Location = new System.Drawing.Point(136, 115);
            this.comboBoxGunShellColor.Name = "comboBoxGunShellColor";
            this.comboBoxGunShellColor.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGunShellColor.TabIndex = 2;
            this.comboBoxGunShellColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxGunShellColor_SelectedIndexChanged);
            // 
            // colorNoseGuardLabel
            // 
            this.colorNoseGuardLabel.AutoSize = true;
            this.colorNoseGuardLabel.Location = new System.Drawing.Point(43, 170);
            this.colorNoseGuardLabel.Name = "colorNoseGuardLabel";
            this.colorNoseGuardLabel.Size = new System.Drawing.Size(87, 15);
            this.colorNoseGuardLabel.TabIndex = 1;
            this.colorNoseGuardLabel.Text = "Nose Guard:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(43, 116);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(74, 15);
            this.label53.TabIndex = 0;
            this.label53.Text = "Gun Shell:";
            // 
            // tabRecoil
            // 
            this.tabRecoil.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabRecoil.Controls.Add(this.groupBox4);
            this.tabRecoil.Location = new System.Drawing.Point(4, 44);
            this.tabRecoil.Name = "tabRecoil";
            this.tabRecoil.Size = new System.Drawing.Size(324, 264);
            this.tabRecoil.TabIndex = 7;
            this.tabRecoil.Text = "Recoil";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox4.Controls.Add(this.label312);
            this.groupBox4.Controls.Add(this.button7);
            this.groupBox4.Controls.Add(this.buttonRecoilProfileDefault);
            this.groupBox4.Controls.Add(this.comboBoxRecoilProfile);
            this.groupBox4.Controls.Add(this.label297);
            this.groupBox4.Controls.Add(this.TestRecoilButton);
            this.groupBox4.Controls.Add(this.trackBarRecoil);
            this.groupBox4.Controls.Add(this.labelRecoilStrong);
            this.groupBox4.Controls.Add(this.labelRecoilWeak);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(314, 258);
            this.groupBox4.TabIndex = 80;
            this.groupBox4.TabStop = false;
            // 
            // label312
            // 
            this.label312.AutoSize = true;
            this.label312.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label312.Location = new System.Drawing.Point(132, 68);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(47, 15);
            this.label312.TabIndex = 77;
            this.label312.Text = "Power";
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.Location = new System.Drawing.Point(282, 17);
            this.button7.Margin = new System.Windows.Forms.Padding(0);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(25, 21);
            this.button7.TabIndex = 76;
            this.button7.Text = "☰";
            this.button7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            // 
            // buttonRecoilProfileDefault
            // 
            this.buttonRecoilProfileDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRecoilProfileDefault.Location = new System.Drawing.Point(222, 17);
            this.buttonRecoilProfileDefault.Name = "buttonRecoilProfileDefault";
            this.buttonRecoilProfileDefault.Size = new System.Drawing.Size(57, 21);
            this.buttonRecoilProfileDefault.TabIndex = 75;
            this.buttonRecoilProfileDefault.Text = "Default";
            this.buttonRecoilProfileDefault.UseVisualStyleBackColor = true;
            this.buttonRecoilProfileDefault.Click += new System.EventHandler(this.buttonRecoilProfileDefault_Click);
            // 
            // comboBoxRecoilProfile
            // 
            this.comboBoxRecoilProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecoilProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRecoilProfile.FormattingEnabled = true;
            this.comboBoxRecoilProfile.Location = new System.Drawing.Point(56, 17);
            this.comboBoxRecoilProfile.Name = "comboBoxRecoilProfile";
            this.comboBoxRecoilProfile.Size = new System.Drawing.Size(160, 21);
            this.comboBoxRecoilProfile.TabIndex = 74;
            this.comboBoxRecoilProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxRecoilProfile_SelectedIndexChanged);
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label297.Location = new System.Drawing.Point(3, 19);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(53, 15);
            this.label297.TabIndex = 73;
            this.label297.Text = "Profile:";
            // 
            // TestRecoilButton
            // 
            this.TestRecoilButton.Location = new System.Drawing.Point(80, 148);
            this.TestRecoilButton.Name = "TestRecoilButton";
            this.TestRecoilButton.Size = new System.Drawing.Size(163, 30);
            this.TestRecoilButton.TabIndex = 72;
            this.TestRecoilButton.Text = "Test Recoil";
            this.TestRecoilButton.UseVisualStyleBackColor = true;
            this.TestRecoilButton.Click += new System.EventHandler(this.TestRecoilButton_Click);
            // 
            // trackBarRecoil
            // 
            this.trackBarRecoil.AutoSize = false;
            this.trackBarRecoil.Location = new System.Drawing.Point(13, 95);
            this.trackBarRecoil.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarRecoil.Maximum = 250;
            this.trackBarRecoil.Name = "trackBarRecoil";
            this.trackBarRecoil.Size = new System.Drawing.Size(286, 28);
            this.trackBarRecoil.SmallChange = 5;
            this.trackBarRecoil.TabIndex = 70;
            this.trackBarRecoil.TickFrequency = 5;
            this.trackBarRecoil.Value = 28;
            this.trackBarRecoil.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBarRecoil.ValueChanged += new System.EventHandler(this.trackBarRecoil_CheckedChanged);
            // 
            // labelRecoilStrong
            // 
            this.labelRecoilStrong.AutoSize = true;
            this.labelRecoilStrong.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecoilStrong.Location = new System.Drawing.Point(254, 80);
            this.labelRecoilStrong.Name = "labelRecoilStrong";
            this.labelRecoilStrong.Size = new System.Drawing.Size(37, 15);
            this.labelRecoilStrong.TabIndex = 65;
            this.labelRecoilStrong.Text = "High";
            // 
            // labelRecoilWeak
            // 
            this.labelRecoilWeak.AutoSize = true;
            this.labelRecoilWeak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecoilWeak.Location = new System.Drawing.Point(21, 80);
            this.labelRecoilWeak.Name = "labelRecoilWeak";
            this.labelRecoilWeak.Size = new System.Drawing.Size(33, 15);
            this.labelRecoilWeak.TabIndex = 64;
            this.labelRecoilWeak.Text = "Low";
            // 
            // tabRestartDevice
            // 
            this.tabRestartDevice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabRestartDevice.Controls.Add(this.label333);
            this.tabRestartDevice.Controls.Add(this.label332);
            this.tabRestartDevice.Controls.Add(this.label329);
            this.tabRestartDevice.Controls.Add(this.label328);
            this.tabRestartDevice.Location = new System.Drawing.Point(4, 44);
            this.tabRestartDevice.Name = "tabRestartDevice";
            this.tabRestartDevice.Size = new System.Drawing.Size(324, 264);
            this.tabRestartDevice.TabIndex = 8;
            this.tabRestartDevice.Text = "Restart Device";
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.Location = new System.Drawing.Point(8, 105);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(306, 15);
            this.label333.TabIndex = 3;
            this.label333.Text = "changing gun settings or navigating this Utility.";
            // 
            // label332
            // 
            this.label332.AutoSize = true;
            this.label332.Location = new System.Drawing.Point(21, 85);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(268, 15);
            this.label332.TabIndex = 2;
            this.label332.Text = "then plug it back in. This can occur when";
            // 
            // label329
            // 
            this.label329.AutoSize = true;
            this.label329.Location = new System.Drawing.Point(6, 65);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(314, 15);
            this.label329.TabIndex = 1;
            this.label329.Text = "To fix this, try unplug the gun from the USB port,";
            // 
            // label328
            // 
            this.label328.AutoSize = true;
            this.label328.Location = new System.Drawing.Point(10, 45);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(301, 15);
            this.label328.TabIndex = 0;
            this.label328.Text = "Oops, we lost comunication with the light gun.";
            // 
            // buttonHomeCancelChanges
            // 
            this.buttonHomeCancelChanges.Location = new System.Drawing.Point(173, 356);
            this.buttonHomeCancelChanges.Name = "buttonHomeCancelChanges";
            this.buttonHomeCancelChanges.Size = new System.Drawing.Size(146, 34);
            this.buttonHomeCancelChanges.TabIndex = 9;
            this.buttonHomeCancelChanges.Text = "Cancel Changes";
            this.buttonHomeCancelChanges.UseVisualStyleBackColor = true;
            this.buttonHomeCancelChanges.Click += new System.EventHandler(this.buttonHomeCancelChanges_Click);
            // 
            // buttonHomeApplyChanges
            // 
            this.buttonHomeApplyChanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonHomeApplyChanges.Location = new System.Drawing.Point(3, 356);
            this.buttonHomeApplyChanges.Name = "buttonHomeApplyChanges";
            this.buttonHomeApplyChanges.Size = new System.Drawing.Size(164, 34);
            this.buttonHomeApplyChanges.TabIndex = 0;
            this.buttonHomeApplyChanges.Text = "Apply Changes";
            this.buttonHomeApplyChanges.UseVisualStyleBackColor = true;
            this.buttonHomeApplyChanges.Click += new System.EventHandler(this.buttonHomeApplyChanges_Click);
            // 
            // labelPlayerTitle1
            // 
            this.labelPlayerTitle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlayerTitle1.Location = new System.Drawing.Point(14, 3);
            this.labelPlayerTitle1.Name = "labelPlayerTitle1";
            this.labelPlayerTitle1.Size = new System.Drawing.Size(294, 35);
            this.labelPlayerTitle1.TabIndex = 8;
            this.labelPlayerTitle1.Text = "Player One";
            this.labelPlayerTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.radioButtonPlayerEight1);
            this.panel1.Controls.Add(this.player8panel);
            this.panel1.Controls.Add(this.radioButtonPlayerSeven1);
            this.panel1.Controls.Add(this.player7panel);
            this.panel1.Controls.Add(this.radioButtonPlayerSix1);
            this.panel1.Controls.Add(this.player6panel);
            this.panel1.Controls.Add(this.radioButtonPlayerFive1);
            this.panel1.Controls.Add(this.player5panel);
            this.panel1.Controls.Add(this.radioButtonPlayerThree1);
            this.panel1.Controls.Add(this.buttonGunDetails1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.radioButtonPlayerFour1);
            this.panel1.Controls.Add(this.radioButtonPlayerOne1);
            this.panel1.Controls.Add(this.pictureBoxLogo1);
            this.panel1.Controls.Add(this.buttonSetGunId1);
            this.panel1.Controls.Add(this.radioButtonPlayerTwo1);
            this.panel1.Controls.Add(this.player2panel);
            this.panel1.Controls.Add(this.player1panel);
            this.panel1.Controls.Add(this.player4panel);
            this.panel1.Controls.Add(this.player3panel);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 423);
            this.panel1.TabIndex = 2;
            // 
            // radioButtonPlayerEight1
            // 
            this.radioButtonPlayerEight1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPlayerEight1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPlayerEight1.CausesValidation = false;
            this.radioButtonPlayerEight1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPlayerEight1.Location = new System.Drawing.Point(228, 325);
            this.radioButtonPlayerEight1.Name = "radioButtonPlayerEight1";
            this.radioButtonPlayerEight1.Size = new System.Drawing.Size(70, 28);
            this.radioButtonPlayerEight1.TabIndex = 35;
            this.radioButtonPlayerEight1.Text = "Player 8";
            this.radioButtonPlayerEight1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonPlayerEight1.UseVisualStyleBackColor = false;
            this.radioButtonPlayerEight1.CheckedChanged += new System.EventHandler(this.radioButtonPlayerEight1_CheckedChanged);
            // 
            // player8panel
            // 
            this.player8panel.BackColor = System.Drawing.Color.SlateGray;
            this.player8panel.Location = new System.Drawing.Point(225, 322);
            this.player8panel.Name = "player8panel";
            this.player8panel.Size = new System.Drawing.Size(76, 35);
            this.player8panel.TabIndex = 36;
            this.player8panel.Visible = false;
            // 
            // radioButtonPlayerSeven1
            // 
            this.radioButtonPlayerSeven1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPlayerSeven1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPlayerSeven1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPlayerSeven1.Location = new System.Drawing.Point(153, 325);
            this.radioButtonPlayerSeven1.Name = "radioButtonPlayerSeven1";
            this.radioButtonPlayerSeven1.Size = new System.Drawing.Size(70, 28);
            this.radioButtonPlayerSeven1.TabIndex = 33;
            this.radioButtonPlayerSeven1.Text = "Player 7";
            this.radioButtonPlayerSeven1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonPlayerSeven1.UseVisualStyleBackColor = false;
            this.radioButtonPlayerSeven1.CheckedChanged += new System.EventHandler(this.radioButtonPlayerSeven1_CheckedChanged);
            // 
            // player7panel
            // 
            this.player7panel.BackColor = System.Drawing.Color.SlateGray;
            this.player7panel.Location = new System.Drawing.Point(150, 322);
            this.player7panel.Name = "player7panel";
            this.player7panel.Size = new System.Drawing.Size(76, 35);
            this.player7panel.TabIndex = 34;
            this.player7panel.Visible = false;
            // 
            // radioButtonPlayerSix1
            // 
            this.radioButtonPlayerSix1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPlayerSix1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPlayerSix1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPlayerSix1.Location = new System.Drawing.Point(80, 325);
            this.radioButtonPlayerSix1.Name = "radioButtonPlayerSix1";
            this.radioButtonPlayerSix1.Size = new System.Drawing.Size(70, 28);
            this.radioButtonPlayerSix1.TabIndex = 31;
            this.radioButtonPlayerSix1.Text = "Player 6";
            this.radioButtonPlayerSix1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonPlayerSix1.UseVisualStyleBackColor = false;
            this.radioButtonPlayerSix1.CheckedChanged += new System.EventHandler(this.radioButtonPlayerSix1_CheckedChanged);
            // 
            // player6panel
            // 
            this.player6panel.BackColor = System.Drawing.Color.SlateGray;
            this.player6panel.Location = new System.Drawing.Point(77, 322);
            this.player6panel.Name = "player6panel";
            this.player6panel.Size = new System.Drawing.Size(76, 35);
            this.player6panel.TabIndex = 32;
            this.player6panel.Visible = false;
            // 
            // radioButtonPlayerFive1
            // 
            this.radioButtonPlayerFive1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPlayerFive1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPlayerFive1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPlayerFive1.Location = new System.Drawing.Point(6, 325);
            this.radioButtonPlayerFive1.Name = "radioButtonPlayerFive1";
            this.radioButtonPlayerFive1.Size = new System.Drawing.Size(70, 28);
            this.radioButtonPlayerFive1.TabIndex = 29;
            this.radioButtonPlayerFive1.Text = "Player 5";
            this.radioButtonPlayerFive1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonPlayerFive1.UseVisualStyleBackColor = false;
            this.radioButtonPlayerFive1.CheckedChanged += new System.EventHandler(this.radioButtonPlayerFive1_CheckedChanged);
            // 
            // player5panel
            // 
            this.player5panel.BackColor = System.Drawing.Color.SlateGray;
            this.player5panel.Location = new System.Drawing.Point(3, 322);
            this.player5panel.Name = "player5panel";
            this.player5panel.Size = new System.Drawing.Size(76, 35);
            this.player5panel.TabIndex = 30;
            this.player5panel.Visible = false;
            // 
            // radioButtonPlayerThree1
            // 
            this.radioButtonPlayerThree1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPlayerThree1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPlayerThree1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPlayerThree1.Location = new System.Drawing.Point(153, 291);
            this.radioButtonPlayerThree1.Name = "radioButtonPlayerThree1";
            this.radioButtonPlayerThree1.Size = new System.Drawing.Size(70, 28);
            this.radioButtonPlayerThree1.TabIndex = 21;
            this.radioButtonPlayerThree1.Text = "Player 3";
            this.radioButtonPlayerThree1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonPlayerThree1.UseVisualStyleBackColor = false;
            this.radioButtonPlayerThree1.CheckedChanged += new System.EventHandler(this.radioButtonPlayerThree1_CheckedChanged);
            // 
            // buttonGunDetails1
            // 
            this.buttonGunDetails1.Enabled = false;
            this.buttonGunDetails1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGunDetails1.Location = new System.Drawing.Point(5, 361);
            this.buttonGunDetails1.Name = "buttonGunDetails1";
            this.buttonGunDetails1.Size = new System.Drawing.Size(79, 29);
            this.buttonGunDetails1.TabIndex = 24;
            this.buttonGunDetails1.Text = "Details";
            this.buttonGunDetails1.UseVisualStyleBackColor = true;
            this.buttonGunDetails1.Click += new System.EventHandler(this.buttonGunDetails1_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel3.Controls.Add(this.panelGunViewPanel1);
            this.panel3.Controls.Add(this.radioButtonSensorView1);
            this.panel3.Controls.Add(this.radioButtonControlsView1);
            this.panel3.Controls.Add(this.radioButtonGunView1);
            this.panel3.Location = new System.Drawing.Point(5, 70);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(294, 219);
            this.panel3.TabIndex = 23;
            // 
            // panelGunViewPanel1
            // 
            this.panelGunViewPanel1.BackColor = System.Drawing.Color.Gray;
            this.panelGunViewPanel1.BackgroundImageLayout = ImageLayout.Zoom;
            this.panelGunViewPanel1.Controls.Add(this.mouseMiddleControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.mouseLeftControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.joystick8ControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.joystick7ControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.joystick6ControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.joystick5ControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.joystick4ControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.joystick3ControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.joystick2ControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.joystick1ControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.mouseRightControlsButton);
            this.panelGunViewPanel1.Controls.Add(this.joystickControlsLabel);
            this.panelGunViewPanel1.Controls.Add(this.mouseControlsLabel);
            this.panelGunViewPanel1.Controls.Add(this.controlsViewPictureBox);
            this.panelGunViewPanel1.Controls.Add(this.pictureBoxGunView1);
            this.panelGunViewPanel1.Controls.Add(this.pictureBoxSensorView1);
            this.panelGunViewPanel1.Controls.Add(this.SensorViewDisabledLabel);
            this.panelGunViewPanel1.Location = new System.Drawing.Point(7, 10);
            this.panelGunViewPanel1.Name = "panelGunViewPanel1";
            this.panelGunViewPanel1.Size = new System.Drawing.Size(279, 167);
            this.panelGunViewPanel1.TabIndex = 4;
            // 
            // mouseMiddleControlsButton
            // 
            this.mouseMiddleControlsButton.BackColor = System.Drawing.Color.White;
            this.mouseMiddleControlsButton.Enabled = false;
            this.mouseMiddleControlsButton.Location = new System.Drawing.Point(148, 33);
            this.mouseMiddleControlsButton.Name = "mouseMiddleControlsButton";
            this.mouseMiddleControlsButton.Size = new System.Drawing.Size(59, 29);
            this.mouseMiddleControlsButton.TabIndex = 17;
            this.mouseMiddleControlsButton.Text = "Middle";
            this.mouseMiddleControlsButton.UseVisualStyleBackColor = false;
            this.mouseMiddleControlsButton.Visible = false;
            // 
            // mouseLeftControlsButton
            // 
            this.mouseLeftControlsButton.BackColor = System.Drawing.Color.White;
            this.mouseLeftControlsButton.Enabled = false;
            this.mouseLeftControlsButton.Location = new System.Drawing.Point(91, 33);
            this.mouseLeftControlsButton.Name = "mouseLeftControlsButton";
            this.mouseLeftControlsButton.Size = new System.Drawing.Size(53, 29);
            this.mouseLeftControlsButton.TabIndex = 2;
            this.mouseLeftControlsButton.Text = "Left";
            this.mouseLeftControlsButton.UseVisualStyleBackColor = false;
            this.mouseLeftControlsButton.Visible = false;
            // 
            // joystick8ControlsButton
            // 
            this.joystick8ControlsButton.BackColor = System.Drawing.Color.White;
            this.joystick8ControlsButton.Enabled = false;
            this.joystick8ControlsButton.Location = new System.Drawing.Point(215, 132);
            this.joystick8ControlsButton.Name = "joystick8ControlsButton";
            this.joystick8ControlsButton.Size = new System.Drawing.Size(28, 23);
            this.joystick8ControlsButton.TabIndex = 13;
            this.joystick8ControlsButton.Text = "8";
            this.joystick8ControlsButton.UseVisualStyleBackColor = false;
            this.joystick8ControlsButton.Visible = false;
            // 
            // joystick7ControlsButton
            // 
            this.joystick7ControlsButton.BackColor = System.Drawing.Color.White;
            this.joystick7ControlsButton.Enabled = false;
            this.joystick7ControlsButton.Location = new System.Drawing.Point(181, 132);
            this.joystick7ControlsButton.Name = "joystick7ControlsButton";
            this.joystick7ControlsButton.Size = new System.Drawing.Size(28, 23);
            this.joystick7ControlsButton.TabIndex = 12;
            this.joystick7ControlsButton.Text = "7";
            this.joystick7ControlsButton.UseVisualStyleBackColor = false;
            this.joystick7ControlsButton.Visible = false;
            // 
            // joystick6ControlsButton
            // 
            this.joystick6ControlsButton.BackColor = System.Drawing.Color.White;
            this.joystick6ControlsButton.Enabled = false;
            this.joystick6ControlsButton.Location = new System.Drawing.Point(147, 132);
            this.joystick6ControlsButton.Name = "joystick6ControlsButton";
            this.joystick6ControlsButton.Size = new System.Drawing.Size(28, 23);
            this.joystick6ControlsButton.TabIndex = 11;
            this.joystick6ControlsButton.Text = "6";
            this.joystick6ControlsButton.UseVisualStyleBackColor = false;
            this.joystick6ControlsButton.Visible = false;
            // 
            // joystick5ControlsButton
            // 
            this.joystick5ControlsButton.BackColor = System.Drawing.Color.White;
            this.joystick5ControlsButton.Enabled = false;
            this.joystick5ControlsButton.Location = new System.Drawing.Point(113, 132);
            this.joystick5ControlsButton.Name = "joystick5ControlsButton";
            this.joystick5ControlsButton.Size = new System.Drawing.Size(28, 23);
            this.joystick5ControlsButton.TabIndex = 10;
            this.joystick5ControlsButton.Text = "5";
            this.joystick5ControlsButton.UseVisualStyleBackColor = false;
            this.joystick5ControlsButton.Visible = false;
            // 
            // joystick4ControlsButton
            // 
            this.joystick4ControlsButton.BackColor = System.Drawing.Color.White;
            this.joystick4ControlsButton.Enabled = false;
            this.joystick4ControlsButton.Location = new System.Drawing.Point(215, 106);
            this.joystick4ControlsButton.Name = "joystick4ControlsButton";
            this.joystick4ControlsButton.Size = new System.Drawing.Size(28, 23);
            this.joystick4ControlsButton.TabIndex = 9;
            this.joystick4ControlsButton.Text = "4";
            this.joystick4ControlsButton.UseVisualStyleBackColor = false;
            this.joystick4ControlsButton.Visible = false;
            // 
            // joystick3ControlsButton
            // 
            this.joystick3ControlsButton.BackColor = System.Drawing.Color.White;
            this.joystick3ControlsButton.Enabled = false;
            this.joystick3ControlsButton.Location = new System.Drawing.Point(181, 106);
            this.joystick3ControlsButton.Name = "joystick3ControlsButton";
            this.joystick3ControlsButton.Size = new System.Drawing.Size(28, 23);
            this.joystick3ControlsButton.TabIndex = 8;
            this.joystick3ControlsButton.Text = "3";
            this.joystick3ControlsButton.UseVisualStyleBackColor = false;
            this.joystick3ControlsButton.Visible = false;
            // 
            // joystick2ControlsButton
            // 
            this.joystick2ControlsButton.BackColor = System.Drawing.Color.White;
            this.joystick2ControlsButton.Enabled = false;
            this.joystick2ControlsButton.Location = new System.Drawing.Point(147, 106);
            this.joystick2ControlsButton.Name = "joystick2ControlsButton";
            this.joystick2ControlsButton.Size = new System.Drawing.Size(28, 23);
            this.joystick2ControlsButton.TabIndex = 7;
            this.joystick2ControlsButton.Text = "2";
            this.joystick2ControlsButton.UseVisualStyleBackColor = false;
            this.joystick2ControlsButton.Visible = false;
            // 
            // joystick1ControlsButton
            // 
            this.joystick1ControlsButton.BackColor = System.Drawing.Color.White;
            this.joystick1ControlsButton.Enabled = false;
            this.joystick1ControlsButton.Location = new System.Drawing.Point(113, 106);
            this.joystick1ControlsButton.Name = "joystick1ControlsButton";
            this.joystick1ControlsButton.Size = new System.Drawing.Size(28, 23);
            this.joystick1ControlsButton.TabIndex = 6;
            this.joystick1ControlsButton.Text = "1";
            this.joystick1ControlsButton.UseVisualStyleBackColor = false;
            this.joystick1ControlsButton.Visible = false;
            // 
            // mouseRightControlsButton
            // 
            this.mouseRightControlsButton.BackColor = System.Drawing.Color.White;
            this.mouseRightControlsButton.Enabled = false;
            this.mouseRightControlsButton.Location = new System.Drawing.Point(211, 33);
            this.mouseRightControlsButton.Name = "mouseRightControlsButton";
            this.mouseRightControlsButton.Size = new System.Drawing.Size(53, 29);
            this.mouseRightControlsButton.TabIndex = 3;
            this.mouseRightControlsButton.Text = "Right";
            this.mouseRightControlsButton.UseVisualStyleBackColor = false;
            this.mouseRightControlsButton.Visible = false;
            // 
            // joystickControlsLabel
            // 
            this.joystickControlsLabel.AutoSize = true;
            this.joystickControlsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.joystickControlsLabel.Location = new System.Drawing.Point(109, 83);
            this.joystickControlsLabel.Name = "joystickControlsLabel";
            this.joystickControlsLabel.Size = new System.Drawing.Size(141, 20);
            this.joystickControlsLabel.TabIndex = 14;
            this.joystickControlsLabel.Text = "Joystick Buttons";
            this.joystickControlsLabel.Visible = false;
            // 
            // mouseControlsLabel
            // 
            this.mouseControlsLabel.AutoSize = true;
            this.mouseControlsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mouseControlsLabel.Location = new System.Drawing.Point(113, 10);
            this.mouseControlsLabel.Name = "mouseControlsLabel";
            this.mouseControlsLabel.Size = new System.Drawing.Size(130, 20);
            this.mouseControlsLabel.TabIndex = 4;
            this.mouseControlsLabel.Text = "Mouse Buttons";
            this.mouseControlsLabel.Visible = false;
            // 
            // controlsViewPictureBox
            // 
            this.controlsViewPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("controlsViewPictureBox.BackgroundImage")));
            this.controlsViewPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
            this.controlsViewPictureBox.Location = new System.Drawing.Point(0, 0);
            this.controlsViewPictureBox.Name = "controlsViewPictureBox";
            this.controlsViewPictureBox.Size = new System.Drawing.Size(280, 167);
            this.controlsViewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.controlsViewPictureBox.TabIndex = 5;
            this.controlsViewPictureBox.TabStop = false;
            this.controlsViewPictureBox.Visible = false;
            // 
            // pictureBoxGunView1
            // 
            this.pictureBoxGunView1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBoxGunView1.Location = new System.Drawing.Point(-1, 0);
            this.pictureBoxGunView1.Name = "pictureBoxGunView1";
            this.pictureBoxGunView1.Size = new System.Drawing.Size(280, 167);
            this.pictureBoxGunView1.TabIndex = 0;
            this.pictureBoxGunView1.TabStop = false;
            this.pictureBoxGunView1.Visible = false;
            // 
            // pictureBoxSensorView1
            // 
            this.pictureBoxSensorView1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBoxSensorView1.Location = new System.Drawing.Point(-1, 0);
            this.pictureBoxSensorView1.Name = "pictureBoxSensorView1";
            this.pictureBoxSensorView1.Size = new System.Drawing.Size(280, 167);
            this.pictureBoxSensorView1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSensorView1.TabIndex = 1;
            this.pictureBoxSensorView1.TabStop = false;
            this.pictureBoxSensorView1.Visible = false;
            // 
            // SensorViewDisabledLabel
            // 
            this.SensorViewDisabledLabel.AutoSize = true;
            this.SensorViewDisabledLabel.Location = new System.Drawing.Point(73, 81);
            this.SensorViewDisabledLabel.Name = "SensorViewDisabledLabel";
            this.SensorViewDisabledLabel.Size = new System.Drawing.Size(147, 15);
            this.SensorViewDisabledLabel.TabIndex = 16;
            this.SensorViewDisabledLabel.Text = "Sensor View Disabled";
            this.SensorViewDisabledLabel.Visible = false;
            // 
            // radioButtonSensorView1
            // 
            this.radioButtonSensorView1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSensorView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSensorView1.Location = new System.Drawing.Point(197, 186);
            this.radioButtonSensorView1.Name = "radioButtonSensorView1";
            this.radioButtonSensorView1.Size = new System.Drawing.Size(89, 23);
            this.radioButtonSensorView1.TabIndex = 3;
            this.radioButtonSensorView1.Text = "Sensor View";
            this.radioButtonSensorView1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonSensorView1.UseVisualStyleBackColor = true;
            this.radioButtonSensorView1.CheckedChanged += new System.EventHandler(this.radioButtonSensorView1_CheckedChanged);
            // 
            // radioButtonControlsView1
            // 
            this.radioButtonControlsView1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonControlsView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonControlsView1.Location = new System.Drawing.Point(100, 186);
            this.radioButtonControlsView1.Name = "radioButtonControlsView1";
            this.radioButtonControlsView1.Size = new System.Drawing.Size(93, 23);
            this.radioButtonControlsView1.TabIndex = 2;
            this.radioButtonControlsView1.Text = "Controls View";
            this.radioButtonControlsView1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonControlsView1.UseVisualStyleBackColor = true;
            this.radioButtonControlsView1.CheckedChanged += new System.EventHandler(this.radioButtonControlsView1_CheckedChanged);
            // 
            // radioButtonGunView1
            // 
            this.radioButtonGunView1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonGunView1.Checked = true;
            this.radioButtonGunView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonGunView1.Location = new System.Drawing.Point(7, 186);
            this.radioButtonGunView1.Name = "radioButtonGunView1";
            this.radioButtonGunView1.Size = new System.Drawing.Size(89, 23);
            this.radioButtonGunView1.TabIndex = 1;
            this.radioButtonGunView1.TabStop = true;
            this.radioButtonGunView1.Text = "Gun View";
            this.radioButtonGunView1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonGunView1.UseVisualStyleBackColor = true;
            this.radioButtonGunView1.CheckedChanged += new System.EventHandler(this.radioButtonGunView1_CheckedChanged);
            // 
            // radioButtonPlayerFour1
            // 
            this.radioButtonPlayerFour1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPlayerFour1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPlayerFour1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPlayerFour1.Location = new System.Drawing.Point(228, 291);
            this.radioButtonPlayerFour1.Name = "radioButtonPlayerFour1";
            this.radioButtonPlayerFour1.Size = new System.Drawing.Size(70, 28);
            this.radioButtonPlayerFour1.TabIndex = 22;
            this.radioButtonPlayerFour1.Text = "Player 4";
            this.radioButtonPlayerFour1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonPlayerFour1.UseVisualStyleBackColor = false;
            this.radioButtonPlayerFour1.CheckedChanged += new System.EventHandler(this.radioButtonPlayerFour1_CheckedChanged);
            // 
            // radioButtonPlayerOne1
            // 
            this.radioButtonPlayerOne1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPlayerOne1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPlayerOne1.Checked = true;
            this.radioButtonPlayerOne1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPlayerOne1.Location = new System.Drawing.Point(6, 291);
            this.radioButtonPlayerOne1.Name = "radioButtonPlayerOne1";
            this.radioButtonPlayerOne1.Size = new System.Drawing.Size(70, 28);
            this.radioButtonPlayerOne1.TabIndex = 19;
            this.radioButtonPlayerOne1.TabStop = true;
            this.radioButtonPlayerOne1.Text = "Player 1";
            this.radioButtonPlayerOne1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonPlayerOne1.UseVisualStyleBackColor = false;
            this.radioButtonPlayerOne1.CheckedChanged += new System.EventHandler(this.radioButtonPlayerOne1_CheckedChanged);
            // 
            // pictureBoxLogo1
            // 
            this.pictureBoxLogo1.Anchor = AnchorStyles.None;
            this.pictureBoxLogo1.BackColor = System.Drawing.Color.Silver;
            this.pictureBoxLogo1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo1.Image")));
            this.pictureBoxLogo1.InitialImage = ((global::System.Drawing.Image)(null));
            this.pictureBoxLogo1.Location = new System.Drawing.Point(1, 12);
            this.pictureBoxLogo1.Name = "pictureBoxLogo1";
            this.pictureBoxLogo1.Size = new System.Drawing.Size(294, 57);
            this.pictureBoxLogo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo1.TabIndex = 14;
            this.pictureBoxLogo1.TabStop = false;
            // 
            // buttonSetGunId1
            // 
            this.buttonSetGunId1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSetGunId1.Location = new System.Drawing.Point(90, 361);
            this.buttonSetGunId1.Name = "buttonSetGunId1";
            this.buttonSetGunId1.Size = new System.Drawing.Size(208, 29);
            this.buttonSetGunId1.TabIndex = 9;
            this.buttonSetGunId1.Text = "Set Gun ID Player One";
            this.buttonSetGunId1.UseVisualStyleBackColor = true;
            this.buttonSetGunId1.Click += new System.EventHandler(this.buttonSetGunId1_Click);
            // 
            // radioButtonPlayerTwo1
            // 
            this.radioButtonPlayerTwo1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPlayerTwo1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPlayerTwo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPlayerTwo1.Location = new System.Drawing.Point(79, 291);
            this.radioButtonPlayerTwo1.Name = "radioButtonPlayerTwo1";
            this.radioButtonPlayerTwo1.Size = new System.Drawing.Size(70, 28);
            this.radioButtonPlayerTwo1.TabIndex = 20;
            this.radioButtonPlayerTwo1.Text = "Player 2";
            this.radioButtonPlayerTwo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonPlayerTwo1.UseVisualStyleBackColor = false;
            this.radioButtonPlayerTwo1.CheckedChanged += new System.EventHandler(this.radioButtonPlayerTwo1_CheckedChanged);
            // 
            // player2panel
            // 
            this.player2panel.BackColor = System.Drawing.Color.SlateGray;
            this.player2panel.Location = new System.Drawing.Point(76, 288);
            this.player2panel.Name = "player2panel";
            this.player2panel.Size = new System.Drawing.Size(76, 35);
            this.player2panel.TabIndex = 25;
            this.player2panel.Visible = false;
            // 
            // player1panel
            // 
            this.player1panel.BackColor = System.Drawing.Color.SlateGray;
            this.player1panel.Location = new System.Drawing.Point(3, 288);
            this.player1panel.Name = "player1panel";
            this.player1panel.Size = new System.Drawing.Size(76, 35);
            this.player1panel.TabIndex = 26;
            // 
            // player4panel
            // 
            this.player4panel.BackColor = System.Drawing.Color.SlateGray;
            this.player4panel.Location = new System.Drawing.Point(225, 288);
            this.player4panel.Name = "player4panel";
            this.player4panel.Size = new System.Drawing.Size(76, 35);
            this.player4panel.TabIndex = 27;
            this.player4panel.Visible = false;
            // 
            // player3panel
            // 
            this.player3panel.BackColor = System.Drawing.Color.SlateGray;
            this.player3panel.Location = new System.Drawing.Point(150, 288);
            this.player3panel.Name = "player3panel";
            this.player3panel.Size = new System.Drawing.Size(76, 35);
            this.player3panel.TabIndex = 28;
            this.player3panel.Visible = false;
            // 
            // ForceFeedbackTabPage
            // 
            this.ForceFeedbackTabPage.BackColor = System.Drawing.Color.Silver;
            this.ForceFeedbackTabPage.Controls.Add(this.groupBoxForceFeedbackVibrateForce);
            this.ForceFeedbackTabPage.Controls.Add(this.groupBoxForceFeedbackRecoilForce);
            this.ForceFeedbackTabPage.Controls.Add(this.buttonGunDetailsFfb);
            this.ForceFeedbackTabPage.Controls.Add(this.radioButtonFfbPlayerTwo);
            this.ForceFeedbackTabPage.Controls.Add(this.radioButtonFfbPlayerThree);
            this.ForceFeedbackTabPage.Controls.Add(this.radioButtonFfbPlayerFour);
            this.ForceFeedbackTabPage.Controls.Add(this.radioButtonFfbPlayerFive);
            this.ForceFeedbackTabPage.Controls.Add(this.radioButtonFfbPlayerSix);
            this.ForceFeedbackTabPage.Controls.Add(this.radioButtonFfbPlayerSeven);
            this.ForceFeedbackTabPage.Controls.Add(this.radioButtonFfbPlayerEight);
            this.ForceFeedbackTabPage.Controls.Add(this.player2panelFfb);
            this.ForceFeedbackTabPage.Controls.Add(this.player3panelFfb);
            this.ForceFeedbackTabPage.Controls.Add(this.player4panelFfb);
            this.ForceFeedbackTabPage.Controls.Add(this.player5panelFfb);
            this.ForceFeedbackTabPage.Controls.Add(this.player6panelFfb);
            this.ForceFeedbackTabPage.Controls.Add(this.player7panelFfb);
            this.ForceFeedbackTabPage.Controls.Add(this.player8panelFfb);
            this.ForceFeedbackTabPage.Controls.Add(this.radioButtonFfbPlayerOne);
            this.ForceFeedbackTabPage.Controls.Add(this.player1panelFfb);
            this.ForceFeedbackTabPage.Controls.Add(this.panel4);
            this.ForceFeedbackTabPage.Controls.Add(this.pictureBox2);
            this.ForceFeedbackTabPage.Location = new System.Drawing.Point(4, 30);
            this.ForceFeedbackTabPage.Name = "ForceFeedbackTabPage";
            this.ForceFeedbackTabPage.Size = new System.Drawing.Size(637, 426);
            this.ForceFeedbackTabPage.TabIndex = 3;
            this.ForceFeedbackTabPage.Text = "Force Feedback";
            // 
            // groupBoxForceFeedbackVibrateForce
            // 
            this.groupBoxForceFeedbackVibrateForce.Controls.Add(this.textBoxForceFeedbackVibrateTriggerStrength);
            this.groupBoxForceFeedbackVibrateForce.Controls.Add(this.button5);
            this.groupBoxForceFeedbackVibrateForce.Controls.Add(this.trackBarForceFeedbackVibrateTriggerStrength);
            this.groupBoxForceFeedbackVibrateForce.Controls.Add(this.label326);
            this.groupBoxForceFeedbackVibrateForce.Controls.Add(this.label327);
            this.groupBoxForceFeedbackVibrateForce.Location = new System.Drawing.Point(8, 180);
            this.groupBoxForceFeedbackVibrateForce.Name = "groupBoxForceFeedbackVibrateForce";
            this.groupBoxForceFeedbackVibrateForce.Size = new System.Drawing.Size(287, 105);
            this.groupBoxForceFeedbackVibrateForce.TabIndex = 83;
            this.groupBoxForceFeedbackVibrateForce.TabStop = false;
            this.groupBoxForceFeedbackVibrateForce.Text = "Rumble Power";
            // 
            // textBoxForceFeedbackVibrateTriggerStrength
            // 
            this.textBoxForceFeedbackVibrateTriggerStrength.Location = new System.Drawing.Point(5, 37);
            this.textBoxForceFeedbackVibrateTriggerStrength.MaxLength = 3;
            this.textBoxForceFeedbackVibrateTriggerStrength.Name = "textBoxForceFeedbackVibrateTriggerStrength";
            this.textBoxForceFeedbackVibrateTriggerStrength.Size = new System.Drawing.Size(32, 21);
            this.textBoxForceFeedbackVibrateTriggerStrength.TabIndex = 71;
            this.textBoxForceFeedbackVibrateTriggerStrength.Text = "128";
            this.textBoxForceFeedbackVibrateTriggerStrength.TextChanged += new System.EventHandler(this.textBoxForceFeedbackVibrateTriggerStrength_TextChanged);
            this.textBoxForceFeedbackVibrateTriggerStrength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxForceFeedbackVibrateTriggerStrength_KeyPress);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(5, 68);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(275, 30);
            this.button5.TabIndex = 81;
            this.button5.Text = "Test Rumble";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // trackBarForceFeedbackVibrateTriggerStrength
            // 
            this.trackBarForceFeedbackVibrateTriggerStrength.AutoSize = false;
            this.trackBarForceFeedbackVibrateTriggerStrength.Location = new System.Drawing.Point(40, 37);
            this.trackBarForceFeedbackVibrateTriggerStrength.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarForceFeedbackVibrateTriggerStrength.Maximum = 64;
            this.trackBarForceFeedbackVibrateTriggerStrength.Minimum = 1;
            this.trackBarForceFeedbackVibrateTriggerStrength.Name = "trackBarForceFeedbackVibrateTriggerStrength";
            this.trackBarForceFeedbackVibrateTriggerStrength.Size = new System.Drawing.Size(241, 28);
            this.trackBarForceFeedbackVibrateTriggerStrength.TabIndex = 70;
            this.trackBarForceFeedbackVibrateTriggerStrength.Value = 32;
            this.trackBarForceFeedbackVibrateTriggerStrength.Scroll += new System.EventHandler(this.trackBarForceFeedbackVibrateTriggerStrength_Scroll);
            // 
            // label326
            // 
            this.label326.AutoSize = true;
            this.label326.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label326.Location = new System.Drawing.Point(41, 22);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(33, 15);
            this.label326.TabIndex = 64;
            this.label326.Text = "Low";
            // 
            // label327
            // 
            this.label327.AutoSize = true;
            this.label327.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label327.Location = new System.Drawing.Point(243, 22);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(37, 15);
            this.label327.TabIndex = 65;
            this.label327.Text = "High";
            // 
            // groupBoxForceFeedbackRecoilForce
            // 
            this.groupBoxForceFeedbackRecoilForce.BackColor = System.Drawing.Color.Silver;
            this.groupBoxForceFeedbackRecoilForce.Controls.Add(this.TestRealTimeRecoilForceButton);
            this.groupBoxForceFeedbackRecoilForce.Controls.Add(this.label78);
            this.groupBoxForceFeedbackRecoilForce.Controls.Add(this.label77);
            this.groupBoxForceFeedbackRecoilForce.Controls.Add(this.textBoxForceFeedbackRecoilTriggerStrength);
            this.groupBoxForceFeedbackRecoilForce.Controls.Add(this.pictureBox3);
            this.groupBoxForceFeedbackRecoilForce.Controls.Add(this.trackBarForceFeedbackRecoilTriggerStrength);
            this.groupBoxForceFeedbackRecoilForce.Location = new System.Drawing.Point(8, 72);
            this.groupBoxForceFeedbackRecoilForce.Name = "groupBoxForceFeedbackRecoilForce";
            this.groupBoxForceFeedbackRecoilForce.Size = new System.Drawing.Size(287, 105);
            this.groupBoxForceFeedbackRecoilForce.TabIndex = 82;
            this.groupBoxForceFeedbackRecoilForce.TabStop = false;
            this.groupBoxForceFeedbackRecoilForce.Text = "Recoil Power";
            // 
            // TestRealTimeRecoilForceButton
            // 
            this.TestRealTimeRecoilForceButton.Location = new System.Drawing.Point(5, 68);
            this.TestRealTimeRecoilForceButton.Name = "TestRealTimeRecoilForceButton";
            this.TestRealTimeRecoilForceButton.Size = new System.Drawing.Size(275, 30);
            this.TestRealTimeRecoilForceButton.TabIndex = 81;
            this.TestRealTimeRecoilForceButton.Text = "Test Recoil";
            this.TestRealTimeRecoilForceButton.UseVisualStyleBackColor = true;
            this.TestRealTimeRecoilForceButton.Click += new System.EventHandler(this.TestRealTimeRecoilForceButton_Click);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.BackColor = System.Drawing.Color.Silver;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(243, 22);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(37, 15);
            this.label78.TabIndex = 65;
            this.label78.Text = "High";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(41, 22);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(33, 15);
            this.label77.TabIndex = 64;
            this.label77.Text = "Low";
            // 
            // textBoxForceFeedbackRecoilTriggerStrength
            // 
            this.textBoxForceFeedbackRecoilTriggerStrength.Location = new System.Drawing.Point(5, 37);
            this.textBoxForceFeedbackRecoilTriggerStrength.MaxLength = 3;
            this.textBoxForceFeedbackRecoilTriggerStrength.Name = "textBoxForceFeedbackRecoilTriggerStrength";
            this.textBoxForceFeedbackRecoilTriggerStrength.Size = new System.Drawing.Size(32, 21);
            this.textBoxForceFeedbackRecoilTriggerStrength.TabIndex = 71;
            this.textBoxForceFeedbackRecoilTriggerStrength.Text = "128";
            this.textBoxForceFeedbackRecoilTriggerStrength.TextChanged += new System.EventHandler(this.textBoxForceFeedbackRecoilTriggerStrength_TextChanged);
            this.textBoxForceFeedbackRecoilTriggerStrength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxForceFeedbackRecoilTriggerStrength_KeyPress);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.InitialImage = ((global::System.Drawing.Image)(null));
            this.pictureBox3.Location = new System.Drawing.Point(0, 57);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(280, 14);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 67;
            this.pictureBox3.TabStop = false;
            // 
            // trackBarForceFeedbackRecoilTriggerStrength
            // 
            this.trackBarForceFeedbackRecoilTriggerStrength.AutoSize = false;
            this.trackBarForceFeedbackRecoilTriggerStrength.BackColor = System.Drawing.Color.Silver;
            this.trackBarForceFeedbackRecoilTriggerStrength.Location = new System.Drawing.Point(40, 37);
            this.trackBarForceFeedbackRecoilTriggerStrength.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarForceFeedbackRecoilTriggerStrength.Maximum = 32;
            this.trackBarForceFeedbackRecoilTriggerStrength.Minimum = 1;
            this.trackBarForceFeedbackRecoilTriggerStrength.Name = "trackBarForceFeedbackRecoilTriggerStrength";
            this.trackBarForceFeedbackRecoilTriggerStrength.Size = new System.Drawing.Size(243, 28);
            this.trackBarForceFeedbackRecoilTriggerStrength.TabIndex = 70;
            this.trackBarForceFeedbackRecoilTriggerStrength.Value = 32;
            this.trackBarForceFeedbackRecoilTriggerStrength.Scroll += new System.EventHandler(this.trackBarForceFeedbackRecoilTriggerStrength_Scroll);
            this.trackBarForceFeedbackRecoilTriggerStrength.ValueChanged += new System.EventHandler(this.trackBarForceFeedbackRecoilTriggerStrength_CheckedChanged);
            // 
            // buttonGunDetailsFfb
            // 
            this.buttonGunDetailsFfb.Enabled = false;
            this.buttonGunDetailsFfb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGunDetailsFfb.Location = new System.Drawing.Point(5, 361);
            this.buttonGunDetailsFfb.Name = "buttonGunDetailsFfb";
            this.buttonGunDetailsFfb.Size = new System.Drawing.Size(293, 29);
            this.buttonGunDetailsFfb.TabIndex = 42;
            this.buttonGunDetailsFfb.Text = "Details";
            this.buttonGunDetailsFfb.UseVisualStyleBackColor = true;
            this.buttonGunDetailsFfb.Click += new System.EventHandler(this.buttonGunDetailsFfb_Click);
            // 
            // radioButtonFfbPlayerTwo
            // 
            this.radioButtonFfbPlayerTwo.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFfbPlayerTwo.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonFfbPlayerTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonFfbPlayerTwo.Location = new System.Drawing.Point(79, 291);
            this.radioButtonFfbPlayerTwo.Name = "radioButtonFfbPlayerTwo";
            this.radioButtonFfbPlayerTwo.Size = new System.Drawing.Size(70, 28);
            this.radioButtonFfbPlayerTwo.TabIndex = 39;
            this.radioButtonFfbPlayerTwo.Text = "Player 2";
            this.radioButtonFfbPlayerTwo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFfbPlayerTwo.UseVisualStyleBackColor = false;
            this.radioButtonFfbPlayerTwo.CheckedChanged += new System.EventHandler(this.radioButtonFfbPlayerTwo_CheckedChanged);
            // 
            // radioButtonFfbPlayerThree
            // 
            this.radioButtonFfbPlayerThree.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFfbPlayerThree.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonFfbPlayerThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonFfbPlayerThree.Location = new System.Drawing.Point(153, 291);
            this.radioButtonFfbPlayerThree.Name = "radioButtonFfbPlayerThree";
            this.radioButtonFfbPlayerThree.Size = new System.Drawing.Size(70, 28);
            this.radioButtonFfbPlayerThree.TabIndex = 40;
            this.radioButtonFfbPlayerThree.Text = "Player 3";
            this.radioButtonFfbPlayerThree.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFfbPlayerThree.UseVisualStyleBackColor = false;
            this.radioButtonFfbPlayerThree.CheckedChanged += new System.EventHandler(this.radioButtonFfbPlayerThree_CheckedChanged);
            // 
            // radioButtonFfbPlayerFour
            // 
            this.radioButtonFfbPlayerFour.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFfbPlayerFour.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonFfbPlayerFour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonFfbPlayerFour.Location = new System.Drawing.Point(228, 291);
            this.radioButtonFfbPlayerFour.Name = "radioButtonFfbPlayerFour";
            this.radioButtonFfbPlayerFour.Size = new System.Drawing.Size(70, 28);
            this.radioButtonFfbPlayerFour.TabIndex = 41;
            this.radioButtonFfbPlayerFour.Text = "Player 4";
            this.radioButtonFfbPlayerFour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFfbPlayerFour.UseVisualStyleBackColor = false;
            this.radioButtonFfbPlayerFour.CheckedChanged += new System.EventHandler(this.radioButtonFfbPlayerFour_CheckedChanged);
            // 
            // radioButtonFfbPlayerFive
            // 
            this.radioButtonFfbPlayerFive.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFfbPlayerFive.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonFfbPlayerFive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonFfbPlayerFive.Location = new System.Drawing.Point(6, 325);
            this.radioButtonFfbPlayerFive.Name = "radioButtonFfbPlayerFive";
            this.radioButtonFfbPlayerFive.Size = new System.Drawing.Size(70, 28);
            this.radioButtonFfbPlayerFive.TabIndex = 47;
            this.radioButtonFfbPlayerFive.Text = "Player 5";
            this.radioButtonFfbPlayerFive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFfbPlayerFive.UseVisualStyleBackColor = false;
            this.radioButtonFfbPlayerFive.CheckedChanged += new System.EventHandler(this.radioButtonFfbPlayerFive_CheckedChanged);
            // 
            // radioButtonFfbPlayerSix
            // 
            this.radioButtonFfbPlayerSix.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFfbPlayerSix.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonFfbPlayerSix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonFfbPlayerSix.Location = new System.Drawing.Point(80, 325);
            this.radioButtonFfbPlayerSix.Name = "radioButtonFfbPlayerSix";
            this.radioButtonFfbPlayerSix.Size = new System.Drawing.Size(70, 28);
            this.radioButtonFfbPlayerSix.TabIndex = 49;
            this.radioButtonFfbPlayerSix.Text = "Player 6";
            this.radioButtonFfbPlayerSix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFfbPlayerSix.UseVisualStyleBackColor = false;
            this.radioButtonFfbPlayerSix.CheckedChanged += new System.EventHandler(this.radioButtonFfbPlayerSix_CheckedChanged);
            // 
            // radioButtonFfbPlayerSeven
            // 
            this.radioButtonFfbPlayerSeven.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFfbPlayerSeven.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonFfbPlayerSeven.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonFfbPlayerSeven.Location = new System.Drawing.Point(153, 325);
        }
    }
}
