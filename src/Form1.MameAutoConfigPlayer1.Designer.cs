using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;

using Microsoft.DirectX.DirectInput;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Form Designer

        /// <summary>
        /// Builds MAME detection and Player 1 tabs; drop-down lists allow only listed entries.
        /// </summary>
        private void InitializeComponentPart9()
        {
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.DetectMameCheckBox);
            this.groupBox21.Controls.Add(this.label3);
            this.groupBox21.Controls.Add(this.label4);
            this.groupBox21.Controls.Add(this.MameExeTextBox);
            this.groupBox21.Controls.Add(this.MameConfigTextBox);
            this.groupBox21.Location = new System.Drawing.Point(6, 6);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(584, 87);
            this.groupBox21.TabIndex = 20;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "MAME Auto Detect Utility (v1.3)";
            // 
            // DetectMameCheckBox
            // 
            this.DetectMameCheckBox.AutoSize = true;
            this.DetectMameCheckBox.Checked = true;
            this.DetectMameCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DetectMameCheckBox.Location = new System.Drawing.Point(133, 63);
            this.DetectMameCheckBox.Name = "DetectMameCheckBox";
            this.DetectMameCheckBox.Size = new System.Drawing.Size(263, 19);
            this.DetectMameCheckBox.TabIndex = 4;
            this.DetectMameCheckBox.Text = "Auto update when MAME is launched";
            this.DetectMameCheckBox.UseVisualStyleBackColor = true;
            this.DetectMameCheckBox.CheckedChanged += new System.EventHandler(this.DetectMameCheckBox_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Executable [.exe]:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "Config [mame.ini]:";
            // 
            // MameExeTextBox
            // 
            this.MameExeTextBox.Location = new System.Drawing.Point(133, 18);
            this.MameExeTextBox.Name = "MameExeTextBox";
            this.MameExeTextBox.Size = new System.Drawing.Size(444, 21);
            this.MameExeTextBox.TabIndex = 1;
            this.MameExeTextBox.Text = "*!*!*!*!";
            this.MameExeTextBox.TextChanged += new System.EventHandler(this.MameExeTextBox_TextChanged);
            // 
            // MameConfigTextBox
            // 
            this.MameConfigTextBox.Location = new System.Drawing.Point(133, 42);
            this.MameConfigTextBox.Name = "MameConfigTextBox";
            this.MameConfigTextBox.Size = new System.Drawing.Size(444, 21);
            this.MameConfigTextBox.TabIndex = 3;
            this.MameConfigTextBox.Text = "*!*!*!*!";
            this.MameConfigTextBox.TextChanged += new System.EventHandler(this.MameConfigTextBox_TextChanged);

            // 
            // MameAutoConfigGroupBox
            // 
            this.MameAutoConfigGroupBox.Controls.Add(this.MameAutoConfigPlayersTabControl);
            this.MameAutoConfigGroupBox.Controls.Add(this.EnableMameAutoConfigCheckBox);
            this.MameAutoConfigGroupBox.Location = new System.Drawing.Point(6, 93);
            this.MameAutoConfigGroupBox.Name = "MameAutoConfigGroupBox";
            this.MameAutoConfigGroupBox.Size = new System.Drawing.Size(584, 258);
            this.MameAutoConfigGroupBox.TabIndex = 19;
            this.MameAutoConfigGroupBox.TabStop = false;
            this.MameAutoConfigGroupBox.Text = "MAME Controller Mapping Utility (v1.9)";
            // 
            // MameAutoConfigPlayersTabControl
            // 
            this.MameAutoConfigPlayersTabControl.Controls.Add(this.MameAutoConfigPlayer1TabPage);
            this.MameAutoConfigPlayersTabControl.Controls.Add(this.MameAutoConfigPlayer2TabPage);
            this.MameAutoConfigPlayersTabControl.Controls.Add(this.MameAutoConfigPlayer3TabPage);
            this.MameAutoConfigPlayersTabControl.Controls.Add(this.MameAutoConfigPlayer4TabPage);
            this.MameAutoConfigPlayersTabControl.Controls.Add(this.MameAutoConfigPlayer5TabPage);
            this.MameAutoConfigPlayersTabControl.Controls.Add(this.MameAutoConfigPlayer6TabPage);
            this.MameAutoConfigPlayersTabControl.Controls.Add(this.MameAutoConfigAdvancedTabPage);
            this.MameAutoConfigPlayersTabControl.Controls.Add(this.MameAutoConfigAboutTabPage);
            this.MameAutoConfigPlayersTabControl.Location = new System.Drawing.Point(7, 50);
            this.MameAutoConfigPlayersTabControl.Name = "MameAutoConfigPlayersTabControl";
            this.MameAutoConfigPlayersTabControl.SelectedIndex = 0;
            this.MameAutoConfigPlayersTabControl.Size = new System.Drawing.Size(571, 202);
            this.MameAutoConfigPlayersTabControl.TabIndex = 12;
            // 
            // MameAutoConfigPlayer1TabPage
            // 
            this.MameAutoConfigPlayer1TabPage.BackColor = System.Drawing.Color.DarkGray;
            this.MameAutoConfigPlayer1TabPage.Controls.Add(this.MameAutoConfigurationCustomPlayer1TabControl);
            this.MameAutoConfigPlayer1TabPage.Location = new System.Drawing.Point(4, 24);
            this.MameAutoConfigPlayer1TabPage.Name = "MameAutoConfigPlayer1TabPage";
            this.MameAutoConfigPlayer1TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MameAutoConfigPlayer1TabPage.Size = new System.Drawing.Size(563, 174);
            this.MameAutoConfigPlayer1TabPage.TabIndex = 0;
            this.MameAutoConfigPlayer1TabPage.Text = "Player 1";
            // 
            // MameAutoConfigurationCustomPlayer1TabControl
            // 
            this.MameAutoConfigurationCustomPlayer1TabControl.Controls.Add(this.MameAutoConfigLightGunPlayer1TabPage);
            this.MameAutoConfigurationCustomPlayer1TabControl.Controls.Add(this.MameAutoConfigTrackballPlayer1TabPage);
            this.MameAutoConfigurationCustomPlayer1TabControl.Controls.Add(this.MameAutoConfigSpinnerPlayer1TabPage);
            this.MameAutoConfigurationCustomPlayer1TabControl.Controls.Add(this.MameAutoConfigKeyboardPlayer1TabPage);
            this.MameAutoConfigurationCustomPlayer1TabControl.Controls.Add(this.MameAutoConfigJoystickPlayer1TabPage);
            this.MameAutoConfigurationCustomPlayer1TabControl.Controls.Add(this.MameAutoConfigJoystickWheelPlayer1TabPage);
            this.MameAutoConfigurationCustomPlayer1TabControl.Location = new System.Drawing.Point(6, 6);
            this.MameAutoConfigurationCustomPlayer1TabControl.Name = "MameAutoConfigurationCustomPlayer1TabControl";
            this.MameAutoConfigurationCustomPlayer1TabControl.SelectedIndex = 0;
            this.MameAutoConfigurationCustomPlayer1TabControl.Size = new System.Drawing.Size(550, 162);
            this.MameAutoConfigurationCustomPlayer1TabControl.TabIndex = 0;
            // 
            // MameAutoConfigLightGunPlayer1TabPage
            // 
            this.MameAutoConfigLightGunPlayer1TabPage.BackColor = System.Drawing.Color.Gray;
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer1Button4ComboBox);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.label156);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer1CoinComboBox);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer1StartComboBox);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer1Button3ComboBox);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer1Button2ComboBox);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer1Button1ComboBox);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.label82);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.label152);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.label153);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.label154);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.label155);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer1DefaultsButton);
            this.MameAutoConfigLightGunPlayer1TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer1ClearAllButton);
            this.MameAutoConfigLightGunPlayer1TabPage.Location = new System.Drawing.Point(4, 24);
            this.MameAutoConfigLightGunPlayer1TabPage.Name = "MameAutoConfigLightGunPlayer1TabPage";
            this.MameAutoConfigLightGunPlayer1TabPage.Size = new System.Drawing.Size(542, 134);
            this.MameAutoConfigLightGunPlayer1TabPage.TabIndex = 1;
            this.MameAutoConfigLightGunPlayer1TabPage.Text = "Light Gun";
            // 
            // MameAutoConfigLightGunPlayer1Button4ComboBox
            // 
            this.MameAutoConfigLightGunPlayer1Button4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigLightGunPlayer1Button4ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigLightGunPlayer1Button4ComboBox.FormattingEnabled = true;
            this.MameAutoConfigLightGunPlayer1Button4ComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            this.MameAutoConfigLightGunPlayer1Button4ComboBox.Location = new System.Drawing.Point(335, 35);
            this.MameAutoConfigLightGunPlayer1Button4ComboBox.Name = "MameAutoConfigLightGunPlayer1Button4ComboBox";
            this.MameAutoConfigLightGunPlayer1Button4ComboBox.Size = new System.Drawing.Size(185, 21);
            this.MameAutoConfigLightGunPlayer1Button4ComboBox.TabIndex = 89;
            this.MameAutoConfigLightGunPlayer1Button4ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer1Button4ComboBox_SelectedIndexChanged);
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label156.Location = new System.Drawing.Point(270, 39);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(59, 13);
            this.label156.TabIndex = 88;
            this.label156.Text = "Button 4:";
            // 
            // MameAutoConfigLightGunPlayer1CoinComboBox
            // 
            this.MameAutoConfigLightGunPlayer1CoinComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigLightGunPlayer1CoinComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigLightGunPlayer1CoinComboBox.FormattingEnabled = true;
            this.MameAutoConfigLightGunPlayer1CoinComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            this.MameAutoConfigLightGunPlayer1CoinComboBox.Location = new System.Drawing.Point(335, 91);
            this.MameAutoConfigLightGunPlayer1CoinComboBox.Name = "MameAutoConfigLightGunPlayer1CoinComboBox";
            this.MameAutoConfigLightGunPlayer1CoinComboBox.Size = new System.Drawing.Size(185, 21);
            this.MameAutoConfigLightGunPlayer1CoinComboBox.TabIndex = 87;
            this.MameAutoConfigLightGunPlayer1CoinComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer1CoinComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigLightGunPlayer1StartComboBox
            // 
            this.MameAutoConfigLightGunPlayer1StartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigLightGunPlayer1StartComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigLightGunPlayer1StartComboBox.FormattingEnabled = true;
            this.MameAutoConfigLightGunPlayer1StartComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            this.MameAutoConfigLightGunPlayer1StartComboBox.Location = new System.Drawing.Point(335, 63);
            this.MameAutoConfigLightGunPlayer1StartComboBox.Name = "MameAutoConfigLightGunPlayer1StartComboBox";
            this.MameAutoConfigLightGunPlayer1StartComboBox.Size = new System.Drawing.Size(185, 21);
            this.MameAutoConfigLightGunPlayer1StartComboBox.TabIndex = 86;
            this.MameAutoConfigLightGunPlayer1StartComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer1StartComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigLightGunPlayer1Button3ComboBox
            // 
            this.MameAutoConfigLightGunPlayer1Button3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigLightGunPlayer1Button3ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigLightGunPlayer1Button3ComboBox.FormattingEnabled = true;
            this.MameAutoConfigLightGunPlayer1Button3ComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            this.MameAutoConfigLightGunPlayer1Button3ComboBox.Location = new System.Drawing.Point(79, 91);
            this.MameAutoConfigLightGunPlayer1Button3ComboBox.Name = "MameAutoConfigLightGunPlayer1Button3ComboBox";
            this.MameAutoConfigLightGunPlayer1Button3ComboBox.Size = new System.Drawing.Size(185, 21);
            this.MameAutoConfigLightGunPlayer1Button3ComboBox.TabIndex = 85;
            this.MameAutoConfigLightGunPlayer1Button3ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer1Button3ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigLightGunPlayer1Button2ComboBox
            // 
            this.MameAutoConfigLightGunPlayer1Button2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigLightGunPlayer1Button2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigLightGunPlayer1Button2ComboBox.FormattingEnabled = true;
            this.MameAutoConfigLightGunPlayer1Button2ComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            this.MameAutoConfigLightGunPlayer1Button2ComboBox.Location = new System.Drawing.Point(79, 63);
            this.MameAutoConfigLightGunPlayer1Button2ComboBox.Name = "MameAutoConfigLightGunPlayer1Button2ComboBox";
            this.MameAutoConfigLightGunPlayer1Button2ComboBox.Size = new System.Drawing.Size(185, 21);
            this.MameAutoConfigLightGunPlayer1Button2ComboBox.TabIndex = 84;
            this.MameAutoConfigLightGunPlayer1Button2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer1Button2ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigLightGunPlayer1Button1ComboBox
            // 
            this.MameAutoConfigLightGunPlayer1Button1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigLightGunPlayer1Button1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigLightGunPlayer1Button1ComboBox.FormattingEnabled = true;
            this.MameAutoConfigLightGunPlayer1Button1ComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            this.MameAutoConfigLightGunPlayer1Button1ComboBox.Location = new System.Drawing.Point(79, 35);
            this.MameAutoConfigLightGunPlayer1Button1ComboBox.Name = "MameAutoConfigLightGunPlayer1Button1ComboBox";
            this.MameAutoConfigLightGunPlayer1Button1ComboBox.Size = new System.Drawing.Size(185, 21);
            this.MameAutoConfigLightGunPlayer1Button1ComboBox.TabIndex = 83;
            this.MameAutoConfigLightGunPlayer1Button1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer1Button1ComboBox_SelectedIndexChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label82.Location = new System.Drawing.Point(293, 95);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(36, 13);
            this.label82.TabIndex = 82;
            this.label82.Text = "Coin:";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label152.Location = new System.Drawing.Point(291, 67);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(38, 13);
            this.label152.TabIndex = 81;
            this.label152.Text = "Start:";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label153.Location = new System.Drawing.Point(14, 95);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(59, 13);
            this.label153.TabIndex = 75;
            this.label153.Text = "Button 3:";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.Location = new System.Drawing.Point(14, 67);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(59, 13);
            this.label154.TabIndex = 74;
            this.label154.Text = "Button 2:";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label155.Location = new System.Drawing.Point(14, 39);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(59, 13);
            this.label155.TabIndex = 73;
            this.label155.Text = "Button 1:";
            // 
            // MameAutoConfigLightGunPlayer1DefaultsButton
            // 
            this.MameAutoConfigLightGunPlayer1DefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigLightGunPlayer1DefaultsButton.Location = new System.Drawing.Point(439, 6);
            this.MameAutoConfigLightGunPlayer1DefaultsButton.Name = "MameAutoConfigLightGunPlayer1DefaultsButton";
            this.MameAutoConfigLightGunPlayer1DefaultsButton.Size = new System.Drawing.Size(97, 20);
            this.MameAutoConfigLightGunPlayer1DefaultsButton.TabIndex = 68;
            this.MameAutoConfigLightGunPlayer1DefaultsButton.Text = "Load Defaults";
            this.MameAutoConfigLightGunPlayer1DefaultsButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigLightGunPlayer1DefaultsButton.Click += new System.EventHandler(this.MameAutoConfigLightGunPlayer1DefaultsButton_Click);
            // 
            // MameAutoConfigLightGunPlayer1ClearAllButton
            // 
            this.MameAutoConfigLightGunPlayer1ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigLightGunPlayer1ClearAllButton.Location = new System.Drawing.Point(369, 6);
            this.MameAutoConfigLightGunPlayer1ClearAllButton.Name = "MameAutoConfigLightGunPlayer1ClearAllButton";
            this.MameAutoConfigLightGunPlayer1ClearAllButton.Size = new System.Drawing.Size(64, 20);
            this.MameAutoConfigLightGunPlayer1ClearAllButton.TabIndex = 69;
            this.MameAutoConfigLightGunPlayer1ClearAllButton.Text = "Clear All";
            this.MameAutoConfigLightGunPlayer1ClearAllButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigLightGunPlayer1ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigLightGunPlayer1ClearAllButton_Click);
            // 
            // MameAutoConfigTrackballPlayer1TabPage
            // 
            this.MameAutoConfigTrackballPlayer1TabPage.BackColor = System.Drawing.Color.Gray;
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer1Button2ComboBox);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.label267);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.label264);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.label265);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer1Pedal2ComboBox);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer1Button4ComboBox);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer1Pedal1ComboBox);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer1Button3ComboBox);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer1Button1ComboBox);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.label268);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.label269);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.label270);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer1ComboBox);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer1DefaultsButton);
            this.MameAutoConfigTrackballPlayer1TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer1ClearAllButton);
            this.MameAutoConfigTrackballPlayer1TabPage.Location = new System.Drawing.Point(4, 24);
            this.MameAutoConfigTrackballPlayer1TabPage.Name = "MameAutoConfigTrackballPlayer1TabPage";
            this.MameAutoConfigTrackballPlayer1TabPage.Size = new System.Drawing.Size(542, 134);
            this.MameAutoConfigTrackballPlayer1TabPage.TabIndex = 5;
            this.MameAutoConfigTrackballPlayer1TabPage.Text = "Trackball";
            // 
            // MameAutoConfigTrackballPlayer1Button2ComboBox
            // 
            this.MameAutoConfigTrackballPlayer1Button2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigTrackballPlayer1Button2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigTrackballPlayer1Button2ComboBox.FormattingEnabled = true;
            this.MameAutoConfigTrackballPlayer1Button2ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigTrackballPlayer1Button2ComboBox.Location = new System.Drawing.Point(73, 82);
            this.MameAutoConfigTrackballPlayer1Button2ComboBox.Name = "MameAutoConfigTrackballPlayer1Button2ComboBox";
            this.MameAutoConfigTrackballPlayer1Button2ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigTrackballPlayer1Button2ComboBox.TabIndex = 162;
            this.MameAutoConfigTrackballPlayer1Button2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer1Button2ComboBox_SelectedIndexChanged);
            // 
            // label267
            // 
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label267.Location = new System.Drawing.Point(14, 86);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(59, 13);
            this.label267.TabIndex = 161;
            this.label267.Text = "Button 2:";
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label264.Location = new System.Drawing.Point(361, 86);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(54, 13);
            this.label264.TabIndex = 160;
            this.label264.Text = "Pedal 2:";
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label265.Location = new System.Drawing.Point(185, 86);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(59, 13);
            this.label265.TabIndex = 159;
            this.label265.Text = "Button 4:";
            // 
            // MameAutoConfigTrackballPlayer1Pedal2ComboBox
            // 
            this.MameAutoConfigTrackballPlayer1Pedal2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigTrackballPlayer1Pedal2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigTrackballPlayer1Pedal2ComboBox.FormattingEnabled = true;
            this.MameAutoConfigTrackballPlayer1Pedal2ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigTrackballPlayer1Pedal2ComboBox.Location = new System.Drawing.Point(415, 82);
            this.MameAutoConfigTrackballPlayer1Pedal2ComboBox.Name = "MameAutoConfigTrackballPlayer1Pedal2ComboBox";
            this.MameAutoConfigTrackballPlayer1Pedal2ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigTrackballPlayer1Pedal2ComboBox.TabIndex = 158;
            this.MameAutoConfigTrackballPlayer1Pedal2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer1Pedal2ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigTrackballPlayer1Button4ComboBox
            // 
            this.MameAutoConfigTrackballPlayer1Button4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigTrackballPlayer1Button4ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigTrackballPlayer1Button4ComboBox.FormattingEnabled = true;
            this.MameAutoConfigTrackballPlayer1Button4ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigTrackballPlayer1Button4ComboBox.Location = new System.Drawing.Point(244, 82);
            this.MameAutoConfigTrackballPlayer1Button4ComboBox.Name = "MameAutoConfigTrackballPlayer1Button4ComboBox";
            this.MameAutoConfigTrackballPlayer1Button4ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigTrackballPlayer1Button4ComboBox.TabIndex = 157;
            this.MameAutoConfigTrackballPlayer1Button4ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer1Button4ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigTrackballPlayer1Pedal1ComboBox
            // 
            this.MameAutoConfigTrackballPlayer1Pedal1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigTrackballPlayer1Pedal1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigTrackballPlayer1Pedal1ComboBox.FormattingEnabled = true;
            this.MameAutoConfigTrackballPlayer1Pedal1ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigTrackballPlayer1Pedal1ComboBox.Location = new System.Drawing.Point(415, 54);
            this.MameAutoConfigTrackballPlayer1Pedal1ComboBox.Name = "MameAutoConfigTrackballPlayer1Pedal1ComboBox";
            this.MameAutoConfigTrackballPlayer1Pedal1ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigTrackballPlayer1Pedal1ComboBox.TabIndex = 156;
            this.MameAutoConfigTrackballPlayer1Pedal1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer1Pedal1ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigTrackballPlayer1Button3ComboBox
            // 
            this.MameAutoConfigTrackballPlayer1Button3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigTrackballPlayer1Button3ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigTrackballPlayer1Button3ComboBox.FormattingEnabled = true;
            this.MameAutoConfigTrackballPlayer1Button3ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigTrackballPlayer1Button3ComboBox.Location = new System.Drawing.Point(244, 54);
            this.MameAutoConfigTrackballPlayer1Button3ComboBox.Name = "MameAutoConfigTrackballPlayer1Button3ComboBox";
            this.MameAutoConfigTrackballPlayer1Button3ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigTrackballPlayer1Button3ComboBox.TabIndex = 155;
            this.MameAutoConfigTrackballPlayer1Button3ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer1Button3ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigTrackballPlayer1Button1ComboBox
            // 
            this.MameAutoConfigTrackballPlayer1Button1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigTrackballPlayer1Button1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigTrackballPlayer1Button1ComboBox.FormattingEnabled = true;
            this.MameAutoConfigTrackballPlayer1Button1ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigTrackballPlayer1Button1ComboBox.Location = new System.Drawing.Point(73, 54);
            this.MameAutoConfigTrackballPlayer1Button1ComboBox.Name = "MameAutoConfigTrackballPlayer1Button1ComboBox";
            this.MameAutoConfigTrackballPlayer1Button1ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigTrackballPlayer1Button1ComboBox.TabIndex = 154;
            this.MameAutoConfigTrackballPlayer1Button1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer1Button1ComboBox_SelectedIndexChanged);
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label268.Location = new System.Drawing.Point(185, 58);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(59, 13);
            this.label268.TabIndex = 153;
            this.label268.Text = "Button 3:";
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label269.Location = new System.Drawing.Point(361, 58);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(54, 13);
            this.label269.TabIndex = 152;
            this.label269.Text = "Pedal 1:";
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label270.Location = new System.Drawing.Point(14, 58);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(59, 13);
            this.label270.TabIndex = 151;
            this.label270.Text = "Button 1:";
            // 
            // MameAutoConfigTrackballPlayer1ComboBox
            // 
            this.MameAutoConfigTrackballPlayer1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigTrackballPlayer1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigTrackballPlayer1ComboBox.FormattingEnabled = true;
            this.MameAutoConfigTrackballPlayer1ComboBox.Items.AddRange(new object[] {
            "Disabled"});
            this.MameAutoConfigTrackballPlayer1ComboBox.Location = new System.Drawing.Point(10, 5);
            this.MameAutoConfigTrackballPlayer1ComboBox.Name = "MameAutoConfigTrackballPlayer1ComboBox";
            this.MameAutoConfigTrackballPlayer1ComboBox.Size = new System.Drawing.Size(353, 21);
            this.MameAutoConfigTrackballPlayer1ComboBox.TabIndex = 102;
            this.MameAutoConfigTrackballPlayer1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer1ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigTrackballPlayer1DefaultsButton
            // 
            this.MameAutoConfigTrackballPlayer1DefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigTrackballPlayer1DefaultsButton.Location = new System.Drawing.Point(439, 6);
            this.MameAutoConfigTrackballPlayer1DefaultsButton.Name = "MameAutoConfigTrackballPlayer1DefaultsButton";
            this.MameAutoConfigTrackballPlayer1DefaultsButton.Size = new System.Drawing.Size(97, 20);
            this.MameAutoConfigTrackballPlayer1DefaultsButton.TabIndex = 96;
            this.MameAutoConfigTrackballPlayer1DefaultsButton.Text = "Load Defaults";
            this.MameAutoConfigTrackballPlayer1DefaultsButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigTrackballPlayer1DefaultsButton.Click += new System.EventHandler(this.MameAutoConfigTrackballPlayer1DefaultsButton_Click);
            // 
            // MameAutoConfigTrackballPlayer1ClearAllButton
            // 
            this.MameAutoConfigTrackballPlayer1ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigTrackballPlayer1ClearAllButton.Location = new System.Drawing.Point(369, 6);
            this.MameAutoConfigTrackballPlayer1ClearAllButton.Name = "MameAutoConfigTrackballPlayer1ClearAllButton";
            this.MameAutoConfigTrackballPlayer1ClearAllButton.Size = new System.Drawing.Size(64, 20);
            this.MameAutoConfigTrackballPlayer1ClearAllButton.TabIndex = 97;
            this.MameAutoConfigTrackballPlayer1ClearAllButton.Text = "Clear All";
            this.MameAutoConfigTrackballPlayer1ClearAllButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigTrackballPlayer1ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigTrackballPlayer1ClearAllButton_Click);
            // 
            // MameAutoConfigSpinnerPlayer1TabPage
            // 
            this.MameAutoConfigSpinnerPlayer1TabPage.BackColor = System.Drawing.Color.Gray;
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer1Button2ComboBox);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.label266);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer1DefaultsButton);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer1ClearAllButton);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.label261);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.label262);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer1Button4ComboBox);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer1Button3ComboBox);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer1Button1ComboBox);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.label94);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.label259);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.label260);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.label263);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerZPlayer1RadioButton);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerYPlayer1RadioButton);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerXPlayer1RadioButton);
            this.MameAutoConfigSpinnerPlayer1TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer1ComboBox);
            this.MameAutoConfigSpinnerPlayer1TabPage.Location = new System.Drawing.Point(4, 24);
            this.MameAutoConfigSpinnerPlayer1TabPage.Name = "MameAutoConfigSpinnerPlayer1TabPage";
            this.MameAutoConfigSpinnerPlayer1TabPage.Size = new System.Drawing.Size(542, 134);
            this.MameAutoConfigSpinnerPlayer1TabPage.TabIndex = 6;
            this.MameAutoConfigSpinnerPlayer1TabPage.Text = "Spinner";
            // 
            // MameAutoConfigSpinnerPlayer1Button2ComboBox
            // 
            this.MameAutoConfigSpinnerPlayer1Button2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigSpinnerPlayer1Button2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigSpinnerPlayer1Button2ComboBox.FormattingEnabled = true;
            this.MameAutoConfigSpinnerPlayer1Button2ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigSpinnerPlayer1Button2ComboBox.Location = new System.Drawing.Point(73, 82);
            this.MameAutoConfigSpinnerPlayer1Button2ComboBox.Name = "MameAutoConfigSpinnerPlayer1Button2ComboBox";
            this.MameAutoConfigSpinnerPlayer1Button2ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigSpinnerPlayer1Button2ComboBox.TabIndex = 154;
            this.MameAutoConfigSpinnerPlayer1Button2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer1Button2ComboBox_SelectedIndexChanged);
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label266.Location = new System.Drawing.Point(14, 86);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(59, 13);
            this.label266.TabIndex = 153;
            this.label266.Text = "Button 2:";
            // 
            // MameAutoConfigSpinnerPlayer1DefaultsButton
            // 
            this.MameAutoConfigSpinnerPlayer1DefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigSpinnerPlayer1DefaultsButton.Location = new System.Drawing.Point(439, 6);
            this.MameAutoConfigSpinnerPlayer1DefaultsButton.Name = "MameAutoConfigSpinnerPlayer1DefaultsButton";
            this.MameAutoConfigSpinnerPlayer1DefaultsButton.Size = new System.Drawing.Size(97, 20);
            this.MameAutoConfigSpinnerPlayer1DefaultsButton.TabIndex = 151;
            this.MameAutoConfigSpinnerPlayer1DefaultsButton.Text = "Load Defaults";
            this.MameAutoConfigSpinnerPlayer1DefaultsButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigSpinnerPlayer1DefaultsButton.Click += new System.EventHandler(this.MameAutoConfigSpinnerPlayer1DefaultsButton_Click);
            // 
            // MameAutoConfigSpinnerPlayer1ClearAllButton
            // 
            this.MameAutoConfigSpinnerPlayer1ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigSpinnerPlayer1ClearAllButton.Location = new System.Drawing.Point(369, 6);
            this.MameAutoConfigSpinnerPlayer1ClearAllButton.Name = "MameAutoConfigSpinnerPlayer1ClearAllButton";
            this.MameAutoConfigSpinnerPlayer1ClearAllButton.Size = new System.Drawing.Size(64, 20);
            this.MameAutoConfigSpinnerPlayer1ClearAllButton.TabIndex = 152;
            this.MameAutoConfigSpinnerPlayer1ClearAllButton.Text = "Clear All";
            this.MameAutoConfigSpinnerPlayer1ClearAllButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigSpinnerPlayer1ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigSpinnerPlayer1ClearAllButton_Click);
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label261.Location = new System.Drawing.Point(361, 86);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(54, 13);
            this.label261.TabIndex = 148;
            this.label261.Text = "Pedal 2:";
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label262.Location = new System.Drawing.Point(185, 86);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(59, 13);
            this.label262.TabIndex = 147;
            this.label262.Text = "Button 4:";
            // 
            // MameAutoConfigSpinnerPlayer1Pedal2ComboBox
            // 
            this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox.FormattingEnabled = true;
            this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox.Location = new System.Drawing.Point(415, 82);
            this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox.Name = "MameAutoConfigSpinnerPlayer1Pedal2ComboBox";
            this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox.TabIndex = 146;
            this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer1Pedal2ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigSpinnerPlayer1Button4ComboBox
            // 
            this.MameAutoConfigSpinnerPlayer1Button4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigSpinnerPlayer1Button4ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigSpinnerPlayer1Button4ComboBox.FormattingEnabled = true;
            this.MameAutoConfigSpinnerPlayer1Button4ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigSpinnerPlayer1Button4ComboBox.Location = new System.Drawing.Point(244, 82);
            this.MameAutoConfigSpinnerPlayer1Button4ComboBox.Name = "MameAutoConfigSpinnerPlayer1Button4ComboBox";
            this.MameAutoConfigSpinnerPlayer1Button4ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigSpinnerPlayer1Button4ComboBox.TabIndex = 145;
            this.MameAutoConfigSpinnerPlayer1Button4ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer1Button4ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigSpinnerPlayer1Pedal1ComboBox
            // 
            this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox.FormattingEnabled = true;
            this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox.Location = new System.Drawing.Point(415, 54);
            this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox.Name = "MameAutoConfigSpinnerPlayer1Pedal1ComboBox";
            this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox.TabIndex = 144;
            this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer1Pedal1ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigSpinnerPlayer1Button3ComboBox
            // 
            this.MameAutoConfigSpinnerPlayer1Button3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigSpinnerPlayer1Button3ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigSpinnerPlayer1Button3ComboBox.FormattingEnabled = true;
            this.MameAutoConfigSpinnerPlayer1Button3ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigSpinnerPlayer1Button3ComboBox.Location = new System.Drawing.Point(244, 54);
            this.MameAutoConfigSpinnerPlayer1Button3ComboBox.Name = "MameAutoConfigSpinnerPlayer1Button3ComboBox";
            this.MameAutoConfigSpinnerPlayer1Button3ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigSpinnerPlayer1Button3ComboBox.TabIndex = 143;
            this.MameAutoConfigSpinnerPlayer1Button3ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer1Button3ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigSpinnerPlayer1Button1ComboBox
            // 
            this.MameAutoConfigSpinnerPlayer1Button1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigSpinnerPlayer1Button1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigSpinnerPlayer1Button1ComboBox.FormattingEnabled = true;
            this.MameAutoConfigSpinnerPlayer1Button1ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            this.MameAutoConfigSpinnerPlayer1Button1ComboBox.Location = new System.Drawing.Point(73, 54);
            this.MameAutoConfigSpinnerPlayer1Button1ComboBox.Name = "MameAutoConfigSpinnerPlayer1Button1ComboBox";
            this.MameAutoConfigSpinnerPlayer1Button1ComboBox.Size = new System.Drawing.Size(109, 21);
            this.MameAutoConfigSpinnerPlayer1Button1ComboBox.TabIndex = 142;
            this.MameAutoConfigSpinnerPlayer1Button1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer1Button1ComboBox_SelectedIndexChanged);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label94.Location = new System.Drawing.Point(185, 58);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(59, 13);
            this.label94.TabIndex = 141;
            this.label94.Text = "Button 3:";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label259.Location = new System.Drawing.Point(361, 58);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(54, 13);
            this.label259.TabIndex = 140;
            this.label259.Text = "Pedal 1:";
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label260.Location = new System.Drawing.Point(14, 58);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(59, 13);
            this.label260.TabIndex = 139;
            this.label260.Text = "Button 1:";
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label263.Location = new System.Drawing.Point(39, 32);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(34, 13);
            this.label263.TabIndex = 138;
            this.label263.Text = "Axis:";
            // 
            // MameAutoConfigSpinnerZPlayer1RadioButton
            // 
            this.MameAutoConfigSpinnerZPlayer1RadioButton.AutoSize = true;
            this.MameAutoConfigSpinnerZPlayer1RadioButton.Location = new System.Drawing.Point(153, 29);
            this.MameAutoConfigSpinnerZPlayer1RadioButton.Name = "MameAutoConfigSpinnerZPlayer1RadioButton";
            this.MameAutoConfigSpinnerZPlayer1RadioButton.Size = new System.Drawing.Size(33, 19);
            this.MameAutoConfigSpinnerZPlayer1RadioButton.TabIndex = 137;
            this.MameAutoConfigSpinnerZPlayer1RadioButton.Text = "Z";
            this.MameAutoConfigSpinnerZPlayer1RadioButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigSpinnerZPlayer1RadioButton.CheckedChanged += new System.EventHandler(this.MameAutoConfigSpinnerZPlayer1RadioButton_CheckedChanged);
            // 
            // MameAutoConfigSpinnerYPlayer1RadioButton
            // 
            this.MameAutoConfigSpinnerYPlayer1RadioButton.AutoSize = true;
            this.MameAutoConfigSpinnerYPlayer1RadioButton.Location = new System.Drawing.Point(113, 29);
            this.MameAutoConfigSpinnerYPlayer1RadioButton.Name = "MameAutoConfigSpinnerYPlayer1RadioButton";
            this.MameAutoConfigSpinnerYPlayer1RadioButton.Size = new System.Drawing.Size(33, 19);
            this.MameAutoConfigSpinnerYPlayer1RadioButton.TabIndex = 136;
            this.MameAutoConfigSpinnerYPlayer1RadioButton.Text = "Y";
            this.MameAutoConfigSpinnerYPlayer1RadioButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigSpinnerYPlayer1RadioButton.CheckedChanged += new System.EventHandler(this.MameAutoConfigSpinnerYPlayer1RadioButton_CheckedChanged);
            // 
            // MameAutoConfigSpinnerXPlayer1RadioButton
            // 
            this.MameAutoConfigSpinnerXPlayer1RadioButton.AutoSize = true;
            this.MameAutoConfigSpinnerXPlayer1RadioButton.Checked = true;
            this.MameAutoConfigSpinnerXPlayer1RadioButton.Location = new System.Drawing.Point(73, 29);
            this.MameAutoConfigSpinnerXPlayer1RadioButton.Name = "MameAutoConfigSpinnerXPlayer1RadioButton";
            this.MameAutoConfigSpinnerXPlayer1RadioButton.Size = new System.Drawing.Size(34, 19);
            this.MameAutoConfigSpinnerXPlayer1RadioButton.TabIndex = 135;
            this.MameAutoConfigSpinnerXPlayer1RadioButton.TabStop = true;
            this.MameAutoConfigSpinnerXPlayer1RadioButton.Text = "X";
            this.MameAutoConfigSpinnerXPlayer1RadioButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigSpinnerXPlayer1RadioButton.CheckedChanged += new System.EventHandler(this.MameAutoConfigSpinnerXPlayer1RadioButton_CheckedChanged);
            // 
            // MameAutoConfigSpinnerPlayer1ComboBox
            // 
            this.MameAutoConfigSpinnerPlayer1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigSpinnerPlayer1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigSpinnerPlayer1ComboBox.FormattingEnabled = true;
            this.MameAutoConfigSpinnerPlayer1ComboBox.Items.AddRange(new object[] {
            "Disabled"});
            this.MameAutoConfigSpinnerPlayer1ComboBox.Location = new System.Drawing.Point(10, 5);
            this.MameAutoConfigSpinnerPlayer1ComboBox.Name = "MameAutoConfigSpinnerPlayer1ComboBox";
            this.MameAutoConfigSpinnerPlayer1ComboBox.Size = new System.Drawing.Size(353, 21);
            this.MameAutoConfigSpinnerPlayer1ComboBox.TabIndex = 133;
            this.MameAutoConfigSpinnerPlayer1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer1ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigKeyboardPlayer1TabPage
            // 
            this.MameAutoConfigKeyboardPlayer1TabPage.BackColor = System.Drawing.Color.Gray;
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1Pedal2TextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1Pedal1TextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label271);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label272);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1LoadDefaultsButton);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1CoinTextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1ClearAllButton);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label81);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1StartTextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label80);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1Button6TextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1Button5TextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1Button4TextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1Button3TextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1Button2TextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1Button1TextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1RightTextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1LeftTextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1DownTextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer1UpTextBox);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label76);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label75);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label74);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label73);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label67);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label66);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label65);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label64);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label63);
            this.MameAutoConfigKeyboardPlayer1TabPage.Controls.Add(this.label55);
            this.MameAutoConfigKeyboardPlayer1TabPage.Location = new System.Drawing.Point(4, 24);
            this.MameAutoConfigKeyboardPlayer1TabPage.Name = "MameAutoConfigKeyboardPlayer1TabPage";
            this.MameAutoConfigKeyboardPlayer1TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MameAutoConfigKeyboardPlayer1TabPage.Size = new System.Drawing.Size(542, 134);
            this.MameAutoConfigKeyboardPlayer1TabPage.TabIndex = 0;
            this.MameAutoConfigKeyboardPlayer1TabPage.Text = "Keyboard";
            // 
            // MameAutoConfigKeyboardPlayer1Pedal2TextBox
            // 
            this.MameAutoConfigKeyboardPlayer1Pedal2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer1Pedal2TextBox.Location = new System.Drawing.Point(427, 109);
            this.MameAutoConfigKeyboardPlayer1Pedal2TextBox.Name = "MameAutoConfigKeyboardPlayer1Pedal2TextBox";
            this.MameAutoConfigKeyboardPlayer1Pedal2TextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer1Pedal2TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer1Pedal2TextBox.TabIndex = 49;
            this.MameAutoConfigKeyboardPlayer1Pedal2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer1Pedal2TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer1Pedal2TextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer1Pedal1TextBox
            // 
            this.MameAutoConfigKeyboardPlayer1Pedal1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer1Pedal1TextBox.Location = new System.Drawing.Point(427, 89);
            this.MameAutoConfigKeyboardPlayer1Pedal1TextBox.Name = "MameAutoConfigKeyboardPlayer1Pedal1TextBox";
            this.MameAutoConfigKeyboardPlayer1Pedal1TextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer1Pedal1TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer1Pedal1TextBox.TabIndex = 48;
            this.MameAutoConfigKeyboardPlayer1Pedal1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer1Pedal1TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer1Pedal1TextBox_Click);
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label271.Location = new System.Drawing.Point(373, 112);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(54, 13);
            this.label271.TabIndex = 47;
            this.label271.Text = "Pedal 2:";
            // 
            // label272
            // 
            this.label272.AutoSize = true;
            this.label272.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label272.Location = new System.Drawing.Point(373, 91);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(54, 13);
            this.label272.TabIndex = 46;
            this.label272.Text = "Pedal 1:";
            // 
            // MameAutoConfigKeyboardPlayer1LoadDefaultsButton
            // 
            this.MameAutoConfigKeyboardPlayer1LoadDefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer1LoadDefaultsButton.Location = new System.Drawing.Point(439, 6);
            this.MameAutoConfigKeyboardPlayer1LoadDefaultsButton.Name = "MameAutoConfigKeyboardPlayer1LoadDefaultsButton";
            this.MameAutoConfigKeyboardPlayer1LoadDefaultsButton.Size = new System.Drawing.Size(97, 20);
            this.MameAutoConfigKeyboardPlayer1LoadDefaultsButton.TabIndex = 40;
            this.MameAutoConfigKeyboardPlayer1LoadDefaultsButton.Text = "Load Defaults";
            this.MameAutoConfigKeyboardPlayer1LoadDefaultsButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigKeyboardPlayer1LoadDefaultsButton.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer1LoadDefaultsButton_Click);
            // 
            // MameAutoConfigKeyboardPlayer1CoinTextBox
            // 
            this.MameAutoConfigKeyboardPlayer1CoinTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer1CoinTextBox.Location = new System.Drawing.Point(427, 69);
            this.MameAutoConfigKeyboardPlayer1CoinTextBox.Name = "MameAutoConfigKeyboardPlayer1CoinTextBox";
            this.MameAutoConfigKeyboardPlayer1CoinTextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer1CoinTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer1CoinTextBox.TabIndex = 45;
            this.MameAutoConfigKeyboardPlayer1CoinTextBox.Text = "5";
            this.MameAutoConfigKeyboardPlayer1CoinTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer1CoinTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer1CoinTextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer1ClearAllButton
            // 
            this.MameAutoConfigKeyboardPlayer1ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer1ClearAllButton.Location = new System.Drawing.Point(369, 6);
            this.MameAutoConfigKeyboardPlayer1ClearAllButton.Name = "MameAutoConfigKeyboardPlayer1ClearAllButton";
            this.MameAutoConfigKeyboardPlayer1ClearAllButton.Size = new System.Drawing.Size(64, 20);
            this.MameAutoConfigKeyboardPlayer1ClearAllButton.TabIndex = 41;
            this.MameAutoConfigKeyboardPlayer1ClearAllButton.Text = "Clear All";
            this.MameAutoConfigKeyboardPlayer1ClearAllButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigKeyboardPlayer1ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer1ClearAllButton_Click);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label81.Location = new System.Drawing.Point(385, 72);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(36, 13);
            this.label81.TabIndex = 44;
            this.label81.Text = "Coin:";
            // 
            // MameAutoConfigKeyboardPlayer1StartTextBox
            // 
            this.MameAutoConfigKeyboardPlayer1StartTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer1StartTextBox.Location = new System.Drawing.Point(427, 49);
            this.MameAutoConfigKeyboardPlayer1StartTextBox.Name = "MameAutoConfigKeyboardPlayer1StartTextBox";
        }
        #endregion
    }
}
