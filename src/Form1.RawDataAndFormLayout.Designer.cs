using System;

namespace BranoLix_v2_Pro_Utility
{
public partial class Form1
{
    #region Arcade Gun Pro Utility v6.2 GUI Elements
    /// <summary>
    /// Must run last; window starts minimized, off the taskbar, fixed 644x470.
    /// </summary>
    private void InitializeComponentPart18()
    {
        System.ComponentModel.ComponentResourceManager resources = new
        System.ComponentModel.ComponentResourceManager(typeof(Form1));
        textBox7.Enabled = false;
        textBox7.Location = new System.Drawing.Point(151, 142);
        textBox7.Name = "textBox7";
        textBox7.Size = new System.Drawing.Size(50, 20);
        textBox7.TabIndex = 41;
        // 
        // label40
        // 
        label40.AutoSize = true;
        label40.Location = new System.Drawing.Point(64, 119);
        label40.Name = "label40";
        label40.Size = new System.Drawing.Size(45, 13);
        label40.TabIndex = 40;
        label40.Text = "Scaling:";
        // 
        // textBox8
        // 
        textBox8.Enabled = false;
        textBox8.Location = new System.Drawing.Point(179, 116);
        textBox8.Name = "textBox8";
        textBox8.Size = new System.Drawing.Size(50, 20);
        textBox8.TabIndex = 39;
        // 
        // textBox9
        // 
        textBox9.Enabled = false;
        textBox9.Location = new System.Drawing.Point(123, 116);
        textBox9.Name = "textBox9";
        textBox9.Size = new System.Drawing.Size(50, 20);
        textBox9.TabIndex = 38;
        // 
        // label41
        // 
        label41.AutoSize = true;
        label41.Location = new System.Drawing.Point(91, 93);
        label41.Name = "label41";
        label41.Size = new System.Drawing.Size(23, 13);
        label41.TabIndex = 37;
        label41.Text = "SF:";
        // 
        // textBox10
        // 
        textBox10.Enabled = false;
        textBox10.Location = new System.Drawing.Point(179, 90);
        textBox10.Name = "textBox10";
        textBox10.Size = new System.Drawing.Size(50, 20);
        textBox10.TabIndex = 36;
        // 
        // textBox11
        // 
        textBox11.Enabled = false;
        textBox11.Location = new System.Drawing.Point(123, 90);
        textBox11.Name = "textBox11";
        textBox11.Size = new System.Drawing.Size(50, 20);
        textBox11.TabIndex = 35;
        // 
        // label42
        // 
        label42.AutoSize = true;
        label42.Location = new System.Drawing.Point(89, 67);
        label42.Name = "label42";
        label42.Size = new System.Drawing.Size(25, 13);
        label42.TabIndex = 34;
        label42.Text = "OS:";
        // 
        // textBox12
        // 
        textBox12.Enabled = false;
        textBox12.Location = new System.Drawing.Point(179, 64);
        textBox12.Name = "textBox12";
        textBox12.Size = new System.Drawing.Size(50, 20);
        textBox12.TabIndex = 33;
        // 
        // textBox13
        // 
        textBox13.Enabled = false;
        textBox13.Location = new System.Drawing.Point(123, 64);
        textBox13.Name = "textBox13";
        textBox13.Size = new System.Drawing.Size(50, 20);
        textBox13.TabIndex = 32;
        // 
        // label43
        // 
        label43.AutoSize = true;
        label43.Location = new System.Drawing.Point(39, 41);
        label43.Name = "label43";
        label43.Size = new System.Drawing.Size(66, 13);
        label43.TabIndex = 31;
        label43.Text = "Coordinates:";
        // 
        // textBox14
        // 
        textBox14.Enabled = false;
        textBox14.Location = new System.Drawing.Point(179, 38);
        textBox14.Name = "textBox14";
        textBox14.Size = new System.Drawing.Size(50, 20);
        textBox14.TabIndex = 30;
        // 
        // textBox15
        // 
        textBox15.Enabled = false;
        textBox15.Location = new System.Drawing.Point(123, 38);
        textBox15.Name = "textBox15";
        textBox15.Size = new System.Drawing.Size(50, 20);
        textBox15.TabIndex = 29;
        // 
        // label44
        // 
        label44.AutoSize = true;
        label44.Location = new System.Drawing.Point(183, 18);
        label44.Name = "label44";
        label44.Size = new System.Drawing.Size(36, 13);
        label44.TabIndex = 28;
        label44.Text = "Y-Axis";
        // 
        // label45
        // 
        label45.AutoSize = true;
        label45.Location = new System.Drawing.Point(128, 18);
        label45.Name = "label45";
        label45.Size = new System.Drawing.Size(36, 13);
        label45.TabIndex = 27;
        label45.Text = "X-Axis";
        // 
        // label46
        // 
        label46.AutoSize = true;
        label46.Location = new System.Drawing.Point(112, 178);
        label46.Name = "label46";
        label46.Size = new System.Drawing.Size(24, 13);
        label46.TabIndex = 43;
        label46.Text = "Tilt:";
        // 
        // textBox16
        // 
        textBox16.Enabled = false;
        textBox16.Location = new System.Drawing.Point(145, 175);
        textBox16.Name = "textBox16";
        textBox16.Size = new System.Drawing.Size(50, 20);
        textBox16.TabIndex = 41;
        textBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label47
        // 
        label47.AutoSize = true;
        label47.Location = new System.Drawing.Point(55, 152);
        label47.Name = "label47";
        label47.Size = new System.Drawing.Size(45, 13);
        label47.TabIndex = 40;
        label47.Text = "Scaling:";
        // 
        // textBox17
        // 
        textBox17.Enabled = false;
        textBox17.Location = new System.Drawing.Point(173, 149);
        textBox17.Name = "textBox17";
        textBox17.Size = new System.Drawing.Size(50, 20);
        textBox17.TabIndex = 39;
        textBox17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // textBox18
        // 
        textBox18.Enabled = false;
        textBox18.Location = new System.Drawing.Point(117, 149);
        textBox18.Name = "textBox18";
        textBox18.Size = new System.Drawing.Size(50, 20);
        textBox18.TabIndex = 38;
        textBox18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label48
        // 
        label48.AutoSize = true;
        label48.Location = new System.Drawing.Point(86, 126);
        label48.Name = "label48";
        label48.Size = new System.Drawing.Size(23, 13);
        label48.TabIndex = 37;
        label48.Text = "SF:";
        // 
        // textBox19
        // 
        textBox19.Enabled = false;
        textBox19.Location = new System.Drawing.Point(173, 123);
        textBox19.Name = "textBox19";
        textBox19.Size = new System.Drawing.Size(50, 20);
        textBox19.TabIndex = 36;
        textBox19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // textBox20
        // 
        textBox20.Enabled = false;
        textBox20.Location = new System.Drawing.Point(117, 123);
        textBox20.Name = "textBox20";
        textBox20.Size = new System.Drawing.Size(50, 20);
        textBox20.TabIndex = 35;
        textBox20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label49
        // 
        label49.AutoSize = true;
        label49.Location = new System.Drawing.Point(83, 100);
        label49.Name = "label49";
        label49.Size = new System.Drawing.Size(25, 13);
        label49.TabIndex = 34;
        label49.Text = "OS:";
        // 
        // textBox21
        // 
        textBox21.Enabled = false;
        textBox21.Location = new System.Drawing.Point(173, 97);
        textBox21.Name = "textBox21";
        textBox21.Size = new System.Drawing.Size(50, 20);
        textBox21.TabIndex = 33;
        textBox21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // textBox22
        // 
        textBox22.Enabled = false;
        textBox22.Location = new System.Drawing.Point(117, 97);
        textBox22.Name = "textBox22";
        textBox22.Size = new System.Drawing.Size(50, 20);
        textBox22.TabIndex = 32;
        textBox22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label50
        // 
        label50.AutoSize = true;
        label50.Location = new System.Drawing.Point(48, 74);
        label50.Name = "label50";
        label50.Size = new System.Drawing.Size(47, 13);
        label50.TabIndex = 31;
        label50.Text = "Position:";
        // 
        // textBox23
        // 
        textBox23.Enabled = false;
        textBox23.Location = new System.Drawing.Point(173, 71);
        textBox23.Name = "textBox23";
        textBox23.Size = new System.Drawing.Size(50, 20);
        textBox23.TabIndex = 30;
        textBox23.Text = "XXXX";
        textBox23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // textBox24
        // 
        textBox24.Enabled = false;
        textBox24.Location = new System.Drawing.Point(117, 71);
        textBox24.Name = "textBox24";
        textBox24.Size = new System.Drawing.Size(50, 20);
        textBox24.TabIndex = 29;
        textBox24.Text = "XXXX";
        textBox24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label51
        // 
        label51.AutoSize = true;
        label51.Location = new System.Drawing.Point(177, 53);
        label51.Name = "label51";
        label51.Size = new System.Drawing.Size(36, 13);
        label51.TabIndex = 28;
        label51.Text = "Y-Axis";
        // 
        // label52
        // 
        label52.AutoSize = true;
        label52.Location = new System.Drawing.Point(120, 53);
        label52.Name = "label52";
        label52.Size = new System.Drawing.Size(36, 13);
        label52.TabIndex = 27;
        label52.Text = "X-Axis";
        // 
        // ForceFeedbackRecoilHeatTabPage
        // 
        ForceFeedbackRecoilHeatTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
        ForceFeedbackRecoilHeatTabPage.Location = new System.Drawing.Point(4, 44);
        ForceFeedbackRecoilHeatTabPage.Name = "ForceFeedbackRecoilHeatTabPage";
        ForceFeedbackRecoilHeatTabPage.Size = new System.Drawing.Size(324, 264);
        ForceFeedbackRecoilHeatTabPage.TabIndex = 8;
        ForceFeedbackRecoilHeatTabPage.Text = "Recoil Heat";
        //
        //BASE SETTINGS
        //
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(628, 431);
        Controls.Add(tabControlMain);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(644, 470);
        MinimumSize = new System.Drawing.Size(644, 470);
        Name = "Form1";
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "VelvaLix (v6.2)";
        WindowState = System.Windows.Forms.FormWindowState.Minimized;
        Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
        Closed += new System.EventHandler(this.MainForm_Closed);
        Load += new System.EventHandler(this.MainForm_Load);
        Resize += new System.EventHandler(this.MainForm_Resize);
        BranoLixcontextMenu.ResumeLayout(false);
        tabControlMain.ResumeLayout(false);
        LightGunsTabPage.ResumeLayout(false);
        panel2.ResumeLayout(false);
        tabControlGunConfiguration.ResumeLayout(false);
        tabControls.ResumeLayout(false);
        groupBoxHomeControls.ResumeLayout(false);
        groupBoxHomeControls.PerformLayout();
        tabIRGain.ResumeLayout(false);
        groupBoxHomeIRGain1.ResumeLayout(false);
        groupBoxHomeIRGain1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarIRGain1)).EndInit();
        tabZAxis.ResumeLayout(false);
        groupBoxHomeZAxis1.ResumeLayout(false);
        groupBoxHomeZAxis1.PerformLayout();
        tabRawData.ResumeLayout(false);
        groupBox1.ResumeLayout(false);
        groupBox14.ResumeLayout(false);
        groupBox14.PerformLayout();
        groupBox13.ResumeLayout(false);
        groupBox13.PerformLayout();
        groupBox12.ResumeLayout(false);
        groupBox12.PerformLayout();
        groupBox11.ResumeLayout(false);
        groupBox11.PerformLayout();
        tabCalibration.ResumeLayout(false);
        groupBox2.ResumeLayout(false);
        groupBox2.PerformLayout();
        tabColors.ResumeLayout(false);
        groupBox3.ResumeLayout(false);
        groupBox3.PerformLayout();
        tabRecoil.ResumeLayout(false);
        groupBox4.ResumeLayout(false);
        groupBox4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarRecoil)).EndInit();
        tabRestartDevice.ResumeLayout(false);
        tabRestartDevice.PerformLayout();
        panel1.ResumeLayout(false);
        panel3.ResumeLayout(false);
        panelGunViewPanel1.ResumeLayout(false);
        panelGunViewPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.controlsViewPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGunView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSensorView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo1)).EndInit();
        ForceFeedbackTabPage.ResumeLayout(false);
        groupBoxForceFeedbackVibrateForce.ResumeLayout(false);
        groupBoxForceFeedbackVibrateForce.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarForceFeedbackVibrateTriggerStrength)).EndInit();
        groupBoxForceFeedbackRecoilForce.ResumeLayout(false);
        groupBoxForceFeedbackRecoilForce.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarForceFeedbackRecoilTriggerStrength)).EndInit();
        panel4.ResumeLayout(false);
        tabControlForceFeedback.ResumeLayout(false);
        ForceFeedbackRecoilTabPage.ResumeLayout(false);
        groupBox5.ResumeLayout(false);
        groupBox5.PerformLayout();
        tabControlRecoilButtons.ResumeLayout(false);
        ForceFeedbackRecoilTriggerTabPage.ResumeLayout(false);
        ForceFeedbackRecoilTriggerTabPage.PerformLayout();
        groupBoxForceFeedbackRecoilRapidButtonFire.ResumeLayout(false);
        groupBoxForceFeedbackRecoilRapidButtonFire.PerformLayout();
        groupBoxForceFeedbackRecoilTriggerRate.ResumeLayout(false);
        groupBoxForceFeedbackRecoilTriggerRate.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarForceFeedbackRecoilTriggerRate)).EndInit();
        ForceFeedbackSmallButtonRecoilTabPage.ResumeLayout(false);
        groupBoxForceFeedbackRecoilSmallButtonRate.ResumeLayout(false);
        groupBoxForceFeedbackRecoilSmallButtonRate.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarForceFeedbackRecoilSmallButtonRate)).EndInit();
        ForceFeedbackLargeButtonRecoilTabPage.ResumeLayout(false);
        groupBoxForceFeedbackRecoilLargeButtonRate.ResumeLayout(false);
        groupBoxForceFeedbackRecoilLargeButtonRate.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarForceFeedbackRecoilLargeButtonRate)).EndInit();
        ForceFeedbackVibrateTabPage.ResumeLayout(false);
        groupBox20.ResumeLayout(false);
        groupBox20.PerformLayout();
        tabControl4.ResumeLayout(false);
        tabPage1.ResumeLayout(false);
        groupBoxForceFeedbackVibrateTriggerDuration.ResumeLayout(false);
        groupBoxForceFeedbackVibrateTriggerDuration.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarForceFeedbackVibrateTriggerDuration)).EndInit();
        tabPage2.ResumeLayout(false);
        groupBoxForceFeedbackVibrateSmallButtonDuration.ResumeLayout(false);
        groupBoxForceFeedbackVibrateSmallButtonDuration.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarForceFeedbackVibrateSmallButtonDuration)).EndInit();
        groupBoxForceFeedbackVibrateSmallButtonVibration.ResumeLayout(false);
        groupBoxForceFeedbackVibrateSmallButtonVibration.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarForceFeedbackVibrateSmallButtonStrength)).EndInit();
        tabPage3.ResumeLayout(false);
        groupBoxForceFeedbackVibrateLargeButtonDuration.ResumeLayout(false);
        groupBoxForceFeedbackVibrateLargeButtonDuration.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarForceFeedbackVibrateLargeButtonDuration)).EndInit();
        groupBoxForceFeedbackVibrateLargeButtonVibration.ResumeLayout(false);
        groupBoxForceFeedbackVibrateLargeButtonVibration.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBarForceFeedbackVibrateLargeButtonStrength)).EndInit();
        ForceFeedbackPurchaseTabPage.ResumeLayout(false);
        groupBox16.ResumeLayout(false);
        groupBox16.PerformLayout();
        tabRestartAimForrceOneDevice.ResumeLayout(false);
        tabRestartAimForrceOneDevice.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        GameHooksTabPage.ResumeLayout(false);
        GameHooksTabPage.PerformLayout();
        panel15.ResumeLayout(false);
        tabControlGameHooks.ResumeLayout(false);
        GameSettingsTabPage.ResumeLayout(false);
        tabControlGameHooksGameSettings.ResumeLayout(false);
        tabPageGameSettingsRecoil.ResumeLayout(false);
        tabPageGameSettingsRecoil.PerformLayout();
        tabControlGameHooksGameSettingsRecoil.ResumeLayout(false);
        tabPageGameSettingsRecoilRealTime.ResumeLayout(false);
        GameSettingsRecoilRealTimeGroupBox.ResumeLayout(false);
        gameSettingsRecoilRealTimeSettingsGroupBox.ResumeLayout(false);
        gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.ResumeLayout(false);
        gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar)).EndInit();
        tabPageGameSettingsRecoilControls.ResumeLayout(false);
        tabControlGameSettingsRecoil.ResumeLayout(false);
        tabPageGameSettingsRecoilRate.ResumeLayout(false);
        tabPageGameSettingsRecoilRate.PerformLayout();
        GameSettingsRecoilTriggerButtonGroupBox.ResumeLayout(false);
        GameSettingsRecoilTriggerButtonGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.GameSettingsRecoilControlsTriggerRateTrackBar)).EndInit();
        tabPageGameSettingsRecoilPower.ResumeLayout(false);
        GameSettingsRecoilPowerGroupBox.ResumeLayout(false);
        GameSettingsRecoilPowerGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.GameSettingsRecoilPowerTrackBar)).EndInit();
        tabPageGameSettingsNoAF1.ResumeLayout(false);
        groupBox22.ResumeLayout(false);
        groupBox22.PerformLayout();
        GameGunControlsTabPage.ResumeLayout(false);
        GamesGunControlsOverrideGroupBox.ResumeLayout(false);
        GamesGunControlsOverrideGroupBox.PerformLayout();
        GamesGunControlsNoAF1GroupBox.ResumeLayout(false);
        GamesGunControlsNoAF1GroupBox.PerformLayout();
        RealTimeOutputsTabPage.ResumeLayout(false);
        groupBox6.ResumeLayout(false);
        groupBox6.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        UtilitiesTabPage.ResumeLayout(false);
        utilitesTabControl.ResumeLayout(false);
        ControllerEnumerationTabPage.ResumeLayout(false);
        groupBox9.ResumeLayout(false);
        ControllerMapperTabControl.ResumeLayout(false);
        ControllersMiceTabPage.ResumeLayout(false);
        groupBox7.ResumeLayout(false);
        groupBox7.PerformLayout();
        ControllersJoystickTabPage.ResumeLayout(false);
        joystickTabControl.ResumeLayout(false);
        tabPage4.ResumeLayout(false);
        groupBox8.ResumeLayout(false);
        dInputToXInputMapperTabPage.ResumeLayout(false);
        DInputToXInputRemapperGroupBox.ResumeLayout(false);
        DInputToXInputRemapperGroupBox.PerformLayout();
        XIputPlayerFourPanel.ResumeLayout(false);
        XIputPlayerFourPanel.PerformLayout();
        XIputPlayerThreePanel.ResumeLayout(false);
        XIputPlayerThreePanel.PerformLayout();
        XIputPlayerTwoPanel.ResumeLayout(false);
        XIputPlayerTwoPanel.PerformLayout();
        XIputPlayerOnePanel.ResumeLayout(false);
        XIputPlayerOnePanel.PerformLayout();
        ControllersAboutTabPage.ResumeLayout(false);
        ControllersAboutTabPage.PerformLayout();
        AimForceOneTabPage.ResumeLayout(false);
        groupBox19.ResumeLayout(false);
        groupBox19.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RecoilTempSettingTrackBar)).EndInit();
        MameSettingsTabPage.ResumeLayout(false);
        groupBox21.ResumeLayout(false);
        groupBox21.PerformLayout();
        MameAutoConfigGroupBox.ResumeLayout(false);
        MameAutoConfigGroupBox.PerformLayout();
        MameAutoConfigPlayersTabControl.ResumeLayout(false);
        MameAutoConfigPlayer1TabPage.ResumeLayout(false);
        MameAutoConfigurationCustomPlayer1TabControl.ResumeLayout(false);
        MameAutoConfigLightGunPlayer1TabPage.ResumeLayout(false);
        MameAutoConfigLightGunPlayer1TabPage.PerformLayout();
        MameAutoConfigTrackballPlayer1TabPage.ResumeLayout(false);
        MameAutoConfigTrackballPlayer1TabPage.PerformLayout();
        MameAutoConfigSpinnerPlayer1TabPage.ResumeLayout(false);
        MameAutoConfigSpinnerPlayer1TabPage.PerformLayout();
        MameAutoConfigKeyboardPlayer1TabPage.ResumeLayout(false);
        MameAutoConfigKeyboardPlayer1TabPage.PerformLayout();
        MameAutoConfigJoystickPlayer1TabPage.ResumeLayout(false);
        MameAutoConfigJoystickPlayer1TabPage.PerformLayout();
        MameAutoConfigJoystickWheelPlayer1TabPage.ResumeLayout(false);
        MameAutoConfigJoystickWheelPlayer1TabPage.PerformLayout();
        MameAutoConfigPlayer2TabPage.ResumeLayout(false);
        MameAutoConfigurationCustomPlayer2TabControl.ResumeLayout(false);
        MameAutoConfigLightGunPlayer2TabPage.ResumeLayout(false);
        MameAutoConfigLightGunPlayer2TabPage.PerformLayout();
        MameAutoConfigTrackballPlayer2TabPage.ResumeLayout(false);
        MameAutoConfigTrackballPlayer2TabPage.PerformLayout();
        MameAutoConfigSpinnerPlayer2TabPage.ResumeLayout(false);
        MameAutoConfigSpinnerPlayer2TabPage.PerformLayout();
        MameAutoConfigKeyboardPlayer2TabPage.ResumeLayout(false);
        MameAutoConfigKeyboardPlayer2TabPage.PerformLayout();
        MameAutoConfigJoystickPlayer2TabPage.ResumeLayout(false);
        MameAutoConfigJoystickPlayer2TabPage.PerformLayout();
        MameAutoConfigPlayer3TabPage.ResumeLayout(false);
        MameAutoConfigurationCustomPlayer3TabControl.ResumeLayout(false);
        MameAutoConfigLightGunPlayer3TabPage.ResumeLayout(false);
        MameAutoConfigLightGunPlayer3TabPage.PerformLayout();
        MameAutoConfigTrackballPlayer3TabPage.ResumeLayout(false);
        MameAutoConfigTrackballPlayer3TabPage.PerformLayout();
        MameAutoConfigSpinnerPlayer3TabPage.ResumeLayout(false);
        MameAutoConfigSpinnerPlayer3TabPage.PerformLayout();
        MameAutoConfigKeyboardPlayer3TabPage.ResumeLayout(false);
        MameAutoConfigKeyboardPlayer3TabPage.PerformLayout();
        MameAutoConfigJoystickPlayer3TabPage.ResumeLayout(false);
        MameAutoConfigJoystickPlayer3TabPage.PerformLayout();
        MameAutoConfigPlayer4TabPage.ResumeLayout(false);
        MameAutoConfigurationCustomPlayer4TabControl.ResumeLayout(false);
        MameAutoConfigKeyboardPlayer4TabPage.ResumeLayout(false);
        MameAutoConfigKeyboardPlayer4TabPage.PerformLayout();
        MameAutoConfigJoystickPlayer4TabPage.ResumeLayout(false);
        MameAutoConfigJoystickPlayer4TabPage.PerformLayout();
        MameAutoConfigPlayer5TabPage.ResumeLayout(false);
        MameAutoConfigurationCustomPlayer5TabControl.ResumeLayout(false);
        MameAutoConfigKeyboardPlayer5TabPage.ResumeLayout(false);
        MameAutoConfigKeyboardPlayer5TabPage.PerformLayout();
        MameAutoConfigJoystickPlayer5TabPage.ResumeLayout(false);
        MameAutoConfigJoystickPlayer5TabPage.PerformLayout();
        MameAutoConfigPlayer6TabPage.ResumeLayout(false);
        MameAutoConfigurationCustomPlayer6TabControl.ResumeLayout(false);
        MameAutoConfigKeyboardPlayer6TabPage.ResumeLayout(false);
        MameAutoConfigKeyboardPlayer6TabPage.PerformLayout();
        MameAutoConfigJoystickPlayer6TabPage.ResumeLayout(false);
        MameAutoConfigJoystickPlayer6TabPage.PerformLayout();
        MameAutoConfigAdvancedTabPage.ResumeLayout(false);
        groupBox15.ResumeLayout(false);
        groupBox15.PerformLayout();
        groupBox10.ResumeLayout(false);
        groupBox10.PerformLayout();
        MameAutoConfigAboutTabPage.ResumeLayout(false);
        MameAutoConfigAboutTabPage.PerformLayout();
        SettingsTabPage.ResumeLayout(false);
        groupBox24.ResumeLayout(false);
        groupBox24.PerformLayout();
        groupBox23.ResumeLayout(false);
        groupBox23.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
        groupBoxRunAtStartup.ResumeLayout(false);
        groupBoxRunAtStartup.PerformLayout();
        UpdatesTabPage.ResumeLayout(false);
        groupBox18.ResumeLayout(false);
        groupBox18.PerformLayout();
        groupBox17.ResumeLayout(false);
        groupBox17.PerformLayout();
        aboutTabPage.ResumeLayout(false);
        aboutTabPage.PerformLayout();
        ResumeLayout(false);
    }
    #endregion
}
}
