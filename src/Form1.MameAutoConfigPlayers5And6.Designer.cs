using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.DirectInput;
using System.Management;
using System.Web;
using System.Security.Principal;
using Microsoft.VisualBasic;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lays out player 4–6 tabs; mapping boxes are read-only and wired to Click handlers.
        /// </summary>
        void InitializeComponentPart15()
        {
            this.MameAutoConfigJoystickPlayer4DownTextBox.Location = new System.Drawing.Point(55, 48);
            this.MameAutoConfigJoystickPlayer4DownTextBox.Name = "MameAutoConfigJoystickPlayer4DownTextBox";
            this.MameAutoConfigJoystickPlayer4DownTextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer4DownTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer4DownTextBox.TabIndex = 59;
            this.MameAutoConfigJoystickPlayer4DownTextBox.Text = "DWN,H1_DWN";
            this.MameAutoConfigJoystickPlayer4DownTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer4DownTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4DownTextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer4UpTextBox
            // 
            this.MameAutoConfigJoystickPlayer4UpTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MameAutoConfigJoystickPlayer4UpTextBox.Location = new System.Drawing.Point(55, 28);
            this.MameAutoConfigJoystickPlayer4UpTextBox.Name = "MameAutoConfigJoystickPlayer4UpTextBox";
            this.MameAutoConfigJoystickPlayer4UpTextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer4UpTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer4UpTextBox.TabIndex = 58;
            this.MameAutoConfigJoystickPlayer4UpTextBox.Text = "UP,H1_UP";
            this.MameAutoConfigJoystickPlayer4UpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer4UpTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4UpTextBox_Click);
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label199.Location = new System.Drawing.Point(362, 32);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(59, 13);
            this.label199.TabIndex = 57;
            this.label199.Text = "Button 6:";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label200.Location = new System.Drawing.Point(177, 112);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(59, 13);
            this.label200.TabIndex = 56;
            this.label200.Text = "Button 5:";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label201.Location = new System.Drawing.Point(177, 92);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(59, 13);
            this.label201.TabIndex = 55;
            this.label201.Text = "Button 4:";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label202.Location = new System.Drawing.Point(177, 72);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(59, 13);
            this.label202.TabIndex = 54;
            this.label202.Text = "Button 3:";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label203.Location = new System.Drawing.Point(177, 52);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(59, 13);
            this.label203.TabIndex = 53;
            this.label203.Text = "Button 2:";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label204.Location = new System.Drawing.Point(177, 31);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(59, 13);
            this.label204.TabIndex = 52;
            this.label204.Text = "Button 1:";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label205.Location = new System.Drawing.Point(8, 90);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(41, 13);
            this.label205.TabIndex = 51;
            this.label205.Text = "Right:";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label206.Location = new System.Drawing.Point(16, 70);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(33, 13);
            this.label206.TabIndex = 50;
            this.label206.Text = "Left:";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label207.Location = new System.Drawing.Point(6, 50);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(43, 13);
            this.label207.TabIndex = 49;
            this.label207.Text = "Down:";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label208.Location = new System.Drawing.Point(22, 30);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(27, 13);
            this.label208.TabIndex = 48;
            this.label208.Text = "Up:";
            // 
            // MameAutoConfigPlayer5TabPage
            // 
            this.MameAutoConfigPlayer5TabPage.BackColor = System.Drawing.Color.DarkGray;
            this.MameAutoConfigPlayer5TabPage.Controls.Add(this.MameAutoConfigurationCustomPlayer5TabControl);
            this.MameAutoConfigPlayer5TabPage.Location = new System.Drawing.Point(4, 24);
            this.MameAutoConfigPlayer5TabPage.Name = "MameAutoConfigPlayer5TabPage";
            this.MameAutoConfigPlayer5TabPage.Size = new System.Drawing.Size(563, 174);
            this.MameAutoConfigPlayer5TabPage.TabIndex = 8;
            this.MameAutoConfigPlayer5TabPage.Text = "Player 5";
            // 
            // MameAutoConfigurationCustomPlayer5TabControl
            // 
            this.MameAutoConfigurationCustomPlayer5TabControl.Controls.Add(this.MameAutoConfigKeyboardPlayer5TabPage);
            this.MameAutoConfigurationCustomPlayer5TabControl.Controls.Add(this.MameAutoConfigJoystickPlayer5TabPage);
            this.MameAutoConfigurationCustomPlayer5TabControl.Location = new System.Drawing.Point(6, 6);
            this.MameAutoConfigurationCustomPlayer5TabControl.Name = "MameAutoConfigurationCustomPlayer5TabControl";
            this.MameAutoConfigurationCustomPlayer5TabControl.SelectedIndex = 0;
            this.MameAutoConfigurationCustomPlayer5TabControl.Size = new System.Drawing.Size(550, 162);
            this.MameAutoConfigurationCustomPlayer5TabControl.TabIndex = 3;
            // 
            // MameAutoConfigKeyboardPlayer5TabPage
            // 
            this.MameAutoConfigKeyboardPlayer5TabPage.BackColor = System.Drawing.Color.Gray;
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5Pedal2TextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5Pedal1TextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label279);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label280);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5LoadDefaultsButton);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5CoinTextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5ClearAllButton);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label209);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5StartTextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label210);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5Button6TextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5Button5TextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5Button4TextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5Button3TextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5Button2TextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5Button1TextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5RightTextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5LeftTextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5DownTextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer5UpTextBox);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label211);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label212);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label213);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label214);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label215);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label216);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label217);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label218);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label219);
            this.MameAutoConfigKeyboardPlayer5TabPage.Controls.Add(this.label220);
            this.MameAutoConfigKeyboardPlayer5TabPage.Location = new System.Drawing.Point(4, 24);
            this.MameAutoConfigKeyboardPlayer5TabPage.Name = "MameAutoConfigKeyboardPlayer5TabPage";
            this.MameAutoConfigKeyboardPlayer5TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MameAutoConfigKeyboardPlayer5TabPage.Size = new System.Drawing.Size(542, 134);
            this.MameAutoConfigKeyboardPlayer5TabPage.TabIndex = 0;
            this.MameAutoConfigKeyboardPlayer5TabPage.Text = "Keyboard";
            // 
            // MameAutoConfigKeyboardPlayer5Pedal2TextBox
            // 
            this.MameAutoConfigKeyboardPlayer5Pedal2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5Pedal2TextBox.Location = new System.Drawing.Point(427, 109);
            this.MameAutoConfigKeyboardPlayer5Pedal2TextBox.Name = "MameAutoConfigKeyboardPlayer5Pedal2TextBox";
            this.MameAutoConfigKeyboardPlayer5Pedal2TextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5Pedal2TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5Pedal2TextBox.TabIndex = 53;
            this.MameAutoConfigKeyboardPlayer5Pedal2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5Pedal2TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5Pedal2TextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5Pedal1TextBox
            // 
            this.MameAutoConfigKeyboardPlayer5Pedal1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5Pedal1TextBox.Location = new System.Drawing.Point(427, 89);
            this.MameAutoConfigKeyboardPlayer5Pedal1TextBox.Name = "MameAutoConfigKeyboardPlayer5Pedal1TextBox";
            this.MameAutoConfigKeyboardPlayer5Pedal1TextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5Pedal1TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5Pedal1TextBox.TabIndex = 52;
            this.MameAutoConfigKeyboardPlayer5Pedal1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5Pedal1TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5Pedal1TextBox_Click);
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label279.Location = new System.Drawing.Point(373, 112);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(54, 13);
            this.label279.TabIndex = 51;
            this.label279.Text = "Pedal 2:";
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label280.Location = new System.Drawing.Point(373, 91);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(54, 13);
            this.label280.TabIndex = 50;
            this.label280.Text = "Pedal 1:";
            // 
            // MameAutoConfigKeyboardPlayer5LoadDefaultsButton
            // 
            this.MameAutoConfigKeyboardPlayer5LoadDefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5LoadDefaultsButton.Location = new System.Drawing.Point(439, 6);
            this.MameAutoConfigKeyboardPlayer5LoadDefaultsButton.Name = "MameAutoConfigKeyboardPlayer5LoadDefaultsButton";
            this.MameAutoConfigKeyboardPlayer5LoadDefaultsButton.Size = new System.Drawing.Size(97, 20);
            this.MameAutoConfigKeyboardPlayer5LoadDefaultsButton.TabIndex = 40;
            this.MameAutoConfigKeyboardPlayer5LoadDefaultsButton.Text = "Load Defaults";
            this.MameAutoConfigKeyboardPlayer5LoadDefaultsButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigKeyboardPlayer5LoadDefaultsButton.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5LoadDefaultsButton_Click);
            // 
            // MameAutoConfigKeyboardPlayer5CoinTextBox
            // 
            this.MameAutoConfigKeyboardPlayer5CoinTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5CoinTextBox.Location = new System.Drawing.Point(427, 69);
            this.MameAutoConfigKeyboardPlayer5CoinTextBox.Name = "MameAutoConfigKeyboardPlayer5CoinTextBox";
            this.MameAutoConfigKeyboardPlayer5CoinTextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5CoinTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5CoinTextBox.TabIndex = 45;
            this.MameAutoConfigKeyboardPlayer5CoinTextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5CoinTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5CoinTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5CoinTextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5ClearAllButton
            // 
            this.MameAutoConfigKeyboardPlayer5ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5ClearAllButton.Location = new System.Drawing.Point(369, 6);
            this.MameAutoConfigKeyboardPlayer5ClearAllButton.Name = "MameAutoConfigKeyboardPlayer5ClearAllButton";
            this.MameAutoConfigKeyboardPlayer5ClearAllButton.Size = new System.Drawing.Size(64, 20);
            this.MameAutoConfigKeyboardPlayer5ClearAllButton.TabIndex = 41;
            this.MameAutoConfigKeyboardPlayer5ClearAllButton.Text = "Clear All";
            this.MameAutoConfigKeyboardPlayer5ClearAllButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigKeyboardPlayer5ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5ClearAllButton_Click);
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label209.Location = new System.Drawing.Point(385, 72);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(36, 13);
            this.label209.TabIndex = 44;
            this.label209.Text = "Coin:";
            // 
            // MameAutoConfigKeyboardPlayer5StartTextBox
            // 
            this.MameAutoConfigKeyboardPlayer5StartTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5StartTextBox.Location = new System.Drawing.Point(427, 49);
            this.MameAutoConfigKeyboardPlayer5StartTextBox.Name = "MameAutoConfigKeyboardPlayer5StartTextBox";
            this.MameAutoConfigKeyboardPlayer5StartTextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5StartTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5StartTextBox.TabIndex = 43;
            this.MameAutoConfigKeyboardPlayer5StartTextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5StartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5StartTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5StartTextBox_Click);
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label210.Location = new System.Drawing.Point(383, 52);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(38, 13);
            this.label210.TabIndex = 42;
            this.label210.Text = "Start:";
            // 
            // MameAutoConfigKeyboardPlayer5Button6TextBox
            // 
            this.MameAutoConfigKeyboardPlayer5Button6TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5Button6TextBox.Location = new System.Drawing.Point(427, 29);
            this.MameAutoConfigKeyboardPlayer5Button6TextBox.Name = "MameAutoConfigKeyboardPlayer5Button6TextBox";
            this.MameAutoConfigKeyboardPlayer5Button6TextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5Button6TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5Button6TextBox.TabIndex = 39;
            this.MameAutoConfigKeyboardPlayer5Button6TextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5Button6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5Button6TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5Button6TextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5Button5TextBox
            // 
            this.MameAutoConfigKeyboardPlayer5Button5TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5Button5TextBox.Location = new System.Drawing.Point(242, 109);
            this.MameAutoConfigKeyboardPlayer5Button5TextBox.Name = "MameAutoConfigKeyboardPlayer5Button5TextBox";
            this.MameAutoConfigKeyboardPlayer5Button5TextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5Button5TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5Button5TextBox.TabIndex = 38;
            this.MameAutoConfigKeyboardPlayer5Button5TextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5Button5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5Button5TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5Button5TextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5Button4TextBox
            // 
            this.MameAutoConfigKeyboardPlayer5Button4TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5Button4TextBox.Location = new System.Drawing.Point(242, 89);
            this.MameAutoConfigKeyboardPlayer5Button4TextBox.Name = "MameAutoConfigKeyboardPlayer5Button4TextBox";
            this.MameAutoConfigKeyboardPlayer5Button4TextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5Button4TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5Button4TextBox.TabIndex = 37;
            this.MameAutoConfigKeyboardPlayer5Button4TextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5Button4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5Button4TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5Button4TextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5Button3TextBox
            // 
            this.MameAutoConfigKeyboardPlayer5Button3TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5Button3TextBox.Location = new System.Drawing.Point(242, 69);
            this.MameAutoConfigKeyboardPlayer5Button3TextBox.Name = "MameAutoConfigKeyboardPlayer5Button3TextBox";
            this.MameAutoConfigKeyboardPlayer5Button3TextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5Button3TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5Button3TextBox.TabIndex = 36;
            this.MameAutoConfigKeyboardPlayer5Button3TextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5Button3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5Button3TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5Button3TextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5Button2TextBox
            // 
            this.MameAutoConfigKeyboardPlayer5Button2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MameAutoConfigKeyboardPlayer5Button2TextBox.Location = new System.Drawing.Point(242, 49);
            this.MameAutoConfigKeyboardPlayer5Button2TextBox.Name = "MameAutoConfigKeyboardPlayer5Button2TextBox";
            this.MameAutoConfigKeyboardPlayer5Button2TextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5Button2TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5Button2TextBox.TabIndex = 35;
            this.MameAutoConfigKeyboardPlayer5Button2TextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5Button2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5Button2TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5Button2TextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5Button1TextBox
            // 
            this.MameAutoConfigKeyboardPlayer5Button1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5Button1TextBox.Location = new System.Drawing.Point(242, 29);
            this.MameAutoConfigKeyboardPlayer5Button1TextBox.Name = "MameAutoConfigKeyboardPlayer5Button1TextBox";
            this.MameAutoConfigKeyboardPlayer5Button1TextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5Button1TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5Button1TextBox.TabIndex = 24;
            this.MameAutoConfigKeyboardPlayer5Button1TextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5Button1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5Button1TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5Button1TextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5RightTextBox
            // 
            this.MameAutoConfigKeyboardPlayer5RightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5RightTextBox.Location = new System.Drawing.Point(55, 88);
            this.MameAutoConfigKeyboardPlayer5RightTextBox.Name = "MameAutoConfigKeyboardPlayer5RightTextBox";
            this.MameAutoConfigKeyboardPlayer5RightTextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5RightTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5RightTextBox.TabIndex = 23;
            this.MameAutoConfigKeyboardPlayer5RightTextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5RightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5RightTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5RightTextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5LeftTextBox
            // 
            this.MameAutoConfigKeyboardPlayer5LeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5LeftTextBox.Location = new System.Drawing.Point(55, 68);
            this.MameAutoConfigKeyboardPlayer5LeftTextBox.Name = "MameAutoConfigKeyboardPlayer5LeftTextBox";
            this.MameAutoConfigKeyboardPlayer5LeftTextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5LeftTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5LeftTextBox.TabIndex = 22;
            this.MameAutoConfigKeyboardPlayer5LeftTextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5LeftTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5LeftTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5LeftTextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5DownTextBox
            // 
            this.MameAutoConfigKeyboardPlayer5DownTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigKeyboardPlayer5DownTextBox.Location = new System.Drawing.Point(55, 48);
            this.MameAutoConfigKeyboardPlayer5DownTextBox.Name = "MameAutoConfigKeyboardPlayer5DownTextBox";
            this.MameAutoConfigKeyboardPlayer5DownTextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5DownTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5DownTextBox.TabIndex = 21;
            this.MameAutoConfigKeyboardPlayer5DownTextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5DownTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5DownTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5DownTextBox_Click);
            // 
            // MameAutoConfigKeyboardPlayer5UpTextBox
            // 
            this.MameAutoConfigKeyboardPlayer5UpTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MameAutoConfigKeyboardPlayer5UpTextBox.Location = new System.Drawing.Point(55, 28);
            this.MameAutoConfigKeyboardPlayer5UpTextBox.Name = "MameAutoConfigKeyboardPlayer5UpTextBox";
            this.MameAutoConfigKeyboardPlayer5UpTextBox.ReadOnly = true;
            this.MameAutoConfigKeyboardPlayer5UpTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigKeyboardPlayer5UpTextBox.TabIndex = 20;
            this.MameAutoConfigKeyboardPlayer5UpTextBox.Text = "--------";
            this.MameAutoConfigKeyboardPlayer5UpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigKeyboardPlayer5UpTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer5UpTextBox_Click);
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label211.Location = new System.Drawing.Point(362, 32);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(59, 13);
            this.label211.TabIndex = 9;
            this.label211.Text = "Button 6:";
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label212.Location = new System.Drawing.Point(177, 112);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(59, 13);
            this.label212.TabIndex = 8;
            this.label212.Text = "Button 5:";
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label213.Location = new System.Drawing.Point(177, 92);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(59, 13);
            this.label213.TabIndex = 7;
            this.label213.Text = "Button 4:";
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label214.Location = new System.Drawing.Point(177, 72);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(59, 13);
            this.label214.TabIndex = 6;
            this.label214.Text = "Button 3:";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label215.Location = new System.Drawing.Point(177, 52);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(59, 13);
            this.label215.TabIndex = 5;
            this.label215.Text = "Button 2:";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label216.Location = new System.Drawing.Point(177, 31);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(59, 13);
            this.label216.TabIndex = 4;
            this.label216.Text = "Button 1:";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label217.Location = new System.Drawing.Point(8, 90);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(41, 13);
            this.label217.TabIndex = 3;
            this.label217.Text = "Right:";
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label218.Location = new System.Drawing.Point(16, 70);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(33, 13);
            this.label218.TabIndex = 2;
            this.label218.Text = "Left:";
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label219.Location = new System.Drawing.Point(6, 50);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(43, 13);
            this.label219.TabIndex = 1;
            this.label219.Text = "Down:";
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.Location = new System.Drawing.Point(22, 30);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(27, 13);
            this.label220.TabIndex = 0;
            this.label220.Text = "Up:";
            // 
            // MameAutoConfigJoystickPlayer5TabPage
            // 
            this.MameAutoConfigJoystickPlayer5TabPage.BackColor = System.Drawing.Color.Gray;
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5Pedal2TextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5Pedal1TextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label291);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label292);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5ComboBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5LoadDefaultsButton);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5CoinTextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5ClearAllButton);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label222);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5StartTextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label223);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5Button6TextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5Button5TextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5Button4TextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5Button3TextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5Button2TextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5Button1TextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5RightTextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5LeftTextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5DownTextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer5UpTextBox);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label224);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label225);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label226);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label227);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label228);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label229);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label230);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label231);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label232);
            this.MameAutoConfigJoystickPlayer5TabPage.Controls.Add(this.label233);
            this.MameAutoConfigJoystickPlayer5TabPage.Location = new System.Drawing.Point(4, 24);
            this.MameAutoConfigJoystickPlayer5TabPage.Name = "MameAutoConfigJoystickPlayer5TabPage";
            this.MameAutoConfigJoystickPlayer5TabPage.Size = new System.Drawing.Size(542, 134);
            this.MameAutoConfigJoystickPlayer5TabPage.TabIndex = 3;
            this.MameAutoConfigJoystickPlayer5TabPage.Text = "Joystick";
            // 
            // MameAutoConfigJoystickPlayer5Pedal2TextBox
            // 
            this.MameAutoConfigJoystickPlayer5Pedal2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5Pedal2TextBox.Location = new System.Drawing.Point(427, 109);
            this.MameAutoConfigJoystickPlayer5Pedal2TextBox.Name = "MameAutoConfigJoystickPlayer5Pedal2TextBox";
            this.MameAutoConfigJoystickPlayer5Pedal2TextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5Pedal2TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5Pedal2TextBox.TabIndex = 79;
            this.MameAutoConfigJoystickPlayer5Pedal2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5Pedal2TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5Pedal2TextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5Pedal1TextBox
            // 
            this.MameAutoConfigJoystickPlayer5Pedal1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5Pedal1TextBox.Location = new System.Drawing.Point(427, 89);
            this.MameAutoConfigJoystickPlayer5Pedal1TextBox.Name = "MameAutoConfigJoystickPlayer5Pedal1TextBox";
            this.MameAutoConfigJoystickPlayer5Pedal1TextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5Pedal1TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5Pedal1TextBox.TabIndex = 78;
            this.MameAutoConfigJoystickPlayer5Pedal1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5Pedal1TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5Pedal1TextBox_Click);
            // 
            // label291
            // 
            this.label291.AutoSize = true;
            this.label291.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label291.Location = new System.Drawing.Point(373, 112);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(54, 13);
            this.label291.TabIndex = 77;
            this.label291.Text = "Pedal 2:";
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label292.Location = new System.Drawing.Point(373, 91);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(54, 13);
            this.label292.TabIndex = 76;
            this.label292.Text = "Pedal 1:";
            // 
            // MameAutoConfigJoystickPlayer5ComboBox
            // 
            this.MameAutoConfigJoystickPlayer5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MameAutoConfigJoystickPlayer5ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5ComboBox.FormattingEnabled = true;
            this.MameAutoConfigJoystickPlayer5ComboBox.Items.AddRange(new object[] {
            "Disabled"});
            this.MameAutoConfigJoystickPlayer5ComboBox.Location = new System.Drawing.Point(10, 5);
            this.MameAutoConfigJoystickPlayer5ComboBox.Name = "MameAutoConfigJoystickPlayer5ComboBox";
            this.MameAutoConfigJoystickPlayer5ComboBox.Size = new System.Drawing.Size(353, 21);
            this.MameAutoConfigJoystickPlayer5ComboBox.TabIndex = 74;
            this.MameAutoConfigJoystickPlayer5ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigJoystickPlayer5ComboBox_SelectedIndexChanged);
            // 
            // MameAutoConfigJoystickPlayer5LoadDefaultsButton
            // 
            this.MameAutoConfigJoystickPlayer5LoadDefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5LoadDefaultsButton.Location = new System.Drawing.Point(439, 6);
            this.MameAutoConfigJoystickPlayer5LoadDefaultsButton.Name = "MameAutoConfigJoystickPlayer5LoadDefaultsButton";
            this.MameAutoConfigJoystickPlayer5LoadDefaultsButton.Size = new System.Drawing.Size(97, 20);
            this.MameAutoConfigJoystickPlayer5LoadDefaultsButton.TabIndex = 68;
            this.MameAutoConfigJoystickPlayer5LoadDefaultsButton.Text = "Load Defaults";
            this.MameAutoConfigJoystickPlayer5LoadDefaultsButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigJoystickPlayer5LoadDefaultsButton.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5LoadDefaultsButton_Click);
            // 
            // MameAutoConfigJoystickPlayer5CoinTextBox
            // 
            this.MameAutoConfigJoystickPlayer5CoinTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5CoinTextBox.Location = new System.Drawing.Point(427, 69);
            this.MameAutoConfigJoystickPlayer5CoinTextBox.Name = "MameAutoConfigJoystickPlayer5CoinTextBox";
            this.MameAutoConfigJoystickPlayer5CoinTextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5CoinTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5CoinTextBox.TabIndex = 73;
            this.MameAutoConfigJoystickPlayer5CoinTextBox.Text = "BUT_7";
            this.MameAutoConfigJoystickPlayer5CoinTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5CoinTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5CoinTextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5ClearAllButton
            // 
            this.MameAutoConfigJoystickPlayer5ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5ClearAllButton.Location = new System.Drawing.Point(369, 6);
            this.MameAutoConfigJoystickPlayer5ClearAllButton.Name = "MameAutoConfigJoystickPlayer5ClearAllButton";
            this.MameAutoConfigJoystickPlayer5ClearAllButton.Size = new System.Drawing.Size(64, 20);
            this.MameAutoConfigJoystickPlayer5ClearAllButton.TabIndex = 69;
            this.MameAutoConfigJoystickPlayer5ClearAllButton.Text = "Clear All";
            this.MameAutoConfigJoystickPlayer5ClearAllButton.UseVisualStyleBackColor = true;
            this.MameAutoConfigJoystickPlayer5ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5ClearAllButton_Click);
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label222.Location = new System.Drawing.Point(385, 72);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(36, 13);
            this.label222.TabIndex = 72;
            this.label222.Text = "Coin:";
            // 
            // MameAutoConfigJoystickPlayer5StartTextBox
            // 
            this.MameAutoConfigJoystickPlayer5StartTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5StartTextBox.Location = new System.Drawing.Point(427, 49);
            this.MameAutoConfigJoystickPlayer5StartTextBox.Name = "MameAutoConfigJoystickPlayer5StartTextBox";
            this.MameAutoConfigJoystickPlayer5StartTextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5StartTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5StartTextBox.TabIndex = 71;
            this.MameAutoConfigJoystickPlayer5StartTextBox.Text = "BUT_8";
            this.MameAutoConfigJoystickPlayer5StartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5StartTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5StartTextBox_Click);
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label223.Location = new System.Drawing.Point(383, 52);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(38, 13);
            this.label223.TabIndex = 70;
            this.label223.Text = "Start:";
            // 
            // MameAutoConfigJoystickPlayer5Button6TextBox
            // 
            this.MameAutoConfigJoystickPlayer5Button6TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5Button6TextBox.Location = new System.Drawing.Point(427, 29);
            this.MameAutoConfigJoystickPlayer5Button6TextBox.Name = "MameAutoConfigJoystickPlayer5Button6TextBox";
            this.MameAutoConfigJoystickPlayer5Button6TextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5Button6TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5Button6TextBox.TabIndex = 67;
            this.MameAutoConfigJoystickPlayer5Button6TextBox.Text = "BUT_6,Z-";
            this.MameAutoConfigJoystickPlayer5Button6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5Button6TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5Button6TextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5Button5TextBox
            // 
            this.MameAutoConfigJoystickPlayer5Button5TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5Button5TextBox.Location = new System.Drawing.Point(242, 109);
            this.MameAutoConfigJoystickPlayer5Button5TextBox.Name = "MameAutoConfigJoystickPlayer5Button5TextBox";
            this.MameAutoConfigJoystickPlayer5Button5TextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5Button5TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5Button5TextBox.TabIndex = 66;
            this.MameAutoConfigJoystickPlayer5Button5TextBox.Text = "BUT_5,Z+";
            this.MameAutoConfigJoystickPlayer5Button5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5Button5TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5Button5TextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5Button4TextBox
            // 
            this.MameAutoConfigJoystickPlayer5Button4TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5Button4TextBox.Location = new System.Drawing.Point(242, 89);
            this.MameAutoConfigJoystickPlayer5Button4TextBox.Name = "MameAutoConfigJoystickPlayer5Button4TextBox";
            this.MameAutoConfigJoystickPlayer5Button4TextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5Button4TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5Button4TextBox.TabIndex = 65;
            this.MameAutoConfigJoystickPlayer5Button4TextBox.Text = "BUT_4";
            this.MameAutoConfigJoystickPlayer5Button4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5Button4TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5Button4TextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5Button3TextBox
            // 
            this.MameAutoConfigJoystickPlayer5Button3TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5Button3TextBox.Location = new System.Drawing.Point(242, 69);
            this.MameAutoConfigJoystickPlayer5Button3TextBox.Name = "MameAutoConfigJoystickPlayer5Button3TextBox";
            this.MameAutoConfigJoystickPlayer5Button3TextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5Button3TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5Button3TextBox.TabIndex = 64;
            this.MameAutoConfigJoystickPlayer5Button3TextBox.Text = "BUT_3";
            this.MameAutoConfigJoystickPlayer5Button3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5Button3TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5Button3TextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5Button2TextBox
            // 
            this.MameAutoConfigJoystickPlayer5Button2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MameAutoConfigJoystickPlayer5Button2TextBox.Location = new System.Drawing.Point(242, 49);
            this.MameAutoConfigJoystickPlayer5Button2TextBox.Name = "MameAutoConfigJoystickPlayer5Button2TextBox";
            this.MameAutoConfigJoystickPlayer5Button2TextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5Button2TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5Button2TextBox.TabIndex = 63;
            this.MameAutoConfigJoystickPlayer5Button2TextBox.Text = "BUT_2";
            this.MameAutoConfigJoystickPlayer5Button2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5Button2TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5Button2TextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5Button1TextBox
            // 
            this.MameAutoConfigJoystickPlayer5Button1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5Button1TextBox.Location = new System.Drawing.Point(242, 29);
            this.MameAutoConfigJoystickPlayer5Button1TextBox.Name = "MameAutoConfigJoystickPlayer5Button1TextBox";
            this.MameAutoConfigJoystickPlayer5Button1TextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5Button1TextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5Button1TextBox.TabIndex = 62;
            this.MameAutoConfigJoystickPlayer5Button1TextBox.Text = "BUT_1";
            this.MameAutoConfigJoystickPlayer5Button1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5Button1TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5Button1TextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5RightTextBox
            // 
            this.MameAutoConfigJoystickPlayer5RightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5RightTextBox.Location = new System.Drawing.Point(55, 88);
            this.MameAutoConfigJoystickPlayer5RightTextBox.Name = "MameAutoConfigJoystickPlayer5RightTextBox";
            this.MameAutoConfigJoystickPlayer5RightTextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5RightTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5RightTextBox.TabIndex = 61;
            this.MameAutoConfigJoystickPlayer5RightTextBox.Text = "RHT,H1_RHT";
            this.MameAutoConfigJoystickPlayer5RightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5RightTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5RightTextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5LeftTextBox
            // 
            this.MameAutoConfigJoystickPlayer5LeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5LeftTextBox.Location = new System.Drawing.Point(55, 68);
            this.MameAutoConfigJoystickPlayer5LeftTextBox.Name = "MameAutoConfigJoystickPlayer5LeftTextBox";
            this.MameAutoConfigJoystickPlayer5LeftTextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5LeftTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5LeftTextBox.TabIndex = 60;
            this.MameAutoConfigJoystickPlayer5LeftTextBox.Text = "LFT,H1_LFT";
            this.MameAutoConfigJoystickPlayer5LeftTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5LeftTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5LeftTextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5DownTextBox
            // 
            this.MameAutoConfigJoystickPlayer5DownTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.MameAutoConfigJoystickPlayer5DownTextBox.Location = new System.Drawing.Point(55, 48);
            this.MameAutoConfigJoystickPlayer5DownTextBox.Name = "MameAutoConfigJoystickPlayer5DownTextBox";
            this.MameAutoConfigJoystickPlayer5DownTextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5DownTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5DownTextBox.TabIndex = 59;
            this.MameAutoConfigJoystickPlayer5DownTextBox.Text = "DWN,H1_DWN";
            this.MameAutoConfigJoystickPlayer5DownTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5DownTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5DownTextBox_Click);
            // 
            // MameAutoConfigJoystickPlayer5UpTextBox
            // 
            this.MameAutoConfigJoystickPlayer5UpTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MameAutoConfigJoystickPlayer5UpTextBox.Location = new System.Drawing.Point(55, 28);
            this.MameAutoConfigJoystickPlayer5UpTextBox.Name = "MameAutoConfigJoystickPlayer5UpTextBox";
            this.MameAutoConfigJoystickPlayer5UpTextBox.ReadOnly = true;
            this.MameAutoConfigJoystickPlayer5UpTextBox.Size = new System.Drawing.Size(109, 20);
            this.MameAutoConfigJoystickPlayer5UpTextBox.TabIndex = 58;
            this.MameAutoConfigJoystickPlayer5UpTextBox.Text = "UP,H1_UP";
            this.MameAutoConfigJoystickPlayer5UpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MameAutoConfigJoystickPlayer5UpTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer5UpTextBox_Click);
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label224.Location = new System.Drawing.Point(362, 32);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(59, 13);
            this.label224.TabIndex = 57;
            this.label224.Text = "Button 6:";
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label225.Location = new System.Drawing.Point(177, 112);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(59, 13);
            this.label225.TabIndex = 56;
            this.label225.Text = "Button 5:";
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label226.Location = new System.Drawing.Point(177, 92);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(59, 13);
            this.label226.TabIndex = 55;
            this.label226.Text = "Button 4:";
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label227.Location = new System.Drawing.Point(177, 72);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(59, 13);
            this.label227.TabIndex = 54;
            this.label227.Text = "Button 3:";
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.Location = new System.Drawing.Point(177, 52);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(59, 13);
            this.label228.TabIndex = 53;
            this.label228.Text = "Button 2:";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label229.Location = new System.Drawing.Point(177, 31);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(59, 13);
            this.label229.TabIndex = 52;
            this.label229.Text = "Button 1:";
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label230.Location = new System.Drawing.Point(8, 90);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(41, 13);
            this.label230.TabIndex = 51;
            this.label230.Text = "Right:";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label231.Location = new System.Drawing.Point(16, 70);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(33, 13);
            this.label231.TabIndex = 50;
            this.label231.Text = "Left:";
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label232.Location = new System.Drawing.Point(6, 50);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(43, 13);
            this.label232.TabIndex = 49;
            this.label232.Text = "Down:";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label233.Location = new System.Drawing.Point(22, 30);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(27, 13);
            this.label233.TabIndex = 48;
            this.label233.Text = "Up:";
            // 
            // MameAutoConfigPlayer6TabPage
            // 
            this.MameAutoConfigPlayer6TabPage.BackColor = System.Drawing.Color.DarkGray;
            this.MameAutoConfigPlayer6TabPage.Controls.Add(this.MameAutoConfigurationCustomPlayer6TabControl);
            this.MameAutoConfigPlayer6TabPage.Location = new System.Drawing.Point(4, 24);
            this.MameAutoConfigPlayer6TabPage.Name = "MameAutoConfigPlayer6TabPage";
            this.MameAutoConfigPlayer6TabPage.Size = new System.Drawing.Size(563, 174);
            this.MameAutoConfigPlayer6TabPage.TabIndex = 9;
            this.MameAutoConfigPlayer6TabPage.Text = "Player 6";
            // 
            // MameAutoConfigurationCustomPlayer6TabControl
            // 
            this.MameAutoConfigurationCustomPlayer6TabControl.Controls.Add(this.MameAutoConfigKeyboardPlayer6TabPage);
            this.MameAutoConfigurationCustomPlayer6TabControl.Controls.Add(this.MameAutoConfigJoystickPlayer6TabPage);
            this.MameAutoConfigurationCustomPlayer6TabControl.Location = new System.Drawing.Point(6, 6);
            this.MameAutoConfigurationCustomPlayer6TabControl.Name = "MameAutoConfigurationCustomPlayer6TabControl";
            this.MameAutoConfigurationCustomPlayer6TabControl.SelectedIndex = 0;
            this.MameAutoConfigurationCustomPlayer6TabControl.Size = new System.Drawing.Size(550, 162);
            this.MameAutoConfigurationCustomPlayer6TabControl.TabIndex = 3;
            // 
            // MameAutoConfigKeyboardPlayer6TabPage
            // 
            this.MameAutoConfigKeyboardPlayer6TabPage.BackColor = System.Drawing.Color.Gray;
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6Pedal2TextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6Pedal1TextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.label281);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.label282);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6LoadDefaultsButton);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6CoinTextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6ClearAllButton);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.label234);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6StartTextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.label235);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6Button6TextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6Button5TextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6Button4TextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6Button3TextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6Button2TextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6Button1TextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6RightTextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6LeftTextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6DownTextBox);
            this.MameAutoConfigKeyboardPlayer6TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer6UpTextBox);
        }
    }
}
