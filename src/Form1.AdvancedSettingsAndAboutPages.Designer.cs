using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Mail;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the analog mapping grid, settings, updates and about tabs; resources supply
        /// pictureBox11's image.
        /// </summary>
        private void InitializeComponentPart17()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            groupBox10.Controls.Add(this.AdvancedAnalogGunToPaddleCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogGunToDialCheckBox);
            groupBox10.Controls.Add(this.label196);
            groupBox10.Controls.Add(this.AdvancedAnalogJoystickToGunCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogSpinnerToGunCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogJoystickToTrackballCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogSpinnerToTrackballCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogJoystickToJoystickCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogJoystickToAdStickCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogSpinnerToJoystickCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogJoystickToPaddleCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogSpinnerToAdStickCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogJoystickToDialCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogSpinnerToPaddleCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogSpinnerToDialCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogTrackballToGunCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogTrackballToTrackballCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogTrackballToJoystickCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogTrackballToAdStickCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogTrackballToPaddleCheckBox);
            groupBox10.Controls.Add(this.AdvancedAnalogTrackballToDialCheckBox);
            groupBox10.Controls.Add(this.label137);
            groupBox10.Controls.Add(this.label95);
            groupBox10.Controls.Add(this.label90);
            groupBox10.Location = new System.Drawing.Point(7, 19);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(549, 94);
            groupBox10.TabIndex = 44;
            groupBox10.TabStop = false;
            groupBox10.Text = "Analog Controller Mappings";
            // 
            // AdvancedAnalogGunToGunCheckBox
            // 
            this.AdvancedAnalogGunToGunCheckBox.AutoSize = true;
            this.AdvancedAnalogGunToGunCheckBox.Location = new System.Drawing.Point(456, 16);
            this.AdvancedAnalogGunToGunCheckBox.Name = "AdvancedAnalogGunToGunCheckBox";
            this.AdvancedAnalogGunToGunCheckBox.Size = new System.Drawing.Size(82, 19);
            this.AdvancedAnalogGunToGunCheckBox.TabIndex = 57;
            this.AdvancedAnalogGunToGunCheckBox.Text = "Lightgun";
            this.AdvancedAnalogGunToGunCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogGunToGunCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogGunToGunCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogGunToTrackballCheckBox
            // 
            this.AdvancedAnalogGunToTrackballCheckBox.AutoSize = true;
            this.AdvancedAnalogGunToTrackballCheckBox.Location = new System.Drawing.Point(389, 16);
            this.AdvancedAnalogGunToTrackballCheckBox.Name = "AdvancedAnalogGunToTrackballCheckBox";
            this.AdvancedAnalogGunToTrackballCheckBox.Size = new System.Drawing.Size(61, 19);
            this.AdvancedAnalogGunToTrackballCheckBox.TabIndex = 56;
            this.AdvancedAnalogGunToTrackballCheckBox.Text = "Track";
            this.AdvancedAnalogGunToTrackballCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogGunToTrackballCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogGunToTrackballCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogGunToJoystickCheckBox
            // 
            this.AdvancedAnalogGunToJoystickCheckBox.AutoSize = true;
            this.AdvancedAnalogGunToJoystickCheckBox.Location = new System.Drawing.Point(307, 16);
            this.AdvancedAnalogGunToJoystickCheckBox.Name = "AdvancedAnalogGunToJoystickCheckBox";
            this.AdvancedAnalogGunToJoystickCheckBox.Size = new System.Drawing.Size(76, 19);
            this.AdvancedAnalogGunToJoystickCheckBox.TabIndex = 55;
            this.AdvancedAnalogGunToJoystickCheckBox.Text = "Joystick";
            this.AdvancedAnalogGunToJoystickCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogGunToJoystickCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogGunToJoystickCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogGunToAdStickCheckBox
            // 
            this.AdvancedAnalogGunToAdStickCheckBox.AutoSize = true;
            this.AdvancedAnalogGunToAdStickCheckBox.Location = new System.Drawing.Point(226, 16);
            this.AdvancedAnalogGunToAdStickCheckBox.Name = "AdvancedAnalogGunToAdStickCheckBox";
            this.AdvancedAnalogGunToAdStickCheckBox.Size = new System.Drawing.Size(75, 19);
            this.AdvancedAnalogGunToAdStickCheckBox.TabIndex = 54;
            this.AdvancedAnalogGunToAdStickCheckBox.Text = "ADStick";
            this.AdvancedAnalogGunToAdStickCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogGunToAdStickCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogGunToAdStickCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogGunToPaddleCheckBox
            // 
            this.AdvancedAnalogGunToPaddleCheckBox.AutoSize = true;
            this.AdvancedAnalogGunToPaddleCheckBox.Location = new System.Drawing.Point(149, 16);
            this.AdvancedAnalogGunToPaddleCheckBox.Name = "AdvancedAnalogGunToPaddleCheckBox";
            this.AdvancedAnalogGunToPaddleCheckBox.Size = new System.Drawing.Size(71, 19);
            this.AdvancedAnalogGunToPaddleCheckBox.TabIndex = 53;
            this.AdvancedAnalogGunToPaddleCheckBox.Text = "Paddle";
            this.AdvancedAnalogGunToPaddleCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogGunToPaddleCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogGunToPaddleCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogGunToDialCheckBox
            // 
            this.AdvancedAnalogGunToDialCheckBox.AutoSize = true;
            this.AdvancedAnalogGunToDialCheckBox.Location = new System.Drawing.Point(91, 16);
            this.AdvancedAnalogGunToDialCheckBox.Name = "AdvancedAnalogGunToDialCheckBox";
            this.AdvancedAnalogGunToDialCheckBox.Size = new System.Drawing.Size(52, 19);
            this.AdvancedAnalogGunToDialCheckBox.TabIndex = 52;
            this.AdvancedAnalogGunToDialCheckBox.Text = "Dial";
            this.AdvancedAnalogGunToDialCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogGunToDialCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogGunToDialCheckBox_CheckedChanged);
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(4, 17);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(80, 15);
            this.label196.TabIndex = 51;
            this.label196.Text = "Light Guns:";
            // 
            // AdvancedAnalogJoystickToGunCheckBox
            // 
            this.AdvancedAnalogJoystickToGunCheckBox.AutoSize = true;
            this.AdvancedAnalogJoystickToGunCheckBox.Location = new System.Drawing.Point(456, 68);
            this.AdvancedAnalogJoystickToGunCheckBox.Name = "AdvancedAnalogJoystickToGunCheckBox";
            this.AdvancedAnalogJoystickToGunCheckBox.Size = new System.Drawing.Size(82, 19);
            this.AdvancedAnalogJoystickToGunCheckBox.TabIndex = 50;
            this.AdvancedAnalogJoystickToGunCheckBox.Text = "Lightgun";
            this.AdvancedAnalogJoystickToGunCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogJoystickToGunCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogJoystickToGunCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogSpinnerToGunCheckBox
            // 
            this.AdvancedAnalogSpinnerToGunCheckBox.AutoSize = true;
            this.AdvancedAnalogSpinnerToGunCheckBox.Location = new System.Drawing.Point(456, 50);
            this.AdvancedAnalogSpinnerToGunCheckBox.Name = "AdvancedAnalogSpinnerToGunCheckBox";
            this.AdvancedAnalogSpinnerToGunCheckBox.Size = new System.Drawing.Size(82, 19);
            this.AdvancedAnalogSpinnerToGunCheckBox.TabIndex = 15;
            this.AdvancedAnalogSpinnerToGunCheckBox.Text = "Lightgun";
            this.AdvancedAnalogSpinnerToGunCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogSpinnerToGunCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogSpinnerToGunCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogJoystickToTrackballCheckBox
            // 
            this.AdvancedAnalogJoystickToTrackballCheckBox.AutoSize = true;
            this.AdvancedAnalogJoystickToTrackballCheckBox.Location = new System.Drawing.Point(389, 68);
            this.AdvancedAnalogJoystickToTrackballCheckBox.Name = "AdvancedAnalogJoystickToTrackballCheckBox";
            this.AdvancedAnalogJoystickToTrackballCheckBox.Size = new System.Drawing.Size(61, 19);
            this.AdvancedAnalogJoystickToTrackballCheckBox.TabIndex = 49;
            this.AdvancedAnalogJoystickToTrackballCheckBox.Text = "Track";
            this.AdvancedAnalogJoystickToTrackballCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogJoystickToTrackballCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogJoystickToTrackballCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogSpinnerToTrackballCheckBox
            // 
            this.AdvancedAnalogSpinnerToTrackballCheckBox.AutoSize = true;
            this.AdvancedAnalogSpinnerToTrackballCheckBox.Location = new System.Drawing.Point(389, 50);
            this.AdvancedAnalogSpinnerToTrackballCheckBox.Name = "AdvancedAnalogSpinnerToTrackballCheckBox";
            this.AdvancedAnalogSpinnerToTrackballCheckBox.Size = new System.Drawing.Size(61, 19);
            this.AdvancedAnalogSpinnerToTrackballCheckBox.TabIndex = 14;
            this.AdvancedAnalogSpinnerToTrackballCheckBox.Text = "Track";
            this.AdvancedAnalogSpinnerToTrackballCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogSpinnerToTrackballCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogSpinnerToTrackballCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogJoystickToJoystickCheckBox
            // 
            this.AdvancedAnalogJoystickToJoystickCheckBox.AutoSize = true;
            this.AdvancedAnalogJoystickToJoystickCheckBox.Location = new System.Drawing.Point(307, 68);
            this.AdvancedAnalogJoystickToJoystickCheckBox.Name = "AdvancedAnalogJoystickToJoystickCheckBox";
            this.AdvancedAnalogJoystickToJoystickCheckBox.Size = new System.Drawing.Size(76, 19);
            this.AdvancedAnalogJoystickToJoystickCheckBox.TabIndex = 48;
            this.AdvancedAnalogJoystickToJoystickCheckBox.Text = "Joystick";
            this.AdvancedAnalogJoystickToJoystickCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogJoystickToJoystickCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogJoystickToJoystickCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogJoystickToAdStickCheckBox
            // 
            this.AdvancedAnalogJoystickToAdStickCheckBox.AutoSize = true;
            this.AdvancedAnalogJoystickToAdStickCheckBox.Location = new System.Drawing.Point(226, 68);
            this.AdvancedAnalogJoystickToAdStickCheckBox.Name = "AdvancedAnalogJoystickToAdStickCheckBox";
            this.AdvancedAnalogJoystickToAdStickCheckBox.Size = new System.Drawing.Size(75, 19);
            this.AdvancedAnalogJoystickToAdStickCheckBox.TabIndex = 47;
            this.AdvancedAnalogJoystickToAdStickCheckBox.Text = "ADStick";
            this.AdvancedAnalogJoystickToAdStickCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogJoystickToAdStickCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogJoystickToAdStickCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogSpinnerToJoystickCheckBox
            // 
            this.AdvancedAnalogSpinnerToJoystickCheckBox.AutoSize = true;
            this.AdvancedAnalogSpinnerToJoystickCheckBox.Location = new System.Drawing.Point(307, 50);
            this.AdvancedAnalogSpinnerToJoystickCheckBox.Name = "AdvancedAnalogSpinnerToJoystickCheckBox";
            this.AdvancedAnalogSpinnerToJoystickCheckBox.Size = new System.Drawing.Size(76, 19);
            this.AdvancedAnalogSpinnerToJoystickCheckBox.TabIndex = 13;
            this.AdvancedAnalogSpinnerToJoystickCheckBox.Text = "Joystick";
            this.AdvancedAnalogSpinnerToJoystickCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogSpinnerToJoystickCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogSpinnerToJoystickCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogJoystickToPaddleCheckBox
            // 
            this.AdvancedAnalogJoystickToPaddleCheckBox.AutoSize = true;
            this.AdvancedAnalogJoystickToPaddleCheckBox.Location = new System.Drawing.Point(149, 68);
            this.AdvancedAnalogJoystickToPaddleCheckBox.Name = "AdvancedAnalogJoystickToPaddleCheckBox";
            this.AdvancedAnalogJoystickToPaddleCheckBox.Size = new System.Drawing.Size(71, 19);
            this.AdvancedAnalogJoystickToPaddleCheckBox.TabIndex = 46;
            this.AdvancedAnalogJoystickToPaddleCheckBox.Text = "Paddle";
            this.AdvancedAnalogJoystickToPaddleCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogJoystickToPaddleCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogJoystickToPaddleCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogSpinnerToAdStickCheckBox
            // 
            this.AdvancedAnalogSpinnerToAdStickCheckBox.AutoSize = true;
            this.AdvancedAnalogSpinnerToAdStickCheckBox.Location = new System.Drawing.Point(226, 50);
            this.AdvancedAnalogSpinnerToAdStickCheckBox.Name = "AdvancedAnalogSpinnerToAdStickCheckBox";
            this.AdvancedAnalogSpinnerToAdStickCheckBox.Size = new System.Drawing.Size(75, 19);
            this.AdvancedAnalogSpinnerToAdStickCheckBox.TabIndex = 12;
            this.AdvancedAnalogSpinnerToAdStickCheckBox.Text = "ADStick";
            this.AdvancedAnalogSpinnerToAdStickCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogSpinnerToAdStickCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogSpinnerToAdStickCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogJoystickToDialCheckBox
            // 
            this.AdvancedAnalogJoystickToDialCheckBox.AutoSize = true;
            this.AdvancedAnalogJoystickToDialCheckBox.Location = new System.Drawing.Point(91, 68);
            this.AdvancedAnalogJoystickToDialCheckBox.Name = "AdvancedAnalogJoystickToDialCheckBox";
            this.AdvancedAnalogJoystickToDialCheckBox.Size = new System.Drawing.Size(52, 19);
            this.AdvancedAnalogJoystickToDialCheckBox.TabIndex = 45;
            this.AdvancedAnalogJoystickToDialCheckBox.Text = "Dial";
            this.AdvancedAnalogJoystickToDialCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogJoystickToDialCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogJoystickToDialCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogSpinnerToPaddleCheckBox
            // 
            this.AdvancedAnalogSpinnerToPaddleCheckBox.AutoSize = true;
            this.AdvancedAnalogSpinnerToPaddleCheckBox.Location = new System.Drawing.Point(149, 50);
            this.AdvancedAnalogSpinnerToPaddleCheckBox.Name = "AdvancedAnalogSpinnerToPaddleCheckBox";
            this.AdvancedAnalogSpinnerToPaddleCheckBox.Size = new System.Drawing.Size(71, 19);
            this.AdvancedAnalogSpinnerToPaddleCheckBox.TabIndex = 11;
            this.AdvancedAnalogSpinnerToPaddleCheckBox.Text = "Paddle";
            this.AdvancedAnalogSpinnerToPaddleCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogSpinnerToPaddleCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogSpinnerToPaddleCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogSpinnerToDialCheckBox
            // 
            this.AdvancedAnalogSpinnerToDialCheckBox.AutoSize = true;
            this.AdvancedAnalogSpinnerToDialCheckBox.Location = new System.Drawing.Point(91, 50);
            this.AdvancedAnalogSpinnerToDialCheckBox.Name = "AdvancedAnalogSpinnerToDialCheckBox";
            this.AdvancedAnalogSpinnerToDialCheckBox.Size = new System.Drawing.Size(52, 19);
            this.AdvancedAnalogSpinnerToDialCheckBox.TabIndex = 10;
            this.AdvancedAnalogSpinnerToDialCheckBox.Text = "Dial";
            this.AdvancedAnalogSpinnerToDialCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogSpinnerToDialCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogSpinnerToDialCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogTrackballToGunCheckBox
            // 
            this.AdvancedAnalogTrackballToGunCheckBox.AutoSize = true;
            this.AdvancedAnalogTrackballToGunCheckBox.Location = new System.Drawing.Point(456, 33);
            this.AdvancedAnalogTrackballToGunCheckBox.Name = "AdvancedAnalogTrackballToGunCheckBox";
            this.AdvancedAnalogTrackballToGunCheckBox.Size = new System.Drawing.Size(82, 19);
            this.AdvancedAnalogTrackballToGunCheckBox.TabIndex = 9;
            this.AdvancedAnalogTrackballToGunCheckBox.Text = "Lightgun";
            this.AdvancedAnalogTrackballToGunCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogTrackballToGunCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogTrackballToGunCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogTrackballToTrackballCheckBox
            // 
            this.AdvancedAnalogTrackballToTrackballCheckBox.AutoSize = true;
            this.AdvancedAnalogTrackballToTrackballCheckBox.Location = new System.Drawing.Point(389, 33);
            this.AdvancedAnalogTrackballToTrackballCheckBox.Name = "AdvancedAnalogTrackballToTrackballCheckBox";
            this.AdvancedAnalogTrackballToTrackballCheckBox.Size = new System.Drawing.Size(61, 19);
            this.AdvancedAnalogTrackballToTrackballCheckBox.TabIndex = 8;
            this.AdvancedAnalogTrackballToTrackballCheckBox.Text = "Track";
            this.AdvancedAnalogTrackballToTrackballCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogTrackballToTrackballCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogTrackballToTrackballCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogTrackballToJoystickCheckBox
            // 
            this.AdvancedAnalogTrackballToJoystickCheckBox.AutoSize = true;
            this.AdvancedAnalogTrackballToJoystickCheckBox.Location = new System.Drawing.Point(307, 33);
            this.AdvancedAnalogTrackballToJoystickCheckBox.Name = "AdvancedAnalogTrackballToJoystickCheckBox";
            this.AdvancedAnalogTrackballToJoystickCheckBox.Size = new System.Drawing.Size(76, 19);
            this.AdvancedAnalogTrackballToJoystickCheckBox.TabIndex = 7;
            this.AdvancedAnalogTrackballToJoystickCheckBox.Text = "Joystick";
            this.AdvancedAnalogTrackballToJoystickCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogTrackballToJoystickCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogTrackballToJoystickCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogTrackballToAdStickCheckBox
            // 
            this.AdvancedAnalogTrackballToAdStickCheckBox.AutoSize = true;
            this.AdvancedAnalogTrackballToAdStickCheckBox.Location = new System.Drawing.Point(226, 33);
            this.AdvancedAnalogTrackballToAdStickCheckBox.Name = "AdvancedAnalogTrackballToAdStickCheckBox";
            this.AdvancedAnalogTrackballToAdStickCheckBox.Size = new System.Drawing.Size(75, 19);
            this.AdvancedAnalogTrackballToAdStickCheckBox.TabIndex = 6;
            this.AdvancedAnalogTrackballToAdStickCheckBox.Text = "ADStick";
            this.AdvancedAnalogTrackballToAdStickCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogTrackballToAdStickCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogTrackballToAdStickCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogTrackballToPaddleCheckBox
            // 
            this.AdvancedAnalogTrackballToPaddleCheckBox.AutoSize = true;
            this.AdvancedAnalogTrackballToPaddleCheckBox.Location = new System.Drawing.Point(149, 33);
            this.AdvancedAnalogTrackballToPaddleCheckBox.Name = "AdvancedAnalogTrackballToPaddleCheckBox";
            this.AdvancedAnalogTrackballToPaddleCheckBox.Size = new System.Drawing.Size(71, 19);
            this.AdvancedAnalogTrackballToPaddleCheckBox.TabIndex = 5;
            this.AdvancedAnalogTrackballToPaddleCheckBox.Text = "Paddle";
            this.AdvancedAnalogTrackballToPaddleCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogTrackballToPaddleCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogTrackballToPaddleCheckBox_CheckedChanged);
            // 
            // AdvancedAnalogTrackballToDialCheckBox
            // 
            this.AdvancedAnalogTrackballToDialCheckBox.AutoSize = true;
            this.AdvancedAnalogTrackballToDialCheckBox.Location = new System.Drawing.Point(91, 33);
            this.AdvancedAnalogTrackballToDialCheckBox.Name = "AdvancedAnalogTrackballToDialCheckBox";
            this.AdvancedAnalogTrackballToDialCheckBox.Size = new System.Drawing.Size(52, 19);
            this.AdvancedAnalogTrackballToDialCheckBox.TabIndex = 4;
            this.AdvancedAnalogTrackballToDialCheckBox.Text = "Dial";
            this.AdvancedAnalogTrackballToDialCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedAnalogTrackballToDialCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedAnalogTrackballToDialCheckBox_CheckedChanged);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(16, 69);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(68, 15);
            this.label137.TabIndex = 3;
            this.label137.Text = "Joysticks:";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(16, 51);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(68, 15);
            this.label95.TabIndex = 1;
            this.label95.Text = "Spinners:";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(7, 34);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(77, 15);
            this.label90.TabIndex = 0;
            this.label90.Text = "Trackballs:";
            // 
            // MameAutoConfigAboutTabPage
            // 
            this.MameAutoConfigAboutTabPage.BackColor = System.Drawing.Color.DarkGray;
            this.MameAutoConfigAboutTabPage.Controls.Add(this.MameDownloadLinkLabel);
            this.MameAutoConfigAboutTabPage.Controls.Add(this.label165);
            this.MameAutoConfigAboutTabPage.Controls.Add(this.label8);
            this.MameAutoConfigAboutTabPage.Controls.Add(this.label9);
            this.MameAutoConfigAboutTabPage.Controls.Add(this.label62);
            this.MameAutoConfigAboutTabPage.Controls.Add(this.label72);
            this.MameAutoConfigAboutTabPage.Controls.Add(this.label68);
            this.MameAutoConfigAboutTabPage.Controls.Add(this.label70);
            this.MameAutoConfigAboutTabPage.Controls.Add(this.label69);
            this.MameAutoConfigAboutTabPage.Location = new System.Drawing.Point(4, 24);
            this.MameAutoConfigAboutTabPage.Name = "MameAutoConfigAboutTabPage";
            this.MameAutoConfigAboutTabPage.Size = new System.Drawing.Size(563, 174);
            this.MameAutoConfigAboutTabPage.TabIndex = 6;
            this.MameAutoConfigAboutTabPage.Text = "About";
            // 
            // MameDownloadLinkLabel
            // 
            this.MameDownloadLinkLabel.AutoSize = true;
            this.MameDownloadLinkLabel.Location = new System.Drawing.Point(260, 114);
            this.MameDownloadLinkLabel.Name = "MameDownloadLinkLabel";
            this.MameDownloadLinkLabel.Size = new System.Drawing.Size(282, 15);
            this.MameDownloadLinkLabel.TabIndex = 14;
            this.MameDownloadLinkLabel.TabStop = true;
            this.MameDownloadLinkLabel.Text = "MAMEUIFX64 No Nag! Raw Inputs (v0.171)";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(12, 114);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(252, 15);
            this.label165.TabIndex = 13;
            this.label165.Text = "- This tool was verified working using: ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(215, 15);
            this.label8.TabIndex = 12;
            this.label8.Text = "MAME Controller Mapping Utility";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(539, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "- Automatically configures controller defaults for keyboard, guns, mice and joyst" +
    "icks";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(12, 146);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(528, 15);
            this.label62.TabIndex = 5;
            this.label62.Text = "Note: This modifies your mame.ini config file and loads our custom controller fil" +
    "e.";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(12, 99);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(483, 15);
            this.label72.TabIndex = 10;
            this.label72.Text = "- This automatically configures x,y movements and buttons for each player.";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(12, 54);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(312, 15);
            this.label68.TabIndex = 7;
            this.label68.Text = "- No more MAME controller ID switching issues.";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(12, 84);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(492, 15);
            this.label70.TabIndex = 9;
            this.label70.Text = "- Plug\'n Pay. No additional game controller mappings are needed in MAME.";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(12, 69);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(469, 15);
            this.label69.TabIndex = 8;
            this.label69.Text = "- Player one always maps to Gun1; Player two always maps to Gun2; etc.";
            // 
            // EnableMameAutoConfigCheckBox
            // 
            this.EnableMameAutoConfigCheckBox.AutoSize = true;
            this.EnableMameAutoConfigCheckBox.Location = new System.Drawing.Point(11, 22);
            this.EnableMameAutoConfigCheckBox.Name = "EnableMameAutoConfigCheckBox";
            this.EnableMameAutoConfigCheckBox.Size = new System.Drawing.Size(71, 19);
            this.EnableMameAutoConfigCheckBox.TabIndex = 1;
            this.EnableMameAutoConfigCheckBox.Text = "Enable";
            this.EnableMameAutoConfigCheckBox.UseVisualStyleBackColor = true;
            this.EnableMameAutoConfigCheckBox.CheckedChanged += new System.EventHandler(this.EnableMameIdRemapperCheckBox_CheckedChanged);
            // 
            // SettingsTabPage
            // 
            this.SettingsTabPage.BackColor = System.Drawing.Color.Silver;
            this.SettingsTabPage.Controls.Add(this.groupBox24);
            this.SettingsTabPage.Controls.Add(this.groupBox23);
            this.SettingsTabPage.Controls.Add(this.groupBoxRunAtStartup);
            this.SettingsTabPage.Location = new System.Drawing.Point(4, 30);
            this.SettingsTabPage.Name = "SettingsTabPage";
            this.SettingsTabPage.Size = new System.Drawing.Size(637, 426);
            this.SettingsTabPage.TabIndex = 6;
            this.SettingsTabPage.Text = "Settings";
            // 
            // groupBox24
            // 
            this.groupBox24.BackColor = System.Drawing.Color.Silver;
            this.groupBox24.Controls.Add(this.EnableDebugLogsCheckBox);
            this.groupBox24.Location = new System.Drawing.Point(8, 70);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(604, 61);
            this.groupBox24.TabIndex = 20;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Debug Mode (v1.0)";
            // 
            // EnableDebugLogsCheckBox
            // 
            this.EnableDebugLogsCheckBox.AutoSize = true;
            this.EnableDebugLogsCheckBox.Location = new System.Drawing.Point(9, 25);
            this.EnableDebugLogsCheckBox.Name = "EnableDebugLogsCheckBox";
            this.EnableDebugLogsCheckBox.Size = new System.Drawing.Size(152, 19);
            this.EnableDebugLogsCheckBox.TabIndex = 0;
            this.EnableDebugLogsCheckBox.Text = "Enable Debug Logs";
            this.EnableDebugLogsCheckBox.UseVisualStyleBackColor = true;
            this.EnableDebugLogsCheckBox.CheckedChanged += new System.EventHandler(this.EnableDebugLogsCheckBox_CheckedChanged);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label58);
            this.groupBox23.Controls.Add(this.label358);
            this.groupBox23.Controls.Add(this.button6);
            this.groupBox23.Controls.Add(this.label355);
            this.groupBox23.Controls.Add(this.AimForceOneRecoilModeOffRadioButton);
            this.groupBox23.Controls.Add(this.AimForceOneRecoilModeNightRadioButton);
            this.groupBox23.Controls.Add(this.textBox25);
            this.groupBox23.Controls.Add(this.AimForceOneRecoilModeNormalRadioButton);
            this.groupBox23.Controls.Add(this.trackBar1);
            this.groupBox23.Controls.Add(this.pictureBox11);
            this.groupBox23.Location = new System.Drawing.Point(8, 137);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(604, 107);
            this.groupBox23.TabIndex = 19;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Aim-Force One Recoil Mode";
            this.groupBox23.Visible = false;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Silver;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(392, 35);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(37, 15);
            this.label58.TabIndex = 65;
            this.label58.Text = "High";
            // 
            // label358
            // 
            this.label358.AutoSize = true;
            this.label358.Location = new System.Drawing.Point(222, 18);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(170, 15);
            this.label358.TabIndex = 85;
            this.label358.Text = "Night Mode Recoil Power";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(448, 20);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(150, 23);
            this.button6.TabIndex = 84;
            this.button6.Text = "Apply Changes";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // label355
            // 
            this.label355.AutoSize = true;
            this.label355.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label355.Location = new System.Drawing.Point(190, 35);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(33, 15);
            this.label355.TabIndex = 64;
            this.label355.Text = "Low";
            // 
            // AimForceOneRecoilModeOffRadioButton
            // 
            this.AimForceOneRecoilModeOffRadioButton.AutoSize = true;
            this.AimForceOneRecoilModeOffRadioButton.Location = new System.Drawing.Point(10, 75);
            this.AimForceOneRecoilModeOffRadioButton.Name = "AimForceOneRecoilModeOffRadioButton";
            this.AimForceOneRecoilModeOffRadioButton.Size = new System.Drawing.Size(43, 19);
            this.AimForceOneRecoilModeOffRadioButton.TabIndex = 17;
            this.AimForceOneRecoilModeOffRadioButton.Text = "Off";
            this.AimForceOneRecoilModeOffRadioButton.UseVisualStyleBackColor = true;
            this.AimForceOneRecoilModeOffRadioButton.CheckedChanged += new System.EventHandler(this.AimForceOneRecoilModeOffRadioButton_CheckedChanged);
            // 
            // AimForceOneRecoilModeNightRadioButton
            // 
            this.AimForceOneRecoilModeNightRadioButton.AutoSize = true;
            this.AimForceOneRecoilModeNightRadioButton.Location = new System.Drawing.Point(9, 49);
            this.AimForceOneRecoilModeNightRadioButton.Name = "AimForceOneRecoilModeNightRadioButton";
            this.AimForceOneRecoilModeNightRadioButton.Size = new System.Drawing.Size(99, 19);
            this.AimForceOneRecoilModeNightRadioButton.TabIndex = 14;
            this.AimForceOneRecoilModeNightRadioButton.Text = "Night Mode";
            this.AimForceOneRecoilModeNightRadioButton.UseVisualStyleBackColor = true;
            this.AimForceOneRecoilModeNightRadioButton.CheckedChanged += new System.EventHandler(this.AimForceOneRecoilModeNightRadioButton_CheckedChanged);
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(154, 47);
            this.textBox25.MaxLength = 3;
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(32, 21);
            this.textBox25.TabIndex = 71;
            this.textBox25.Text = "128";
            // 
            // AimForceOneRecoilModeNormalRadioButton
            // 
            this.AimForceOneRecoilModeNormalRadioButton.AutoSize = true;
            this.AimForceOneRecoilModeNormalRadioButton.Checked = true;
            this.AimForceOneRecoilModeNormalRadioButton.Location = new System.Drawing.Point(10, 24);
            this.AimForceOneRecoilModeNormalRadioButton.Name = "AimForceOneRecoilModeNormalRadioButton";
            this.AimForceOneRecoilModeNormalRadioButton.Size = new System.Drawing.Size(112, 19);
            this.AimForceOneRecoilModeNormalRadioButton.TabIndex = 15;
            this.AimForceOneRecoilModeNormalRadioButton.TabStop = true;
            this.AimForceOneRecoilModeNormalRadioButton.Text = "Normal Mode";
            this.AimForceOneRecoilModeNormalRadioButton.UseVisualStyleBackColor = true;
            this.AimForceOneRecoilModeNormalRadioButton.CheckedChanged += new System.EventHandler(this.AimForceOneRecoilModeNormalRadioButton_CheckedChanged);
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.BackColor = System.Drawing.Color.Silver;
            this.trackBar1.Location = new System.Drawing.Point(189, 50);
            this.trackBar1.Margin = new System.Windows.Forms.Padding(0);
            this.trackBar1.Maximum = 32;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(243, 28);
            this.trackBar1.TabIndex = 70;
            this.trackBar1.Value = 4;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.InitialImage = null;
            this.pictureBox11.Location = new System.Drawing.Point(189, 70);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(240, 14);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 67;
            this.pictureBox11.TabStop = false;
            // 
            // groupBoxRunAtStartup
            // 
            this.groupBoxRunAtStartup.BackColor = System.Drawing.Color.Silver;
            this.groupBoxRunAtStartup.Controls.Add(this.AtStartupLaunchUtilityCheckBox);
            this.groupBoxRunAtStartup.Location = new System.Drawing.Point(8, 3);
            this.groupBoxRunAtStartup.Name = "groupBoxRunAtStartup";
            this.groupBoxRunAtStartup.Size = new System.Drawing.Size(604, 61);
            this.groupBoxRunAtStartup.TabIndex = 18;
            this.groupBoxRunAtStartup.TabStop = false;
            this.groupBoxRunAtStartup.Text = "System Startup";
            // 
            // AtStartupLaunchUtilityCheckBox
            // 
            this.AtStartupLaunchUtilityCheckBox.AutoSize = true;
            this.AtStartupLaunchUtilityCheckBox.Location = new System.Drawing.Point(9, 25);
            this.AtStartupLaunchUtilityCheckBox.Name = "AtStartupLaunchUtilityCheckBox";
            this.AtStartupLaunchUtilityCheckBox.Size = new System.Drawing.Size(295, 19);
            this.AtStartupLaunchUtilityCheckBox.TabIndex = 0;
            this.AtStartupLaunchUtilityCheckBox.Text = "Launch VelvaLix In Taskbar";
            this.AtStartupLaunchUtilityCheckBox.UseVisualStyleBackColor = true;
            this.AtStartupLaunchUtilityCheckBox.CheckedChanged += new System.EventHandler(this.AtStartupLaunchUtilityCheckBox_CheckedChanged);
            // 
            // UpdatesTabPage
            // 
            this.UpdatesTabPage.BackColor = System.Drawing.Color.Silver;
            this.UpdatesTabPage.Controls.Add(this.groupBox18);
            this.UpdatesTabPage.Controls.Add(this.groupBox17);
            this.UpdatesTabPage.Controls.Add(this.launchAimtrakFirmwareUploaderButton);
            this.UpdatesTabPage.Location = new System.Drawing.Point(4, 30);
            this.UpdatesTabPage.Name = "UpdatesTabPage";
            this.UpdatesTabPage.Size = new System.Drawing.Size(637, 426);
            this.UpdatesTabPage.TabIndex = 5;
            this.UpdatesTabPage.Text = "Updates";
            // 
            // groupBox18
            // 
            this.groupBox18.BackColor = System.Drawing.Color.Silver;
            this.groupBox18.Controls.Add(this.DownloadSoftwareUpdatesButton);
            this.groupBox18.Controls.Add(this.VelvaLixSoftwareLabel);
            this.groupBox18.Controls.Add(this.CheckForSoftwareUpdatesButton);
            this.groupBox18.Location = new System.Drawing.Point(8, 3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(604, 61);
            this.groupBox18.TabIndex = 20;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Software";
            // 
            // DownloadSoftwareUpdatesButton
            // 
            this.DownloadSoftwareUpdatesButton.Enabled = false;
            this.DownloadSoftwareUpdatesButton.Location = new System.Drawing.Point(448, 22);
            this.DownloadSoftwareUpdatesButton.Name = "DownloadSoftwareUpdatesButton";
            this.DownloadSoftwareUpdatesButton.Size = new System.Drawing.Size(150, 23);
            this.DownloadSoftwareUpdatesButton.TabIndex = 20;
            this.DownloadSoftwareUpdatesButton.Text = "Download";
            this.DownloadSoftwareUpdatesButton.UseVisualStyleBackColor = true;
            this.DownloadSoftwareUpdatesButton.Click += new System.EventHandler(this.DownloadSoftwareUpdatesButton_Click);
            // 
            // VelvaLixSoftwareLabel
            // 
            this.VelvaLixSoftwareLabel.AutoSize = true;
            this.VelvaLixSoftwareLabel.Location = new System.Drawing.Point(5, 26);
            this.VelvaLixSoftwareLabel.Name = "VelvaLixSoftwareLabel";
            this.VelvaLixSoftwareLabel.Size = new System.Drawing.Size(158, 15);
            this.VelvaLixSoftwareLabel.TabIndex = 0;
            this.VelvaLixSoftwareLabel.Text = "VelvaLix:";
            // 
            // CheckForSoftwareUpdatesButton
            // 
            this.CheckForSoftwareUpdatesButton.Location = new System.Drawing.Point(292, 22);
            this.CheckForSoftwareUpdatesButton.Name = "CheckForSoftwareUpdatesButton";
            this.CheckForSoftwareUpdatesButton.Size = new System.Drawing.Size(150, 23);
            this.CheckForSoftwareUpdatesButton.TabIndex = 19;
            this.CheckForSoftwareUpdatesButton.Text = "Check for Updates";
            this.CheckForSoftwareUpdatesButton.UseVisualStyleBackColor = true;
            this.CheckForSoftwareUpdatesButton.Click += new System.EventHandler(this.CheckForSoftwareUpdatesButton_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.BackColor = System.Drawing.Color.Silver;
            this.groupBox17.Controls.Add(this.launchAimtrakFirmwareInstallDriverButton);
            this.groupBox17.Controls.Add(this.label337);
            this.groupBox17.Location = new System.Drawing.Point(8, 70);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(604, 62);
            this.groupBox17.TabIndex = 18;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Firmware";
            // 
            // launchAimtrakFirmwareInstallDriverButton
            // 
            this.launchAimtrakFirmwareInstallDriverButton.Location = new System.Drawing.Point(448, 20);
            this.launchAimtrakFirmwareInstallDriverButton.Name = "launchAimtrakFirmwareInstallDriverButton";
            this.launchAimtrakFirmwareInstallDriverButton.Size = new System.Drawing.Size(150, 23);
            this.launchAimtrakFirmwareInstallDriverButton.TabIndex = 2;
            this.launchAimtrakFirmwareInstallDriverButton.Text = "Install Driver";
            this.launchAimtrakFirmwareInstallDriverButton.UseVisualStyleBackColor = true;
            this.launchAimtrakFirmwareInstallDriverButton.Click += new System.EventHandler(this.launchAimtrakFirmwareInstallDriverButton_Click);
            // 
            // label337
            // 
            this.label337.AutoSize = true;
            this.label337.Location = new System.Drawing.Point(5, 26);
            this.label337.Name = "label337";
            this.label337.Size = new System.Drawing.Size(186, 15);
            this.label337.TabIndex = 0;
            this.label337.Text = "Aimtrak Firmware Uploader:";
            // 
            // launchAimtrakFirmwareUploaderButton
            // 
            this.launchAimtrakFirmwareUploaderButton.Location = new System.Drawing.Point(456, 192);
            this.launchAimtrakFirmwareUploaderButton.Name = "launchAimtrakFirmwareUploaderButton";
            this.launchAimtrakFirmwareUploaderButton.Size = new System.Drawing.Size(150, 23);
            this.launchAimtrakFirmwareUploaderButton.TabIndex = 1;
            this.launchAimtrakFirmwareUploaderButton.Text = "Launch";
            this.launchAimtrakFirmwareUploaderButton.UseVisualStyleBackColor = true;
            this.launchAimtrakFirmwareUploaderButton.Visible = false;
            this.launchAimtrakFirmwareUploaderButton.Click += new System.EventHandler(this.launchAimtrakFirmwareUploaderButton_Click);
            // 
            // aboutTabPage
            // 
            this.aboutTabPage.BackColor = System.Drawing.Color.Silver;
            this.aboutTabPage.Controls.Add(this.checkBox7);
            this.aboutTabPage.Controls.Add(this.softwareAgreementRichTextBox);
            this.aboutTabPage.Controls.Add(this.branoLixLinkLabel);
            this.aboutTabPage.Controls.Add(this.label59);
            this.aboutTabPage.Controls.Add(this.aboutLabel);
            this.aboutTabPage.Location = new System.Drawing.Point(4, 30);
            this.aboutTabPage.Name = "aboutTabPage";
            this.aboutTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.aboutTabPage.Size = new System.Drawing.Size(637, 426);
            this.aboutTabPage.TabIndex = 1;
            this.aboutTabPage.Text = "About";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox7.Enabled = false;
            this.checkBox7.Location = new System.Drawing.Point(173, 355);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(302, 19);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.Text = "Agree To The End-User License Agreement";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // softwareAgreementRichTextBox
            // 
            this.softwareAgreementRichTextBox.Location = new System.Drawing.Point(68, 131);
            this.softwareAgreementRichTextBox.Name = "softwareAgreementRichTextBox";
            this.softwareAgreementRichTextBox.ReadOnly = true;
            this.softwareAgreementRichTextBox.Size = new System.Drawing.Size(502, 209);
            this.softwareAgreementRichTextBox.TabIndex = 4;
            this.softwareAgreementRichTextBox.Text = "";
            // 
            // branoLixLinkLabel
            // 
            this.branoLixLinkLabel.AutoSize = true;
            this.branoLixLinkLabel.Location = new System.Drawing.Point(236, 84);
            this.branoLixLinkLabel.Name = "branoLixLinkLabel";
            this.branoLixLinkLabel.Size = new System.Drawing.Size(149, 15);
            this.branoLixLinkLabel.TabIndex = 3;
            this.branoLixLinkLabel.TabStop = true;
            this.branoLixLinkLabel.Text = "www.lightgun-store.example";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(246, 60);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(126, 15);
            this.label59.TabIndex = 2;
            this.label59.Text = "All rights reserved.";
            // 
            // aboutLabel
            // 
            this.aboutLabel.AutoSize = true;
            this.aboutLabel.Location = new System.Drawing.Point(204, 36);
            this.aboutLabel.Name = "aboutLabel";
            this.aboutLabel.Size = new System.Drawing.Size(219, 15);
            this.aboutLabel.TabIndex = 1;
            this.aboutLabel.Text = "© 2020 Example Vendor Co.";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(238, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 21);
            this.button1.TabIndex = 25;
            this.button1.Text = "Default";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "5 Seconds",
            "10 Seconds",
            "15 Seconds",
            "20 Seconds",
            "30 Seconds",
            "40 Seconds",
            "50 Seconds",
            "60 Seconds"});
            this.comboBox1.Location = new System.Drawing.Point(130, 217);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(113, 21);
            this.comboBox1.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(53, 218);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Cal Delay:";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8",
            "--------"});
            this.comboBox2.Location = new System.Drawing.Point(196, 126);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(91, 21);
            this.comboBox2.TabIndex = 14;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8",
            "--------"});
            this.comboBox3.Location = new System.Drawing.Point(196, 99);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(91, 21);
            this.comboBox3.TabIndex = 14;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(292, 128);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 22;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(292, 101);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 21;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(178, 128);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 20;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(178, 101);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 19;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(282, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 15);
            this.label15.TabIndex = 18;
            this.label15.Text = "Cal";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(168, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 15);
            this.label16.TabIndex = 17;
            this.label16.Text = "Cal";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(292, 76);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 16;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(178, 76);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 15;
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(203, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 15);
            this.label17.TabIndex = 14;
            this.label17.Text = "Off-Screen";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8"});
            this.comboBox4.Location = new System.Drawing.Point(196, 73);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(91, 21);
            this.comboBox4.TabIndex = 13;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(87, 55);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 15);
            this.label18.TabIndex = 12;
            this.label18.Text = "On-Screen";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(59, 18);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(173, 21);
            this.comboBox5.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(6, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 15);
            this.label19.TabIndex = 9;
            this.label19.Text = "Profile:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(52, 191);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(66, 15);
            this.label20.TabIndex = 8;
            this.label20.Text = "Tracking:";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "Absolute Mouse",
            "Joystick"});
            this.comboBox6.Location = new System.Drawing.Point(130, 190);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(113, 21);
            this.comboBox6.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(5, 127);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 15);
            this.label21.TabIndex = 3;
            this.label21.Text = "Lg Button:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(5, 100);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 15);
            this.label22.TabIndex = 2;
            this.label22.Text = "Sm Button:";
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8",
            "--------"});
            this.comboBox7.Location = new System.Drawing.Point(82, 126);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(91, 21);
            this.comboBox7.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(5, 74);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(57, 15);
            this.label23.TabIndex = 1;
            this.label23.Text = "Trigger:";
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8",
            "--------"});
            this.comboBox8.Location = new System.Drawing.Point(82, 99);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(91, 21);
            this.comboBox8.TabIndex = 5;
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "Mouse Left",
            "Mouse Right",
            "Joy Button 1",
            "Joy Button 2",
            "Joy Button 3",
            "Joy Button 4",
            "Joy Button 5",
            "Joy Button 6",
            "Joy Button 7",
            "Joy Button 8"});
            this.comboBox9.Location = new System.Drawing.Point(82, 73);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(91, 21);
            this.comboBox9.TabIndex = 4;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 249);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(58, 13);
            this.label35.TabIndex = 55;
            this.label35.Text = "Cal Status:";
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(90, 246);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(171, 20);
            this.textBox1.TabIndex = 53;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(94, 223);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(44, 13);
            this.label36.TabIndex = 52;
            this.label36.Text = "Cal BM:";
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(151, 220);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(50, 20);
            this.textBox2.TabIndex = 50;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(67, 197);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(43, 13);
            this.label37.TabIndex = 49;
            this.label37.Text = "Cal TR:";
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(179, 194);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(50, 20);
            this.textBox3.TabIndex = 48;
            // 
            // textBox4
            // 
            this.textBox4.Enabled = false;
            this.textBox4.Location = new System.Drawing.Point(123, 194);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(50, 20);
            this.textBox4.TabIndex = 47;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(69, 171);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 13);
            this.label38.TabIndex = 46;
            this.label38.Text = "Cal TL:";
            // 
            // textBox5
            // 
            this.textBox5.Enabled = false;
            this.textBox5.Location = new System.Drawing.Point(179, 168);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(50, 20);
            this.textBox5.TabIndex = 45;
            // 
            // textBox6
            // 
            this.textBox6.Enabled = false;
            this.textBox6.Location = new System.Drawing.Point(123, 168);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(50, 20);
            this.textBox6.TabIndex = 44;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(116, 145);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(24, 13);
            this.label39.TabIndex = 43;
            this.label39.Text = "Tilt:";
        }
    }
}
