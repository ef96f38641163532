using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Threading;



namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Utilities tab layout: heat bars run 0–40000, the heat-limit slider 1–20 (starts at 14).
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // player2panelHooks
            // 
            this.player2panelHooks.BackColor = System.Drawing.Color.SlateGray;
            this.player2panelHooks.Location = new System.Drawing.Point(76, 288);
            this.player2panelHooks.Name = "player2panelHooks";
            this.player2panelHooks.Size = new System.Drawing.Size(76, 35);
            this.player2panelHooks.TabIndex = 61;
            this.player2panelHooks.Visible = false;
            // 
            // player3panelHooks
            // 
            this.player3panelHooks.BackColor = System.Drawing.Color.SlateGray;
            this.player3panelHooks.Location = new System.Drawing.Point(150, 288);
            this.player3panelHooks.Name = "player3panelHooks";
            this.player3panelHooks.Size = new System.Drawing.Size(76, 35);
            this.player3panelHooks.TabIndex = 64;
            this.player3panelHooks.Visible = false;
            // 
            // player4panelHooks
            // 
            this.player4panelHooks.BackColor = System.Drawing.Color.SlateGray;
            this.player4panelHooks.Location = new System.Drawing.Point(225, 288);
            this.player4panelHooks.Name = "player4panelHooks";
            this.player4panelHooks.Size = new System.Drawing.Size(76, 35);
            this.player4panelHooks.TabIndex = 63;
            this.player4panelHooks.Visible = false;
            // 
            // player5panelHooks
            // 
            this.player5panelHooks.BackColor = System.Drawing.Color.SlateGray;
            this.player5panelHooks.Location = new System.Drawing.Point(3, 322);
            this.player5panelHooks.Name = "player5panelHooks";
            this.player5panelHooks.Size = new System.Drawing.Size(76, 35);
            this.player5panelHooks.TabIndex = 66;
            this.player5panelHooks.Visible = false;
            // 
            // player6panelHooks
            // 
            this.player6panelHooks.BackColor = System.Drawing.Color.SlateGray;
            this.player6panelHooks.Location = new System.Drawing.Point(77, 322);
            this.player6panelHooks.Name = "player6panelHooks";
            this.player6panelHooks.Size = new System.Drawing.Size(76, 35);
            this.player6panelHooks.TabIndex = 68;
            this.player6panelHooks.Visible = false;
            // 
            // player7panelHooks
            // 
            this.player7panelHooks.BackColor = System.Drawing.Color.SlateGray;
            this.player7panelHooks.Location = new System.Drawing.Point(150, 322);
            this.player7panelHooks.Name = "player7panelHooks";
            this.player7panelHooks.Size = new System.Drawing.Size(76, 35);
            this.player7panelHooks.TabIndex = 70;
            this.player7panelHooks.Visible = false;
            // 
            // player8panelHooks
            // 
            this.player8panelHooks.BackColor = System.Drawing.Color.SlateGray;
            this.player8panelHooks.Location = new System.Drawing.Point(225, 322);
            this.player8panelHooks.Name = "player8panelHooks";
            this.player8panelHooks.Size = new System.Drawing.Size(76, 35);
            this.player8panelHooks.TabIndex = 72;
            this.player8panelHooks.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackColor = System.Drawing.Color.Silver;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(1, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(294, 57);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 73;
            this.pictureBox1.TabStop = false;
            // 
            // GamesEmulatorListBox
            // 
            this.GamesEmulatorListBox.BackColor = System.Drawing.Color.LightGray;
            this.GamesEmulatorListBox.FormattingEnabled = true;
            this.GamesEmulatorListBox.ItemHeight = 15;
            this.GamesEmulatorListBox.Items.AddRange(new object[] {
            "MAME"});
            this.GamesEmulatorListBox.Location = new System.Drawing.Point(6, 96);
            this.GamesEmulatorListBox.Name = "GamesEmulatorListBox";
            this.GamesEmulatorListBox.Size = new System.Drawing.Size(289, 64);
            this.GamesEmulatorListBox.TabIndex = 77;
            this.GamesEmulatorListBox.SelectedIndexChanged += new System.EventHandler(this.GamesEmulatorListBox_SelectedIndexChanged);
            // 
            // labelGameSubGames
            // 
            this.labelGameSubGames.AutoSize = true;
            this.labelGameSubGames.Location = new System.Drawing.Point(1, 167);
            this.labelGameSubGames.Name = "labelGameSubGames";
            this.labelGameSubGames.Size = new System.Drawing.Size(86, 15);
            this.labelGameSubGames.TabIndex = 3;
            this.labelGameSubGames.Text = "Sub-Games:";
            // 
            // listBoxGameHooksGames
            // 
            this.listBoxGameHooksGames.BackColor = System.Drawing.Color.LightGray;
            this.listBoxGameHooksGames.FormattingEnabled = true;
            this.listBoxGameHooksGames.ItemHeight = 15;
            this.listBoxGameHooksGames.Location = new System.Drawing.Point(6, 186);
            this.listBoxGameHooksGames.Name = "listBoxGameHooksGames";
            this.listBoxGameHooksGames.Size = new System.Drawing.Size(289, 64);
            this.listBoxGameHooksGames.TabIndex = 19;
            this.listBoxGameHooksGames.SelectedIndexChanged += new System.EventHandler(this.listBoxGameHooksGames_SelectedIndexChanged);
            // 
            // UtilitiesTabPage
            // 
            this.UtilitiesTabPage.BackColor = System.Drawing.Color.Silver;
            this.UtilitiesTabPage.Controls.Add(this.utilitesTabControl);
            this.UtilitiesTabPage.Location = new System.Drawing.Point(4, 30);
            this.UtilitiesTabPage.Name = "UtilitiesTabPage";
            this.UtilitiesTabPage.Size = new System.Drawing.Size(637, 426);
            this.UtilitiesTabPage.TabIndex = 2;
            this.UtilitiesTabPage.Text = "Utilities";
            // 
            // utilitesTabControl
            // 
            this.utilitesTabControl.Controls.Add(this.ControllerEnumerationTabPage);
            this.utilitesTabControl.Controls.Add(this.AimForceOneTabPage);
            this.utilitesTabControl.Controls.Add(this.MameSettingsTabPage);
            this.utilitesTabControl.Location = new System.Drawing.Point(8, 4);
            this.utilitesTabControl.Name = "utilitesTabControl";
            this.utilitesTabControl.SelectedIndex = 0;
            this.utilitesTabControl.Size = new System.Drawing.Size(604, 385);
            this.utilitesTabControl.TabIndex = 20;
            // 
            // ControllerEnumerationTabPage
            // 
            this.ControllerEnumerationTabPage.BackColor = System.Drawing.Color.Silver;
            this.ControllerEnumerationTabPage.CausesValidation = false;
            this.ControllerEnumerationTabPage.Controls.Add(this.groupBox9);
            this.ControllerEnumerationTabPage.Location = new System.Drawing.Point(4, 24);
            this.ControllerEnumerationTabPage.Name = "ControllerEnumerationTabPage";
            this.ControllerEnumerationTabPage.Size = new System.Drawing.Size(596, 357);
            this.ControllerEnumerationTabPage.TabIndex = 2;
            this.ControllerEnumerationTabPage.Text = "Controllers";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.ControllerMapperTabControl);
            this.groupBox9.Location = new System.Drawing.Point(4, 4);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(589, 350);
            this.groupBox9.TabIndex = 24;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Controller Utility (v1.3)";
            // 
            // ControllerMapperTabControl
            // 
            this.ControllerMapperTabControl.Controls.Add(this.ControllersMiceTabPage);
            this.ControllerMapperTabControl.Controls.Add(this.ControllersJoystickTabPage);
            this.ControllerMapperTabControl.Controls.Add(this.ControllersAboutTabPage);
            this.ControllerMapperTabControl.Location = new System.Drawing.Point(6, 20);
            this.ControllerMapperTabControl.Name = "ControllerMapperTabControl";
            this.ControllerMapperTabControl.SelectedIndex = 0;
            this.ControllerMapperTabControl.Size = new System.Drawing.Size(577, 324);
            this.ControllerMapperTabControl.TabIndex = 27;
            // 
            // ControllersMiceTabPage
            // 
            this.ControllersMiceTabPage.BackColor = System.Drawing.Color.DarkGray;
            this.ControllersMiceTabPage.Controls.Add(this.groupBox7);
            this.ControllersMiceTabPage.Location = new System.Drawing.Point(4, 24);
            this.ControllersMiceTabPage.Name = "ControllersMiceTabPage";
            this.ControllersMiceTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ControllersMiceTabPage.Size = new System.Drawing.Size(569, 296);
            this.ControllersMiceTabPage.TabIndex = 0;
            this.ControllersMiceTabPage.Text = "Mice";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.EnableControllerEnumerationCheckBox);
            this.groupBox7.Controls.Add(this.button2);
            this.groupBox7.Controls.Add(this.MoveDownMouseButton);
            this.groupBox7.Controls.Add(this.MoveUpMouseButton);
            this.groupBox7.Controls.Add(this.MouseEnumerationListBox);
            this.groupBox7.Controls.Add(this.MousePropertiesButton);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(557, 284);
            this.groupBox7.TabIndex = 16;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Mouse Emumeration Order (Raw Input Mode)";
            // 
            // EnableControllerEnumerationCheckBox
            // 
            this.EnableControllerEnumerationCheckBox.AutoSize = true;
            this.EnableControllerEnumerationCheckBox.Location = new System.Drawing.Point(35, 0);
            this.EnableControllerEnumerationCheckBox.Name = "EnableControllerEnumerationCheckBox";
            this.EnableControllerEnumerationCheckBox.Size = new System.Drawing.Size(516, 19);
            this.EnableControllerEnumerationCheckBox.TabIndex = 23;
            this.EnableControllerEnumerationCheckBox.Text = "Enable (Allows you to change the order in which controllers are enumerated)";
            this.EnableControllerEnumerationCheckBox.UseVisualStyleBackColor = true;
            this.EnableControllerEnumerationCheckBox.Visible = false;
            this.EnableControllerEnumerationCheckBox.CheckedChanged += new System.EventHandler(this.EnableControllerEnumerationCheckBox_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(0, 95);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(545, 26);
            this.button2.TabIndex = 23;
            this.button2.Text = "Load Recommended Mouse Order";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // MoveDownMouseButton
            // 
            this.MoveDownMouseButton.Location = new System.Drawing.Point(281, 126);
            this.MoveDownMouseButton.Name = "MoveDownMouseButton";
            this.MoveDownMouseButton.Size = new System.Drawing.Size(270, 26);
            this.MoveDownMouseButton.TabIndex = 22;
            this.MoveDownMouseButton.Text = "Move Down";
            this.MoveDownMouseButton.UseVisualStyleBackColor = true;
            this.MoveDownMouseButton.Visible = false;
            this.MoveDownMouseButton.Click += new System.EventHandler(this.MoveDownMouseButton_Click);
            // 
            // MoveUpMouseButton
            // 
            this.MoveUpMouseButton.Enabled = false;
            this.MoveUpMouseButton.Location = new System.Drawing.Point(6, 127);
            this.MoveUpMouseButton.Name = "MoveUpMouseButton";
            this.MoveUpMouseButton.Size = new System.Drawing.Size(269, 26);
            this.MoveUpMouseButton.TabIndex = 21;
            this.MoveUpMouseButton.Text = "Move Up";
            this.MoveUpMouseButton.UseVisualStyleBackColor = true;
            this.MoveUpMouseButton.Visible = false;
            this.MoveUpMouseButton.Click += new System.EventHandler(this.MoveUpMouseButton_Click);
            // 
            // MouseEnumerationListBox
            // 
            this.MouseEnumerationListBox.FormattingEnabled = true;
            this.MouseEnumerationListBox.HorizontalScrollbar = true;
            this.MouseEnumerationListBox.ItemHeight = 15;
            this.MouseEnumerationListBox.Location = new System.Drawing.Point(6, 19);
            this.MouseEnumerationListBox.Name = "MouseEnumerationListBox";
            this.MouseEnumerationListBox.Size = new System.Drawing.Size(545, 229);
            this.MouseEnumerationListBox.TabIndex = 20;
            this.MouseEnumerationListBox.SelectedIndexChanged += new System.EventHandler(this.MouseEnumerationListBox_SelectedIndexChanged);
            // 
            // MousePropertiesButton
            // 
            this.MousePropertiesButton.Enabled = false;
            this.MousePropertiesButton.Location = new System.Drawing.Point(6, 251);
            this.MousePropertiesButton.Name = "MousePropertiesButton";
            this.MousePropertiesButton.Size = new System.Drawing.Size(545, 27);
            this.MousePropertiesButton.TabIndex = 18;
            this.MousePropertiesButton.Text = "Mouse Properties";
            this.MousePropertiesButton.UseVisualStyleBackColor = true;
            this.MousePropertiesButton.Click += new System.EventHandler(this.MousePropertiesButton_Click_1);
            // 
            // ControllersJoystickTabPage
            // 
            this.ControllersJoystickTabPage.BackColor = System.Drawing.Color.DarkGray;
            this.ControllersJoystickTabPage.Controls.Add(this.joystickTabControl);
            this.ControllersJoystickTabPage.Location = new System.Drawing.Point(4, 24);
            this.ControllersJoystickTabPage.Name = "ControllersJoystickTabPage";
            this.ControllersJoystickTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ControllersJoystickTabPage.Size = new System.Drawing.Size(569, 296);
            this.ControllersJoystickTabPage.TabIndex = 1;
            this.ControllersJoystickTabPage.Text = "Joysticks";
            // 
            // joystickTabControl
            // 
            this.joystickTabControl.Controls.Add(this.tabPage4);
            this.joystickTabControl.Controls.Add(this.dInputToXInputMapperTabPage);
            this.joystickTabControl.Location = new System.Drawing.Point(7, 7);
            this.joystickTabControl.Name = "joystickTabControl";
            this.joystickTabControl.SelectedIndex = 0;
            this.joystickTabControl.Size = new System.Drawing.Size(556, 283);
            this.joystickTabControl.TabIndex = 18;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.LightGray;
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(548, 255);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "DInput";
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.JoystickPropertiesButton);
            this.groupBox8.Controls.Add(this.JoystickEnumerationListBox);
            this.groupBox8.Location = new System.Drawing.Point(6, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(536, 247);
            this.groupBox8.TabIndex = 17;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Joystick Emumeration Order (DInput Mode)";
            // 
            // JoystickPropertiesButton
            // 
            this.JoystickPropertiesButton.Location = new System.Drawing.Point(6, 211);
            this.JoystickPropertiesButton.Name = "JoystickPropertiesButton";
            this.JoystickPropertiesButton.Size = new System.Drawing.Size(524, 27);
            this.JoystickPropertiesButton.TabIndex = 22;
            this.JoystickPropertiesButton.Text = "Joystick Properties";
            this.JoystickPropertiesButton.UseVisualStyleBackColor = true;
            this.JoystickPropertiesButton.Click += new System.EventHandler(this.JoystickPropertiesButton_Click);
            // 
            // JoystickEnumerationListBox
            // 
            this.JoystickEnumerationListBox.FormattingEnabled = true;
            this.JoystickEnumerationListBox.HorizontalScrollbar = true;
            this.JoystickEnumerationListBox.ItemHeight = 15;
            this.JoystickEnumerationListBox.Location = new System.Drawing.Point(6, 21);
            this.JoystickEnumerationListBox.Name = "JoystickEnumerationListBox";
            this.JoystickEnumerationListBox.Size = new System.Drawing.Size(524, 184);
            this.JoystickEnumerationListBox.TabIndex = 21;
            this.JoystickEnumerationListBox.Click += new System.EventHandler(this.JoystickEnumerationListBox_Click);
            // 
            // dInputToXInputMapperTabPage
            // 
            this.dInputToXInputMapperTabPage.BackColor = System.Drawing.Color.LightGray;
            this.dInputToXInputMapperTabPage.Controls.Add(this.DInputToXInputRemapperGroupBox);
            this.dInputToXInputMapperTabPage.Location = new System.Drawing.Point(4, 24);
            this.dInputToXInputMapperTabPage.Name = "dInputToXInputMapperTabPage";
            this.dInputToXInputMapperTabPage.Size = new System.Drawing.Size(548, 255);
            this.dInputToXInputMapperTabPage.TabIndex = 3;
            this.dInputToXInputMapperTabPage.Text = "XInput to DInput Mapper";
            // 
            // DInputToXInputRemapperGroupBox
            // 
            this.DInputToXInputRemapperGroupBox.BackColor = System.Drawing.Color.LightGray;
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.XInputResetControllersButton);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.MappedWiredXIputCountTextBox);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.MappedWirelessXIputCountTextBox);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.totalXInputTextBox);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.totalXInputCountLabel);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.UniqueUnknownXInputTextBox);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.UniqueUnknownXInputCountLabel);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.UniqueWiredXInputTextBox);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.UniqueWirelessXInputTextBox);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.UniqueWiredXInputCountLabel);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.UniqueWirelessXInputCountLabel);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.label368);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.XInputMapAllControllersButton);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.MappedWiredXIputTextBox);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.label364);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.label363);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.MappedWirelessXIputTextBox);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.XIputPlayerFourPanel);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.XIputPlayerThreePanel);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.XIputPlayerTwoPanel);
            this.DInputToXInputRemapperGroupBox.Controls.Add(this.XIputPlayerOnePanel);
            this.DInputToXInputRemapperGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DInputToXInputRemapperGroupBox.Location = new System.Drawing.Point(6, 3);
            this.DInputToXInputRemapperGroupBox.Name = "DInputToXInputRemapperGroupBox";
            this.DInputToXInputRemapperGroupBox.Size = new System.Drawing.Size(536, 247);
            this.DInputToXInputRemapperGroupBox.TabIndex = 24;
            this.DInputToXInputRemapperGroupBox.TabStop = false;
            this.DInputToXInputRemapperGroupBox.Text = "XInput to DInput Mapper (Connect All XInput Controllers Prior to Mapping)";
            // 
            // XInputResetControllersButton
            // 
            this.XInputResetControllersButton.BackColor = System.Drawing.Color.Transparent;
            this.XInputResetControllersButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XInputResetControllersButton.Location = new System.Drawing.Point(256, 205);
            this.XInputResetControllersButton.Name = "XInputResetControllersButton";
            this.XInputResetControllersButton.Size = new System.Drawing.Size(67, 42);
            this.XInputResetControllersButton.TabIndex = 43;
            this.XInputResetControllersButton.Text = "Reset";
            this.XInputResetControllersButton.UseVisualStyleBackColor = false;
            this.XInputResetControllersButton.Click += new System.EventHandler(this.XInputResetControllersButton_Click);
            // 
            // MappedWiredXIputCountTextBox
            // 
            this.MappedWiredXIputCountTextBox.Enabled = false;
            this.MappedWiredXIputCountTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MappedWiredXIputCountTextBox.Location = new System.Drawing.Point(304, 180);
            this.MappedWiredXIputCountTextBox.Name = "MappedWiredXIputCountTextBox";
            this.MappedWiredXIputCountTextBox.Size = new System.Drawing.Size(17, 20);
            this.MappedWiredXIputCountTextBox.TabIndex = 42;
            this.MappedWiredXIputCountTextBox.Text = "0";
            // 
            // MappedWirelessXIputCountTextBox
            // 
            this.MappedWirelessXIputCountTextBox.Enabled = false;
            this.MappedWirelessXIputCountTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MappedWirelessXIputCountTextBox.Location = new System.Drawing.Point(304, 157);
            this.MappedWirelessXIputCountTextBox.Name = "MappedWirelessXIputCountTextBox";
            this.MappedWirelessXIputCountTextBox.Size = new System.Drawing.Size(17, 20);
            this.MappedWirelessXIputCountTextBox.TabIndex = 41;
            this.MappedWirelessXIputCountTextBox.Text = "0";
            // 
            // totalXInputTextBox
            // 
            this.totalXInputTextBox.Enabled = false;
            this.totalXInputTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalXInputTextBox.Location = new System.Drawing.Point(500, 226);
            this.totalXInputTextBox.Name = "totalXInputTextBox";
            this.totalXInputTextBox.Size = new System.Drawing.Size(35, 20);
            this.totalXInputTextBox.TabIndex = 40;
            // 
            // totalXInputCountLabel
            // 
            this.totalXInputCountLabel.AutoSize = true;
            this.totalXInputCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.totalXInputCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalXInputCountLabel.Location = new System.Drawing.Point(347, 229);
            this.totalXInputCountLabel.Name = "totalXInputCountLabel";
            this.totalXInputCountLabel.Size = new System.Drawing.Size(147, 13);
            this.totalXInputCountLabel.TabIndex = 39;
            this.totalXInputCountLabel.Text = "Total (Min = 1, Max = 4):";
            // 
            // UniqueUnknownXInputTextBox
            // 
            this.UniqueUnknownXInputTextBox.Enabled = false;
            this.UniqueUnknownXInputTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UniqueUnknownXInputTextBox.Location = new System.Drawing.Point(500, 203);
            this.UniqueUnknownXInputTextBox.Name = "UniqueUnknownXInputTextBox";
            this.UniqueUnknownXInputTextBox.Size = new System.Drawing.Size(35, 20);
            this.UniqueUnknownXInputTextBox.TabIndex = 38;
            // 
            // UniqueUnknownXInputCountLabel
            // 
            this.UniqueUnknownXInputCountLabel.AutoSize = true;
            this.UniqueUnknownXInputCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueUnknownXInputCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UniqueUnknownXInputCountLabel.Location = new System.Drawing.Point(326, 206);
            this.UniqueUnknownXInputCountLabel.Name = "UniqueUnknownXInputCountLabel";
            this.UniqueUnknownXInputCountLabel.Size = new System.Drawing.Size(168, 13);
            this.UniqueUnknownXInputCountLabel.TabIndex = 37;
            this.UniqueUnknownXInputCountLabel.Text = "Unalike Unknown (Max = 0):";
            // 
            // UniqueWiredXInputTextBox
            // 
            this.UniqueWiredXInputTextBox.Enabled = false;
            this.UniqueWiredXInputTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UniqueWiredXInputTextBox.Location = new System.Drawing.Point(500, 180);
            this.UniqueWiredXInputTextBox.Name = "UniqueWiredXInputTextBox";
            this.UniqueWiredXInputTextBox.Size = new System.Drawing.Size(35, 20);
            this.UniqueWiredXInputTextBox.TabIndex = 36;
            // 
            // UniqueWirelessXInputTextBox
            // 
            this.UniqueWirelessXInputTextBox.Enabled = false;
            this.UniqueWirelessXInputTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UniqueWirelessXInputTextBox.Location = new System.Drawing.Point(500, 157);
            this.UniqueWirelessXInputTextBox.Name = "UniqueWirelessXInputTextBox";
            this.UniqueWirelessXInputTextBox.Size = new System.Drawing.Size(35, 20);
            this.UniqueWirelessXInputTextBox.TabIndex = 35;
            // 
            // UniqueWiredXInputCountLabel
            // 
            this.UniqueWiredXInputCountLabel.AutoSize = true;
            this.UniqueWiredXInputCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueWiredXInputCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UniqueWiredXInputCountLabel.Location = new System.Drawing.Point(346, 183);
            this.UniqueWiredXInputCountLabel.Name = "UniqueWiredXInputCountLabel";
            this.UniqueWiredXInputCountLabel.Size = new System.Drawing.Size(148, 13);
            this.UniqueWiredXInputCountLabel.TabIndex = 34;
            this.UniqueWiredXInputCountLabel.Text = "Unalike Wired (Max = 0):";
            // 
            // UniqueWirelessXInputCountLabel
            // 
            this.UniqueWirelessXInputCountLabel.AutoSize = true;
            this.UniqueWirelessXInputCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueWirelessXInputCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UniqueWirelessXInputCountLabel.Location = new System.Drawing.Point(331, 160);
            this.UniqueWirelessXInputCountLabel.Name = "UniqueWirelessXInputCountLabel";
            this.UniqueWirelessXInputCountLabel.Size = new System.Drawing.Size(163, 13);
            this.UniqueWirelessXInputCountLabel.TabIndex = 33;
            this.UniqueWirelessXInputCountLabel.Text = "Unalike Wireless (Max = 0):";
            // 
            // label368
            // 
            this.label368.AutoSize = true;
            this.label368.BackColor = System.Drawing.Color.Transparent;
            this.label368.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label368.Location = new System.Drawing.Point(6, 198);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(0, 13);
            this.label368.TabIndex = 32;
            // 
            // XInputMapAllControllersButton
            // 
            this.XInputMapAllControllersButton.BackColor = System.Drawing.Color.YellowGreen;
            this.XInputMapAllControllersButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XInputMapAllControllersButton.Location = new System.Drawing.Point(6, 204);
            this.XInputMapAllControllersButton.Name = "XInputMapAllControllersButton";
            this.XInputMapAllControllersButton.Size = new System.Drawing.Size(244, 42);
            this.XInputMapAllControllersButton.TabIndex = 30;
            this.XInputMapAllControllersButton.Text = "Map All XInput Controllers";
            this.XInputMapAllControllersButton.UseVisualStyleBackColor = false;
            this.XInputMapAllControllersButton.Click += new System.EventHandler(this.XInputMapAllControllersButton_Click);
            // 
            // MappedWiredXIputTextBox
            // 
            this.MappedWiredXIputTextBox.Enabled = false;
            this.MappedWiredXIputTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MappedWiredXIputTextBox.Location = new System.Drawing.Point(124, 180);
            this.MappedWiredXIputTextBox.Name = "MappedWiredXIputTextBox";
            this.MappedWiredXIputTextBox.Size = new System.Drawing.Size(178, 20);
            this.MappedWiredXIputTextBox.TabIndex = 29;
            this.MappedWiredXIputTextBox.Text = "Not Mapped";
            // 
            // label364
            // 
            this.label364.AutoSize = true;
            this.label364.BackColor = System.Drawing.Color.Transparent;
            this.label364.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label364.Location = new System.Drawing.Point(25, 183);
            this.label364.Name = "label364";
            this.label364.Size = new System.Drawing.Size(93, 13);
            this.label364.TabIndex = 28;
            this.label364.Text = "Mapped Wired:";
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.BackColor = System.Drawing.Color.Transparent;
            this.label363.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label363.Location = new System.Drawing.Point(10, 162);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(108, 13);
            this.label363.TabIndex = 25;
            this.label363.Text = "Mapped Wireless:";
            // 
            // MappedWirelessXIputTextBox
            // 
            this.MappedWirelessXIputTextBox.Enabled = false;
            this.MappedWirelessXIputTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MappedWirelessXIputTextBox.Location = new System.Drawing.Point(124, 157);
            this.MappedWirelessXIputTextBox.Name = "MappedWirelessXIputTextBox";
            this.MappedWirelessXIputTextBox.Size = new System.Drawing.Size(178, 20);
            this.MappedWirelessXIputTextBox.TabIndex = 27;
            this.MappedWirelessXIputTextBox.Text = "Not Mapped";
            // 
            // XIputPlayerFourPanel
            // 
            this.XIputPlayerFourPanel.BackColor = System.Drawing.Color.DarkGray;
            this.XIputPlayerFourPanel.BackgroundImage = global::BranoLix_v2_Pro_Utility.Properties.Resources.XBox_Player_4;
            this.XIputPlayerFourPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.XIputPlayerFourPanel.Controls.Add(this.xInputControllerNamePlayerFourLabel);
            this.XIputPlayerFourPanel.Controls.Add(this.mappedPlayerFourLabel);
            this.XIputPlayerFourPanel.Controls.Add(this.label371);
            this.XIputPlayerFourPanel.Controls.Add(this.label362);
            this.XIputPlayerFourPanel.Location = new System.Drawing.Point(275, 88);
            this.XIputPlayerFourPanel.Name = "XIputPlayerFourPanel";
            this.XIputPlayerFourPanel.Size = new System.Drawing.Size(260, 67);
            this.XIputPlayerFourPanel.TabIndex = 26;
            this.XIputPlayerFourPanel.Click += new System.EventHandler(this.xinputPlayerFourPropertiesButton_Click);
            // 
            // xInputControllerNamePlayerFourLabel
            // 
            this.xInputControllerNamePlayerFourLabel.AutoSize = true;
            this.xInputControllerNamePlayerFourLabel.BackColor = System.Drawing.Color.Transparent;
            this.xInputControllerNamePlayerFourLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xInputControllerNamePlayerFourLabel.ForeColor = System.Drawing.Color.Black;
            this.xInputControllerNamePlayerFourLabel.Location = new System.Drawing.Point(3, 51);
            this.xInputControllerNamePlayerFourLabel.MinimumSize = new System.Drawing.Size(100, 0);
            this.xInputControllerNamePlayerFourLabel.Name = "xInputControllerNamePlayerFourLabel";
            this.xInputControllerNamePlayerFourLabel.Size = new System.Drawing.Size(100, 12);
            this.xInputControllerNamePlayerFourLabel.TabIndex = 30;
            // 
            // mappedPlayerFourLabel
            // 
            this.mappedPlayerFourLabel.AutoSize = true;
            this.mappedPlayerFourLabel.BackColor = System.Drawing.Color.Transparent;
            this.mappedPlayerFourLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mappedPlayerFourLabel.ForeColor = System.Drawing.Color.Red;
            this.mappedPlayerFourLabel.Location = new System.Drawing.Point(179, 50);
            this.mappedPlayerFourLabel.Name = "mappedPlayerFourLabel";
            this.mappedPlayerFourLabel.Size = new System.Drawing.Size(76, 13);
            this.mappedPlayerFourLabel.TabIndex = 30;
            this.mappedPlayerFourLabel.Text = "Not Mapped";
            // 
            // label371
            // 
            this.label371.AutoSize = true;
            this.label371.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label371.ForeColor = System.Drawing.Color.Blue;
            this.label371.Location = new System.Drawing.Point(3, 2);
            this.label371.Name = "label371";
            this.label371.Size = new System.Drawing.Size(45, 13);
            this.label371.TabIndex = 29;
            this.label371.Text = "DInput";
            // 
            // label362
            // 
            this.label362.AutoSize = true;
            this.label362.BackColor = System.Drawing.Color.Transparent;
            this.label362.Location = new System.Drawing.Point(177, 1);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(80, 15);
            this.label362.TabIndex = 27;
            this.label362.Text = "Player Four";
            // 
            // XIputPlayerThreePanel
            // 
            this.XIputPlayerThreePanel.BackColor = System.Drawing.Color.DarkGray;
            this.XIputPlayerThreePanel.BackgroundImage = global::BranoLix_v2_Pro_Utility.Properties.Resources.XBox_Player_3;
            this.XIputPlayerThreePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.XIputPlayerThreePanel.Controls.Add(this.xInputControllerNamePlayerThreeLabel);
            this.XIputPlayerThreePanel.Controls.Add(this.mappedPlayerThreeLabel);
            this.XIputPlayerThreePanel.Controls.Add(this.label360);
            this.XIputPlayerThreePanel.Controls.Add(this.label361);
            this.XIputPlayerThreePanel.Location = new System.Drawing.Point(10, 88);
            this.XIputPlayerThreePanel.Name = "XIputPlayerThreePanel";
            this.XIputPlayerThreePanel.Size = new System.Drawing.Size(260, 67);
            this.XIputPlayerThreePanel.TabIndex = 25;
            this.XIputPlayerThreePanel.Click += new System.EventHandler(this.xinputPlayerThreePropertiesButton_Click);
            // 
            // xInputControllerNamePlayerThreeLabel
            // 
            this.xInputControllerNamePlayerThreeLabel.AutoSize = true;
            this.xInputControllerNamePlayerThreeLabel.BackColor = System.Drawing.Color.Transparent;
            this.xInputControllerNamePlayerThreeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xInputControllerNamePlayerThreeLabel.ForeColor = System.Drawing.Color.Black;
            this.xInputControllerNamePlayerThreeLabel.Location = new System.Drawing.Point(153, 51);
            this.xInputControllerNamePlayerThreeLabel.MinimumSize = new System.Drawing.Size(100, 0);
            this.xInputControllerNamePlayerThreeLabel.Name = "xInputControllerNamePlayerThreeLabel";
            this.xInputControllerNamePlayerThreeLabel.Size = new System.Drawing.Size(100, 12);
            this.xInputControllerNamePlayerThreeLabel.TabIndex = 29;
            this.xInputControllerNamePlayerThreeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mappedPlayerThreeLabel
            // 
            this.mappedPlayerThreeLabel.AutoSize = true;
            this.mappedPlayerThreeLabel.BackColor = System.Drawing.Color.Transparent;
            this.mappedPlayerThreeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mappedPlayerThreeLabel.ForeColor = System.Drawing.Color.Red;
            this.mappedPlayerThreeLabel.Location = new System.Drawing.Point(3, 50);
            this.mappedPlayerThreeLabel.Name = "mappedPlayerThreeLabel";
            this.mappedPlayerThreeLabel.Size = new System.Drawing.Size(76, 13);
            this.mappedPlayerThreeLabel.TabIndex = 28;
            this.mappedPlayerThreeLabel.Text = "Not Mapped";
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label360.ForeColor = System.Drawing.Color.Blue;
            this.label360.Location = new System.Drawing.Point(213, 2);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(45, 13);
            this.label360.TabIndex = 27;
            this.label360.Text = "DInput";
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.BackColor = System.Drawing.Color.Transparent;
            this.label361.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label361.Location = new System.Drawing.Point(2, 2);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(79, 13);
            this.label361.TabIndex = 25;
            this.label361.Text = "Player Three";
            // 
            // XIputPlayerTwoPanel
            // 
            this.XIputPlayerTwoPanel.BackColor = System.Drawing.Color.DarkGray;
            this.XIputPlayerTwoPanel.BackgroundImage = global::BranoLix_v2_Pro_Utility.Properties.Resources.XBox_Player_2;
            this.XIputPlayerTwoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.XIputPlayerTwoPanel.Controls.Add(this.xInputControllerNamePlayerTwoLabel);
            this.XIputPlayerTwoPanel.Controls.Add(this.mappedPlayerTwoLabel);
            this.XIputPlayerTwoPanel.Controls.Add(this.label367);
            this.XIputPlayerTwoPanel.Controls.Add(this.label366);
            this.XIputPlayerTwoPanel.Location = new System.Drawing.Point(275, 19);
            this.XIputPlayerTwoPanel.Name = "XIputPlayerTwoPanel";
            this.XIputPlayerTwoPanel.Size = new System.Drawing.Size(260, 67);
            this.XIputPlayerTwoPanel.TabIndex = 25;
            this.XIputPlayerTwoPanel.Click += new System.EventHandler(this.xinputPlayerTwoPropertiesButton_Click);
            // 
            // xInputControllerNamePlayerTwoLabel
            // 
            this.xInputControllerNamePlayerTwoLabel.AutoSize = true;
            this.xInputControllerNamePlayerTwoLabel.BackColor = System.Drawing.Color.Transparent;
            this.xInputControllerNamePlayerTwoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xInputControllerNamePlayerTwoLabel.ForeColor = System.Drawing.Color.Black;
            this.xInputControllerNamePlayerTwoLabel.Location = new System.Drawing.Point(3, 51);
            this.xInputControllerNamePlayerTwoLabel.MinimumSize = new System.Drawing.Size(100, 0);
            this.xInputControllerNamePlayerTwoLabel.Name = "xInputControllerNamePlayerTwoLabel";
            this.xInputControllerNamePlayerTwoLabel.Size = new System.Drawing.Size(100, 12);
            this.xInputControllerNamePlayerTwoLabel.TabIndex = 30;
            // 
            // mappedPlayerTwoLabel
            // 
            this.mappedPlayerTwoLabel.AutoSize = true;
            this.mappedPlayerTwoLabel.BackColor = System.Drawing.Color.Transparent;
            this.mappedPlayerTwoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mappedPlayerTwoLabel.ForeColor = System.Drawing.Color.Red;
            this.mappedPlayerTwoLabel.Location = new System.Drawing.Point(179, 50);
            this.mappedPlayerTwoLabel.Name = "mappedPlayerTwoLabel";
            this.mappedPlayerTwoLabel.Size = new System.Drawing.Size(76, 13);
            this.mappedPlayerTwoLabel.TabIndex = 29;
            this.mappedPlayerTwoLabel.Text = "Not Mapped";
            // 
            // label367
            // 
            this.label367.AutoSize = true;
            this.label367.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label367.ForeColor = System.Drawing.Color.Blue;
            this.label367.Location = new System.Drawing.Point(3, 3);
            this.label367.Name = "label367";
            this.label367.Size = new System.Drawing.Size(45, 13);
            this.label367.TabIndex = 28;
            this.label367.Text = "DInput";
            // 
            // label366
            // 
            this.label366.AutoSize = true;
            this.label366.BackColor = System.Drawing.Color.Transparent;
            this.label366.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label366.Location = new System.Drawing.Point(187, 3);
            this.label366.Name = "label366";
            this.label366.Size = new System.Drawing.Size(70, 13);
            this.label366.TabIndex = 27;
            this.label366.Text = "Player Two";
            // 
            // XIputPlayerOnePanel
            // 
            this.XIputPlayerOnePanel.BackColor = System.Drawing.Color.DarkGray;
            this.XIputPlayerOnePanel.BackgroundImage = global::BranoLix_v2_Pro_Utility.Properties.Resources.XBox_Player_1;
            this.XIputPlayerOnePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.XIputPlayerOnePanel.Controls.Add(this.xInputControllerNamePlayerOneLabel);
            this.XIputPlayerOnePanel.Controls.Add(this.mappedPlayerOneLabel);
            this.XIputPlayerOnePanel.Controls.Add(this.label359);
            this.XIputPlayerOnePanel.Controls.Add(this.label365);
            this.XIputPlayerOnePanel.Location = new System.Drawing.Point(10, 19);
            this.XIputPlayerOnePanel.Name = "XIputPlayerOnePanel";
            this.XIputPlayerOnePanel.Size = new System.Drawing.Size(260, 67);
            this.XIputPlayerOnePanel.TabIndex = 24;
            this.XIputPlayerOnePanel.Click += new System.EventHandler(this.xinputPlayerOnePropertiesButton_Click);
            // 
            // xInputControllerNamePlayerOneLabel
            // 
            this.xInputControllerNamePlayerOneLabel.AutoSize = true;
            this.xInputControllerNamePlayerOneLabel.BackColor = System.Drawing.Color.Transparent;
            this.xInputControllerNamePlayerOneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xInputControllerNamePlayerOneLabel.ForeColor = System.Drawing.Color.Black;
            this.xInputControllerNamePlayerOneLabel.Location = new System.Drawing.Point(153, 51);
            this.xInputControllerNamePlayerOneLabel.MinimumSize = new System.Drawing.Size(100, 0);
            this.xInputControllerNamePlayerOneLabel.Name = "xInputControllerNamePlayerOneLabel";
            this.xInputControllerNamePlayerOneLabel.Size = new System.Drawing.Size(100, 12);
            this.xInputControllerNamePlayerOneLabel.TabIndex = 28;
            this.xInputControllerNamePlayerOneLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mappedPlayerOneLabel
            // 
            this.mappedPlayerOneLabel.AutoSize = true;
            this.mappedPlayerOneLabel.BackColor = System.Drawing.Color.Transparent;
            this.mappedPlayerOneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mappedPlayerOneLabel.ForeColor = System.Drawing.Color.Red;
            this.mappedPlayerOneLabel.Location = new System.Drawing.Point(3, 50);
            this.mappedPlayerOneLabel.Name = "mappedPlayerOneLabel";
            this.mappedPlayerOneLabel.Size = new System.Drawing.Size(76, 13);
            this.mappedPlayerOneLabel.TabIndex = 27;
            this.mappedPlayerOneLabel.Text = "Not Mapped";
            // 
            // label359
            // 
            this.label359.AutoSize = true;
            this.label359.BackColor = System.Drawing.Color.Transparent;
            this.label359.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label359.Location = new System.Drawing.Point(3, 3);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(69, 13);
            this.label359.TabIndex = 26;
            this.label359.Text = "Player One";
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label365.ForeColor = System.Drawing.Color.Blue;
            this.label365.Location = new System.Drawing.Point(213, 3);
            this.label365.Name = "label365";
            this.label365.Size = new System.Drawing.Size(45, 13);
            this.label365.TabIndex = 25;
            this.label365.Text = "DInput";
            // 
            // ControllersAboutTabPage
            // 
            this.ControllersAboutTabPage.BackColor = System.Drawing.Color.DarkGray;
            this.ControllersAboutTabPage.Controls.Add(this.label357);
            this.ControllersAboutTabPage.Controls.Add(this.label356);
            this.ControllersAboutTabPage.Controls.Add(this.label353);
            this.ControllersAboutTabPage.Controls.Add(this.label352);
            this.ControllersAboutTabPage.Controls.Add(this.label354);
            this.ControllersAboutTabPage.Location = new System.Drawing.Point(4, 24);
            this.ControllersAboutTabPage.Name = "ControllersAboutTabPage";
            this.ControllersAboutTabPage.Size = new System.Drawing.Size(569, 296);
            this.ControllersAboutTabPage.TabIndex = 2;
            this.ControllersAboutTabPage.Text = "About";
            // 
            // label357
            // 
            this.label357.AutoSize = true;
            this.label357.Location = new System.Drawing.Point(12, 89);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(353, 15);
            this.label357.TabIndex = 33;
            this.label357.Text = "even if you didn\'t add or remove devices from your PC.";
            // 
            // label356
            // 
            this.label356.AutoSize = true;
            this.label356.Location = new System.Drawing.Point(4, 74);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(560, 15);
            this.label356.TabIndex = 32;
            this.label356.Text = "- If you have 2 or more devices with the same name, the order may change after re" +
    "boot";
            // 
            // label353
            // 
            this.label353.AutoSize = true;
            this.label353.Location = new System.Drawing.Point(4, 34);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(494, 15);
            this.label353.TabIndex = 29;
            this.label353.Text = "- Many games and emulators use this order listed to map devices to players.";
            // 
            // label352
            // 
            this.label352.AutoSize = true;
            this.label352.Location = new System.Drawing.Point(4, 14);
            this.label352.Name = "label352";
            this.label352.Size = new System.Drawing.Size(561, 15);
            this.label352.TabIndex = 28;
            this.label352.Text = "- This utility shows the order in which devices are enumerated by the operating s" +
    "ystem.";
            // 
            // label354
            // 
            this.label354.AutoSize = true;
            this.label354.Location = new System.Drawing.Point(4, 54);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(535, 15);
            this.label354.TabIndex = 30;
            this.label354.Text = "- The order can and will change when devices are added or removed from your PC.";
            // 
            // AimForceOneTabPage
            // 
            this.AimForceOneTabPage.BackColor = System.Drawing.Color.Silver;
            this.AimForceOneTabPage.Controls.Add(this.groupBox19);
            this.AimForceOneTabPage.Location = new System.Drawing.Point(4, 24);
            this.AimForceOneTabPage.Name = "AimForceOneTabPage";
            this.AimForceOneTabPage.Size = new System.Drawing.Size(596, 357);
            this.AimForceOneTabPage.TabIndex = 3;
            this.AimForceOneTabPage.Text = "Recoil Monitor";
            // 
            // groupBox19
            // 
            this.groupBox19.BackColor = System.Drawing.Color.DarkGray;
            this.groupBox19.Controls.Add(this.label320);
            this.groupBox19.Controls.Add(this.PlayerEightHeatProgressBar);
            this.groupBox19.Controls.Add(this.PlayerSevenHeatProgressBar);
            this.groupBox19.Controls.Add(this.PlayerSixHeatProgressBar);
            this.groupBox19.Controls.Add(this.PlayerFiveHeatProgressBar);
            this.groupBox19.Controls.Add(this.PlayerFourHeatProgressBar);
            this.groupBox19.Controls.Add(this.PlayerThreeHeatProgressBar);
            this.groupBox19.Controls.Add(this.PlayerTwoHeatProgressBar);
            this.groupBox19.Controls.Add(this.PlayerOneHeatProgressBar);
            this.groupBox19.Controls.Add(this.label342);
            this.groupBox19.Controls.Add(this.label343);
            this.groupBox19.Controls.Add(this.label344);
            this.groupBox19.Controls.Add(this.label345);
            this.groupBox19.Controls.Add(this.label340);
            this.groupBox19.Controls.Add(this.label341);
            this.groupBox19.Controls.Add(this.label338);
            this.groupBox19.Controls.Add(this.label325);
            this.groupBox19.Controls.Add(this.label324);
            this.groupBox19.Controls.Add(this.label323);
            this.groupBox19.Controls.Add(this.label322);
            this.groupBox19.Controls.Add(this.RecoilTempSettingDefaultButton);
            this.groupBox19.Controls.Add(this.label321);
            this.groupBox19.Controls.Add(this.pictureBox4);
            this.groupBox19.Controls.Add(this.RecoilTempSettingTrackBar);
            this.groupBox19.Location = new System.Drawing.Point(4, 4);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(589, 349);
            this.groupBox19.TabIndex = 25;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Aim-Force One Recoil Monitor Utility (v1.4)";
            // 
            // label320
            // 
            this.label320.AutoSize = true;
            this.label320.BackColor = System.Drawing.Color.DarkGray;
            this.label320.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label320.Location = new System.Drawing.Point(265, 122);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(90, 15);
            this.label320.TabIndex = 123;
            this.label320.Text = "Heat Monitor";
            // 
            // PlayerEightHeatProgressBar
            // 
            this.PlayerEightHeatProgressBar.Location = new System.Drawing.Point(71, 324);
            this.PlayerEightHeatProgressBar.Maximum = 40000;
            this.PlayerEightHeatProgressBar.Name = "PlayerEightHeatProgressBar";
            this.PlayerEightHeatProgressBar.Size = new System.Drawing.Size(510, 17);
            this.PlayerEightHeatProgressBar.TabIndex = 122;
            // 
            // PlayerSevenHeatProgressBar
            // 
            this.PlayerSevenHeatProgressBar.Location = new System.Drawing.Point(71, 298);
            this.PlayerSevenHeatProgressBar.Maximum = 40000;
            this.PlayerSevenHeatProgressBar.Name = "PlayerSevenHeatProgressBar";
            this.PlayerSevenHeatProgressBar.Size = new System.Drawing.Size(510, 17);
            this.PlayerSevenHeatProgressBar.TabIndex = 121;
            // 
            // PlayerSixHeatProgressBar
            // 
            this.PlayerSixHeatProgressBar.Location = new System.Drawing.Point(71, 272);
            this.PlayerSixHeatProgressBar.Maximum = 40000;
            this.PlayerSixHeatProgressBar.Name = "PlayerSixHeatProgressBar";
            this.PlayerSixHeatProgressBar.Size = new System.Drawing.Size(510, 17);
            this.PlayerSixHeatProgressBar.TabIndex = 120;
            // 
            // PlayerFiveHeatProgressBar
            // 
            this.PlayerFiveHeatProgressBar.Location = new System.Drawing.Point(71, 246);
            this.PlayerFiveHeatProgressBar.Maximum = 40000;
            this.PlayerFiveHeatProgressBar.Name = "PlayerFiveHeatProgressBar";
            this.PlayerFiveHeatProgressBar.Size = new System.Drawing.Size(510, 17);
            this.PlayerFiveHeatProgressBar.TabIndex = 119;
            // 
            // PlayerFourHeatProgressBar
            // 
            this.PlayerFourHeatProgressBar.Location = new System.Drawing.Point(71, 220);
            this.PlayerFourHeatProgressBar.Maximum = 40000;
            this.PlayerFourHeatProgressBar.Name = "PlayerFourHeatProgressBar";
            this.PlayerFourHeatProgressBar.Size = new System.Drawing.Size(510, 17);
            this.PlayerFourHeatProgressBar.TabIndex = 118;
            // 
            // PlayerThreeHeatProgressBar
            // 
            this.PlayerThreeHeatProgressBar.Location = new System.Drawing.Point(71, 194);
            this.PlayerThreeHeatProgressBar.Maximum = 40000;
            this.PlayerThreeHeatProgressBar.Name = "PlayerThreeHeatProgressBar";
            this.PlayerThreeHeatProgressBar.Size = new System.Drawing.Size(510, 17);
            this.PlayerThreeHeatProgressBar.TabIndex = 117;
            // 
            // PlayerTwoHeatProgressBar
            // 
            this.PlayerTwoHeatProgressBar.Location = new System.Drawing.Point(71, 168);
            this.PlayerTwoHeatProgressBar.Maximum = 40000;
            this.PlayerTwoHeatProgressBar.Name = "PlayerTwoHeatProgressBar";
            this.PlayerTwoHeatProgressBar.Size = new System.Drawing.Size(510, 17);
            this.PlayerTwoHeatProgressBar.TabIndex = 116;
            // 
            // PlayerOneHeatProgressBar
            // 
            this.PlayerOneHeatProgressBar.Location = new System.Drawing.Point(71, 142);
            this.PlayerOneHeatProgressBar.Maximum = 40000;
            this.PlayerOneHeatProgressBar.Name = "PlayerOneHeatProgressBar";
            this.PlayerOneHeatProgressBar.Size = new System.Drawing.Size(510, 17);
            this.PlayerOneHeatProgressBar.TabIndex = 115;
            // 
            // label342
            // 
            this.label342.AutoSize = true;
            this.label342.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label342.Location = new System.Drawing.Point(6, 324);
            this.label342.Name = "label342";
            this.label342.Size = new System.Drawing.Size(59, 15);
            this.label342.TabIndex = 114;
            this.label342.Text = "Player 8";
            // 
            // label343
            // 
            this.label343.AutoSize = true;
            this.label343.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label343.Location = new System.Drawing.Point(6, 298);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(59, 15);
            this.label343.TabIndex = 113;
            this.label343.Text = "Player 7";
            // 
            // label344
            // 
            this.label344.AutoSize = true;
            this.label344.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label344.Location = new System.Drawing.Point(6, 272);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(59, 15);
            this.label344.TabIndex = 112;
            this.label344.Text = "Player 6";
            // 
            // label345
            // 
            this.label345.AutoSize = true;
            this.label345.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label345.Location = new System.Drawing.Point(6, 246);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(59, 15);
            this.label345.TabIndex = 111;
            this.label345.Text = "Player 5";
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label340.Location = new System.Drawing.Point(6, 220);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(59, 15);
            this.label340.TabIndex = 110;
            this.label340.Text = "Player 4";
            // 
            // label341
            // 
            this.label341.AutoSize = true;
            this.label341.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label341.Location = new System.Drawing.Point(6, 194);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(59, 15);
            this.label341.TabIndex = 109;
            this.label341.Text = "Player 3";
            // 
            // label338
            // 
            this.label338.AutoSize = true;
            this.label338.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label338.Location = new System.Drawing.Point(6, 168);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(59, 15);
            this.label338.TabIndex = 108;
            this.label338.Text = "Player 2";
            // 
            // label325
            // 
            this.label325.AutoSize = true;
            this.label325.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label325.Location = new System.Drawing.Point(6, 142);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(59, 15);
            this.label325.TabIndex = 107;
            this.label325.Text = "Player 1";
            // 
            // label324
            // 
            this.label324.AutoSize = true;
            this.label324.BackColor = System.Drawing.Color.DarkGray;
            this.label324.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label324.Location = new System.Drawing.Point(276, 37);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(73, 15);
            this.label324.TabIndex = 106;
            this.label324.Text = "Heat Limit";
            // 
            // label323
            // 
            this.label323.AutoSize = true;
            this.label323.BackColor = System.Drawing.Color.DarkGray;
            this.label323.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label323.Location = new System.Drawing.Point(554, 91);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(29, 15);
            this.label323.TabIndex = 90;
            this.label323.Text = "Hot";
            // 
            // label322
            // 
            this.label322.AutoSize = true;
            this.label322.BackColor = System.Drawing.Color.DarkGray;
            this.label322.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label322.Location = new System.Drawing.Point(290, 90);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(44, 15);
            this.label322.TabIndex = 89;
            this.label322.Text = "Warm";
            // 
            // RecoilTempSettingDefaultButton
            // 
            this.RecoilTempSettingDefaultButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecoilTempSettingDefaultButton.Location = new System.Drawing.Point(467, 20);
            this.RecoilTempSettingDefaultButton.Name = "RecoilTempSettingDefaultButton";
            this.RecoilTempSettingDefaultButton.Size = new System.Drawing.Size(114, 24);
            this.RecoilTempSettingDefaultButton.TabIndex = 88;
            this.RecoilTempSettingDefaultButton.Text = "Reset to Default";
            this.RecoilTempSettingDefaultButton.UseVisualStyleBackColor = true;
            this.RecoilTempSettingDefaultButton.Click += new System.EventHandler(this.RecoilTempSettingDefaultButton_Click);
            // 
            // label321
            // 
            this.label321.AutoSize = true;
            this.label321.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label321.Location = new System.Drawing.Point(68, 91);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(36, 15);
            this.label321.TabIndex = 82;
            this.label321.Text = "Cool";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(65, 75);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(512, 14);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 84;
            this.pictureBox4.TabStop = false;
            // 
            // RecoilTempSettingTrackBar
            // 
            this.RecoilTempSettingTrackBar.BackColor = System.Drawing.Color.DarkGray;
            this.RecoilTempSettingTrackBar.Location = new System.Drawing.Point(63, 55);
            this.RecoilTempSettingTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.RecoilTempSettingTrackBar.Maximum = 20;
            this.RecoilTempSettingTrackBar.Minimum = 1;
            this.RecoilTempSettingTrackBar.Name = "RecoilTempSettingTrackBar";
            this.RecoilTempSettingTrackBar.Size = new System.Drawing.Size(523, 45);
            this.RecoilTempSettingTrackBar.TabIndex = 85;
            this.RecoilTempSettingTrackBar.Value = 14;
            this.RecoilTempSettingTrackBar.Scroll += new System.EventHandler(this.RecoilTempSettingTrackBar_Scroll);
            // 
            // MameSettingsTabPage
            // 
            this.MameSettingsTabPage.BackColor = System.Drawing.Color.Silver;
            this.MameSettingsTabPage.Controls.Add(this.groupBox21);
            this.MameSettingsTabPage.Controls.Add(this.MameAutoConfigGroupBox);
            this.MameSettingsTabPage.Location = new System.Drawing.Point(4, 24);
            this.MameSettingsTabPage.Name = "MameSettingsTabPage";
            this.MameSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MameSettingsTabPage.Size = new System.Drawing.Size(596, 357);
            this.MameSettingsTabPage.TabIndex = 1;
            this.MameSettingsTabPage.Text = "MAME";
        }
    }
}
