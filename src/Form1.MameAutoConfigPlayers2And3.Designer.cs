using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart12()
        {
            MameAutoConfigKeyboardPlayer2Button6TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2Button6TextBox.Click += new System.EventHandler(MameAutoConfigKeyboardPlayer2Button6TextBox_Click);
            //
            //MameAutoConfigKeyboardPlayer2Button5TextBox
            //
            MameAutoConfigKeyboardPlayer2Button5TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2Button5TextBox.Location = new System.Drawing.Point(242, 109);
            MameAutoConfigKeyboardPlayer2Button5TextBox.Name = "MameAutoConfigKeyboardPlayer2Button5TextBox";
            MameAutoConfigKeyboardPlayer2Button5TextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2Button5TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2Button5TextBox.TabIndex = 38;
            MameAutoConfigKeyboardPlayer2Button5TextBox.Text = "E";
            MameAutoConfigKeyboardPlayer2Button5TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2Button5TextBox.Click += new System.EventHandler(MameAutoConfigKeyboardPlayer2Button5TextBox_Click);
            //
            //MameAutoConfigKeyboardPlayer2Button4TextBox
            //
            MameAutoConfigKeyboardPlayer2Button4TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2Button4TextBox.Location = new System.Drawing.Point(242, 89);
            MameAutoConfigKeyboardPlayer2Button4TextBox.Name = "MameAutoConfigKeyboardPlayer2Button4TextBox";
            MameAutoConfigKeyboardPlayer2Button4TextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2Button4TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2Button4TextBox.TabIndex = 37;
            MameAutoConfigKeyboardPlayer2Button4TextBox.Text = "W";
            MameAutoConfigKeyboardPlayer2Button4TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2Button4TextBox.Click += new System.EventHandler(MameAutoConfigKeyboardPlayer2Button4TextBox_Click);
            //
            //MameAutoConfigKeyboardPlayer2Button3TextBox
            //
            MameAutoConfigKeyboardPlayer2Button3TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2Button3TextBox.Location = new System.Drawing.Point(242, 69);
            MameAutoConfigKeyboardPlayer2Button3TextBox.Name = "MameAutoConfigKeyboardPlayer2Button3TextBox";
            MameAutoConfigKeyboardPlayer2Button3TextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2Button3TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2Button3TextBox.TabIndex = 36;
            MameAutoConfigKeyboardPlayer2Button3TextBox.Text = "Q";
            MameAutoConfigKeyboardPlayer2Button3TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2Button3TextBox.Click += new System.EventHandler(MameAutoConfigKeyboardPlayer2Button3TextBox_Click);
            //
            //MameAutoConfigKeyboardPlayer2Button2TextBox
            //
            MameAutoConfigKeyboardPlayer2Button2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MameAutoConfigKeyboardPlayer2Button2TextBox.Location = new System.Drawing.Point(242, 49);
            MameAutoConfigKeyboardPlayer2Button2TextBox.Name = "MameAutoConfigKeyboardPlayer2Button2TextBox";
            MameAutoConfigKeyboardPlayer2Button2TextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2Button2TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2Button2TextBox.TabIndex = 35;
            MameAutoConfigKeyboardPlayer2Button2TextBox.Text = "S";
            MameAutoConfigKeyboardPlayer2Button2TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2Button2TextBox.Click += new System.EventHandler(MameAutoConfigKeyboardPlayer2Button2TextBox_Click);
            //
            //MameAutoConfigKeyboardPlayer2Button1TextBox
            //
            MameAutoConfigKeyboardPlayer2Button1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2Button1TextBox.Location = new System.Drawing.Point(242, 29);
            MameAutoConfigKeyboardPlayer2Button1TextBox.Name = "MameAutoConfigKeyboardPlayer2Button1TextBox";
            MameAutoConfigKeyboardPlayer2Button1TextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2Button1TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2Button1TextBox.TabIndex = 24;
            MameAutoConfigKeyboardPlayer2Button1TextBox.Text = "A";
            MameAutoConfigKeyboardPlayer2Button1TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2Button1TextBox.Click += new System.EventHandler(MameAutoConfigKeyboardPlayer2Button1TextBox_Click);
            //
            //MameAutoConfigKeyboardPlayer2RightTextBox
            //
            MameAutoConfigKeyboardPlayer2RightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2RightTextBox.Location = new System.Drawing.Point(55, 88);
            MameAutoConfigKeyboardPlayer2RightTextBox.Name = "MameAutoConfigKeyboardPlayer2RightTextBox";
            MameAutoConfigKeyboardPlayer2RightTextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2RightTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2RightTextBox.TabIndex = 23;
            MameAutoConfigKeyboardPlayer2RightTextBox.Text = "G";
            MameAutoConfigKeyboardPlayer2RightTextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2RightTextBox.Click += new System.EventHandler(MameAutoConfigKeyboardPlayer2RightTextBox_Click);
            //
            //MameAutoConfigKeyboardPlayer2LeftTextBox
            //
            MameAutoConfigKeyboardPlayer2LeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2LeftTextBox.Location = new System.Drawing.Point(55, 68);
            MameAutoConfigKeyboardPlayer2LeftTextBox.Name = "MameAutoConfigKeyboardPlayer2LeftTextBox";
            MameAutoConfigKeyboardPlayer2LeftTextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2LeftTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2LeftTextBox.TabIndex = 22;
            MameAutoConfigKeyboardPlayer2LeftTextBox.Text = "D";
            MameAutoConfigKeyboardPlayer2LeftTextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2LeftTextBox.Click += new System.EventHandler(MameAutoConfigKeyboardPlayer2LeftTextBox_Click);
            //
            //MameAutoConfigKeyboardPlayer2DownTextBox
            //
            MameAutoConfigKeyboardPlayer2DownTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2DownTextBox.Location = new System.Drawing.Point(55, 48);
            MameAutoConfigKeyboardPlayer2DownTextBox.Name = "MameAutoConfigKeyboardPlayer2DownTextBox";
            MameAutoConfigKeyboardPlayer2DownTextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2DownTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2DownTextBox.TabIndex = 21;
            MameAutoConfigKeyboardPlayer2DownTextBox.Text = "F";
            MameAutoConfigKeyboardPlayer2DownTextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2DownTextBox.Click += new System.EventHandler(MameAutoConfigKeyboardPlayer2DownTextBox_Click);
            //
            //MameAutoConfigKeyboardPlayer2UpTextBox
            //
            MameAutoConfigKeyboardPlayer2UpTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MameAutoConfigKeyboardPlayer2UpTextBox.Location = new System.Drawing.Point(55, 28);
            MameAutoConfigKeyboardPlayer2UpTextBox.Name = "MameAutoConfigKeyboardPlayer2UpTextBox";
            MameAutoConfigKeyboardPlayer2UpTextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2UpTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2UpTextBox.TabIndex = 20;
            MameAutoConfigKeyboardPlayer2UpTextBox.Text = "R";
            MameAutoConfigKeyboardPlayer2UpTextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2UpTextBox.Click += new System.EventHandler(MameAutoConfigKeyboardPlayer2UpTextBox_Click);
            //
            //Label98
            //
            label98.AutoSize = true;
            label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label98.Location = new System.Drawing.Point(362, 32);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(59, 13);
            label98.TabIndex = 9;
            label98.Text = "Button 6:";
            //
            //Label99
            //
            label99.AutoSize = true;
            label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label99.Location = new System.Drawing.Point(177, 112);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(59, 13);
            label99.TabIndex = 8;
            label99.Text = "Button 5:";
            //
            //Label100
            //
            label100.AutoSize = true;
            label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label100.Location = new System.Drawing.Point(177, 92);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(59, 13);
            label100.TabIndex = 7;
            label100.Text = "Button 4:";
            //
            //Label101
            //
            label101.AutoSize = true;
            label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label101.Location = new System.Drawing.Point(177, 72);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(59, 13);
            label101.TabIndex = 6;
            label101.Text = "Button 3:";
            //
            //Label102
            //
            label102.AutoSize = true;
            label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label102.Location = new System.Drawing.Point(177, 52);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(59, 13);
            label102.TabIndex = 5;
            label102.Text = "Button 2:";
            //
            //Label103
            //
            label103.AutoSize = true;
            label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label103.Location = new System.Drawing.Point(177, 31);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(59, 13);
            label103.TabIndex = 4;
            label103.Text = "Button 1:";
            //
            //Label104
            //
            label104.AutoSize = true;
            label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label104.Location = new System.Drawing.Point(8, 90);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(41, 13);
            label104.TabIndex = 3;
            label104.Text = "Right:";
            //
            //Label105
            //
            label105.AutoSize = true;
            label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label105.Location = new System.Drawing.Point(16, 70);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(33, 13);
            label105.TabIndex = 2;
            label105.Text = "Left:";
            //
            //Label106
            //
            label106.AutoSize = true;
            label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label106.Location = new System.Drawing.Point(6, 50);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(43, 13);
            label106.TabIndex = 1;
            label106.Text = "Down:";
            //
            //Label107
            //
            label107.AutoSize = true;
            label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label107.Location = new System.Drawing.Point(22, 30);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(27, 13);
            label107.TabIndex = 0;
            label107.Text = "Up:";
            //
            //MameAutoConfigJoystickPlayer2TabPage
            //
            MameAutoConfigJoystickPlayer2TabPage.BackColor = System.Drawing.Color.Gray;
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2Pedal2TextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2Pedal1TextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label285);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label286);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2ComboBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2LoadDefaultsButton);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2CoinTextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2ClearAllButton);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label113);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2StartTextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label114);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2Button6TextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2Button5TextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2Button4TextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2Button3TextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2Button2TextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2Button1TextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2RightTextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2LeftTextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2DownTextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(MameAutoConfigJoystickPlayer2UpTextBox);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label115);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label116);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label117);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label118);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label119);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label120);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label121);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label122);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label123);
            MameAutoConfigJoystickPlayer2TabPage.Controls.Add(label124);
            MameAutoConfigJoystickPlayer2TabPage.Location = new System.Drawing.Point(4, 24);
            MameAutoConfigJoystickPlayer2TabPage.Name = "MameAutoConfigJoystickPlayer2TabPage";
            MameAutoConfigJoystickPlayer2TabPage.Size = new System.Drawing.Size(542, 134);
            MameAutoConfigJoystickPlayer2TabPage.TabIndex = 3;
            MameAutoConfigJoystickPlayer2TabPage.Text = "Joystick";
            //
            //MameAutoConfigJoystickPlayer2Pedal2TextBox
            //
            MameAutoConfigJoystickPlayer2Pedal2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2Pedal2TextBox.Location = new System.Drawing.Point(427, 109);
            MameAutoConfigJoystickPlayer2Pedal2TextBox.Name = "MameAutoConfigJoystickPlayer2Pedal2TextBox";
            MameAutoConfigJoystickPlayer2Pedal2TextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2Pedal2TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2Pedal2TextBox.TabIndex = 79;
            MameAutoConfigJoystickPlayer2Pedal2TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2Pedal2TextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2Pedal2TextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2Pedal1TextBox
            //
            MameAutoConfigJoystickPlayer2Pedal1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2Pedal1TextBox.Location = new System.Drawing.Point(427, 89);
            MameAutoConfigJoystickPlayer2Pedal1TextBox.Name = "MameAutoConfigJoystickPlayer2Pedal1TextBox";
            MameAutoConfigJoystickPlayer2Pedal1TextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2Pedal1TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2Pedal1TextBox.TabIndex = 78;
            MameAutoConfigJoystickPlayer2Pedal1TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2Pedal1TextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2Pedal1TextBox_Click);
            //
            //Label285
            //
            label285.AutoSize = true;
            label285.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label285.Location = new System.Drawing.Point(373, 112);
            label285.Name = "label285";
            label285.Size = new System.Drawing.Size(54, 13);
            label285.TabIndex = 77;
            label285.Text = "Pedal 2:";
            //
            //Label286
            //
            label286.AutoSize = true;
            label286.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label286.Location = new System.Drawing.Point(373, 91);
            label286.Name = "label286";
            label286.Size = new System.Drawing.Size(54, 13);
            label286.TabIndex = 76;
            label286.Text = "Pedal 1:";
            //
            //MameAutoConfigJoystickPlayer2ComboBox
            //
            MameAutoConfigJoystickPlayer2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MameAutoConfigJoystickPlayer2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2ComboBox.FormattingEnabled = true;
            MameAutoConfigJoystickPlayer2ComboBox.Items.AddRange(new object[] { "Disabled" });
            MameAutoConfigJoystickPlayer2ComboBox.Location = new System.Drawing.Point(10, 5);
            MameAutoConfigJoystickPlayer2ComboBox.Name = "MameAutoConfigJoystickPlayer2ComboBox";
            MameAutoConfigJoystickPlayer2ComboBox.Size = new System.Drawing.Size(353, 21);
            MameAutoConfigJoystickPlayer2ComboBox.TabIndex = 74;
            MameAutoConfigJoystickPlayer2ComboBox.SelectedIndexChanged += new System.EventHandler(MameAutoConfigJoystickPlayer2ComboBox_SelectedIndexChanged);
            //
            //MameAutoConfigJoystickPlayer2LoadDefaultsButton
            //
            MameAutoConfigJoystickPlayer2LoadDefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2LoadDefaultsButton.Location = new System.Drawing.Point(439, 6);
            MameAutoConfigJoystickPlayer2LoadDefaultsButton.Name = "MameAutoConfigJoystickPlayer2LoadDefaultsButton";
            MameAutoConfigJoystickPlayer2LoadDefaultsButton.Size = new System.Drawing.Size(97, 20);
            MameAutoConfigJoystickPlayer2LoadDefaultsButton.TabIndex = 68;
            MameAutoConfigJoystickPlayer2LoadDefaultsButton.Text = "Load Defaults";
            MameAutoConfigJoystickPlayer2LoadDefaultsButton.UseVisualStyleBackColor = true;
            MameAutoConfigJoystickPlayer2LoadDefaultsButton.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2LoadDefaultsButton_Click);
            //
            //MameAutoConfigJoystickPlayer2CoinTextBox
            //
            MameAutoConfigJoystickPlayer2CoinTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2CoinTextBox.Location = new System.Drawing.Point(427, 69);
            MameAutoConfigJoystickPlayer2CoinTextBox.Name = "MameAutoConfigJoystickPlayer2CoinTextBox";
            MameAutoConfigJoystickPlayer2CoinTextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2CoinTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2CoinTextBox.TabIndex = 73;
            MameAutoConfigJoystickPlayer2CoinTextBox.Text = "BUT_7";
            MameAutoConfigJoystickPlayer2CoinTextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2CoinTextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2CoinTextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2ClearAllButton
            //
            MameAutoConfigJoystickPlayer2ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2ClearAllButton.Location = new System.Drawing.Point(369, 6);
            MameAutoConfigJoystickPlayer2ClearAllButton.Name = "MameAutoConfigJoystickPlayer2ClearAllButton";
            MameAutoConfigJoystickPlayer2ClearAllButton.Size = new System.Drawing.Size(64, 20);
            MameAutoConfigJoystickPlayer2ClearAllButton.TabIndex = 69;
            MameAutoConfigJoystickPlayer2ClearAllButton.Text = "Clear All";
            MameAutoConfigJoystickPlayer2ClearAllButton.UseVisualStyleBackColor = true;
            MameAutoConfigJoystickPlayer2ClearAllButton.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2ClearAllButton_Click);
            //
            //Label113
            //
            label113.AutoSize = true;
            label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label113.Location = new System.Drawing.Point(385, 72);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(36, 13);
            label113.TabIndex = 72;
            label113.Text = "Coin:";
            //
            //MameAutoConfigJoystickPlayer2StartTextBox
            //
            MameAutoConfigJoystickPlayer2StartTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2StartTextBox.Location = new System.Drawing.Point(427, 49);
            MameAutoConfigJoystickPlayer2StartTextBox.Name = "MameAutoConfigJoystickPlayer2StartTextBox";
            MameAutoConfigJoystickPlayer2StartTextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2StartTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2StartTextBox.TabIndex = 71;
            MameAutoConfigJoystickPlayer2StartTextBox.Text = "BUT_8";
            MameAutoConfigJoystickPlayer2StartTextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2StartTextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2StartTextBox_Click);
            //
            //Label114
            //
            label114.AutoSize = true;
            label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label114.Location = new System.Drawing.Point(383, 52);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(38, 13);
            label114.TabIndex = 70;
            label114.Text = "Start:";
            //
            //MameAutoConfigJoystickPlayer2Button6TextBox
            //
            MameAutoConfigJoystickPlayer2Button6TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2Button6TextBox.Location = new System.Drawing.Point(427, 29);
            MameAutoConfigJoystickPlayer2Button6TextBox.Name = "MameAutoConfigJoystickPlayer2Button6TextBox";
            MameAutoConfigJoystickPlayer2Button6TextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2Button6TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2Button6TextBox.TabIndex = 67;
            MameAutoConfigJoystickPlayer2Button6TextBox.Text = "BUT_6,Z-";
            MameAutoConfigJoystickPlayer2Button6TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2Button6TextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2Button6TextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2Button5TextBox
            //
            MameAutoConfigJoystickPlayer2Button5TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2Button5TextBox.Location = new System.Drawing.Point(242, 109);
            MameAutoConfigJoystickPlayer2Button5TextBox.Name = "MameAutoConfigJoystickPlayer2Button5TextBox";
            MameAutoConfigJoystickPlayer2Button5TextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2Button5TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2Button5TextBox.TabIndex = 66;
            MameAutoConfigJoystickPlayer2Button5TextBox.Text = "BUT_5,Z+";
            MameAutoConfigJoystickPlayer2Button5TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2Button5TextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2Button5TextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2Button4TextBox
            //
            MameAutoConfigJoystickPlayer2Button4TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2Button4TextBox.Location = new System.Drawing.Point(242, 89);
            MameAutoConfigJoystickPlayer2Button4TextBox.Name = "MameAutoConfigJoystickPlayer2Button4TextBox";
            MameAutoConfigJoystickPlayer2Button4TextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2Button4TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2Button4TextBox.TabIndex = 65;
            MameAutoConfigJoystickPlayer2Button4TextBox.Text = "BUT_4";
            MameAutoConfigJoystickPlayer2Button4TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2Button4TextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2Button4TextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2Button3TextBox
            //
            MameAutoConfigJoystickPlayer2Button3TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2Button3TextBox.Location = new System.Drawing.Point(242, 69);
            MameAutoConfigJoystickPlayer2Button3TextBox.Name = "MameAutoConfigJoystickPlayer2Button3TextBox";
            MameAutoConfigJoystickPlayer2Button3TextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2Button3TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2Button3TextBox.TabIndex = 64;
            MameAutoConfigJoystickPlayer2Button3TextBox.Text = "BUT_3";
            MameAutoConfigJoystickPlayer2Button3TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2Button3TextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2Button3TextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2Button2TextBox
            //
            MameAutoConfigJoystickPlayer2Button2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MameAutoConfigJoystickPlayer2Button2TextBox.Location = new System.Drawing.Point(242, 49);
            MameAutoConfigJoystickPlayer2Button2TextBox.Name = "MameAutoConfigJoystickPlayer2Button2TextBox";
            MameAutoConfigJoystickPlayer2Button2TextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2Button2TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2Button2TextBox.TabIndex = 63;
            MameAutoConfigJoystickPlayer2Button2TextBox.Text = "BUT_2";
            MameAutoConfigJoystickPlayer2Button2TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2Button2TextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2Button2TextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2Button1TextBox
            //
            MameAutoConfigJoystickPlayer2Button1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2Button1TextBox.Location = new System.Drawing.Point(242, 29);
            MameAutoConfigJoystickPlayer2Button1TextBox.Name = "MameAutoConfigJoystickPlayer2Button1TextBox";
            MameAutoConfigJoystickPlayer2Button1TextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2Button1TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2Button1TextBox.TabIndex = 62;
            MameAutoConfigJoystickPlayer2Button1TextBox.Text = "BUT_1";
            MameAutoConfigJoystickPlayer2Button1TextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2Button1TextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2Button1TextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2RightTextBox
            //
            MameAutoConfigJoystickPlayer2RightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2RightTextBox.Location = new System.Drawing.Point(55, 88);
            MameAutoConfigJoystickPlayer2RightTextBox.Name = "MameAutoConfigJoystickPlayer2RightTextBox";
            MameAutoConfigJoystickPlayer2RightTextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2RightTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2RightTextBox.TabIndex = 61;
            MameAutoConfigJoystickPlayer2RightTextBox.Text = "RHT,H1_RHT";
            MameAutoConfigJoystickPlayer2RightTextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2RightTextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2RightTextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2LeftTextBox
            //
            MameAutoConfigJoystickPlayer2LeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2LeftTextBox.Location = new System.Drawing.Point(55, 68);
            MameAutoConfigJoystickPlayer2LeftTextBox.Name = "MameAutoConfigJoystickPlayer2LeftTextBox";
            MameAutoConfigJoystickPlayer2LeftTextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2LeftTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2LeftTextBox.TabIndex = 60;
            MameAutoConfigJoystickPlayer2LeftTextBox.Text = "LFT,H1_LFT";
            MameAutoConfigJoystickPlayer2LeftTextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2LeftTextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2LeftTextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2DownTextBox
            //
            MameAutoConfigJoystickPlayer2DownTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigJoystickPlayer2DownTextBox.Location = new System.Drawing.Point(55, 48);
            MameAutoConfigJoystickPlayer2DownTextBox.Name = "MameAutoConfigJoystickPlayer2DownTextBox";
            MameAutoConfigJoystickPlayer2DownTextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2DownTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2DownTextBox.TabIndex = 59;
            MameAutoConfigJoystickPlayer2DownTextBox.Text = "DWN,H1_DWN";
            MameAutoConfigJoystickPlayer2DownTextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2DownTextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2DownTextBox_Click);
            //
            //MameAutoConfigJoystickPlayer2UpTextBox
            //
            MameAutoConfigJoystickPlayer2UpTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MameAutoConfigJoystickPlayer2UpTextBox.Location = new System.Drawing.Point(55, 28);
            MameAutoConfigJoystickPlayer2UpTextBox.Name = "MameAutoConfigJoystickPlayer2UpTextBox";
            MameAutoConfigJoystickPlayer2UpTextBox.ReadOnly = true;
            MameAutoConfigJoystickPlayer2UpTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigJoystickPlayer2UpTextBox.TabIndex = 58;
            MameAutoConfigJoystickPlayer2UpTextBox.Text = "UP,H1_UP";
            MameAutoConfigJoystickPlayer2UpTextBox.TextAlign = HorizontalAlignment.Center;
            MameAutoConfigJoystickPlayer2UpTextBox.Click += new System.EventHandler(MameAutoConfigJoystickPlayer2UpTextBox_Click);
            //
            //Label115
            //
            label115.AutoSize = true;
            label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label115.Location = new System.Drawing.Point(362, 32);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(59, 13);
            label115.TabIndex = 57;
            label115.Text = "Button 6:";
            //
            //Label116
            //
            label116.AutoSize = true;
            label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label116.Location = new System.Drawing.Point(177, 112);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(59, 13);
            label116.TabIndex = 56;
            label116.Text = "Button 5:";
            //
            //Label117
            //
            label117.AutoSize = true;
            label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label117.Location = new System.Drawing.Point(177, 92);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(59, 13);
            label117.TabIndex = 55;
            label117.Text = "Button 4:";
            //
            //Label118
            //
            label118.AutoSize = true;
            label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label118.Location = new System.Drawing.Point(177, 72);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(59, 13);
            label118.TabIndex = 54;
            label118.Text = "Button 3:";
            //
            //Label119
            //
            label119.AutoSize = true;
            label119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label119.Location = new System.Drawing.Point(177, 52);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(59, 13);
            label119.TabIndex = 53;
            label119.Text = "Button 2:";
            //
            //Label120
            //
            label120.AutoSize = true;
            label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label120.Location = new System.Drawing.Point(177, 31);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(59, 13);
            label120.TabIndex = 52;
            label120.Text = "Button 1:";
            //
            //Label121
            //
            label121.AutoSize = true;
            label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label121.Location = new System.Drawing.Point(8, 90);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(41, 13);
            label121.TabIndex = 51;
            label121.Text = "Right:";
            //
            //Label122
            //
            label122.AutoSize = true;
            label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label122.Location = new System.Drawing.Point(16, 70);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(33, 13);
            label122.TabIndex = 50;
            label122.Text = "Left:";
            //
            //Label123
            //
            label123.AutoSize = true;
            label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label123.Location = new System.Drawing.Point(6, 50);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(43, 13);
            label123.TabIndex = 49;
            label123.Text = "Down:";
            //
            //Label124
            //
            label124.AutoSize = true;
            label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label124.Location = new System.Drawing.Point(22, 30);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(27, 13);
            label124.TabIndex = 48;
            label124.Text = "Up:";
            //
            //MameAutoConfigPlayer3TabPage
            //
            MameAutoConfigPlayer3TabPage.BackColor = System.Drawing.Color.DarkGray;
            MameAutoConfigPlayer3TabPage.Controls.Add(MameAutoConfigurationCustomPlayer3TabControl);
            MameAutoConfigPlayer3TabPage.Location = new System.Drawing.Point(4, 24);
            MameAutoConfigPlayer3TabPage.Name = "MameAutoConfigPlayer3TabPage";
            MameAutoConfigPlayer3TabPage.Size = new System.Drawing.Size(563, 174);
            MameAutoConfigPlayer3TabPage.TabIndex = 2;
            MameAutoConfigPlayer3TabPage.Text = "Player 3";
            //
            //MameAutoConfigurationCustomPlayer3TabControl
            //
            MameAutoConfigurationCustomPlayer3TabControl.Controls.Add(MameAutoConfigLightGunPlayer3TabPage);
            MameAutoConfigurationCustomPlayer3TabControl.Controls.Add(MameAutoConfigTrackballPlayer3TabPage);
            MameAutoConfigurationCustomPlayer3TabControl.Controls.Add(MameAutoConfigSpinnerPlayer3TabPage);
            MameAutoConfigurationCustomPlayer3TabControl.Controls.Add(MameAutoConfigKeyboardPlayer3TabPage);
            MameAutoConfigurationCustomPlayer3TabControl.Controls.Add(MameAutoConfigJoystickPlayer3TabPage);
            MameAutoConfigurationCustomPlayer3TabControl.Location = new System.Drawing.Point(6, 6);
            MameAutoConfigurationCustomPlayer3TabControl.Name = "MameAutoConfigurationCustomPlayer3TabControl";
            MameAutoConfigurationCustomPlayer3TabControl.SelectedIndex = 0;
            MameAutoConfigurationCustomPlayer3TabControl.Size = new System.Drawing.Size(550, 162);
            MameAutoConfigurationCustomPlayer3TabControl.TabIndex = 2;
            //
            //MameAutoConfigLightGunPlayer3TabPage
            //
            MameAutoConfigLightGunPlayer3TabPage.BackColor = System.Drawing.Color.Gray;
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(MameAutoConfigLightGunPlayer3Button4ComboBox);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(label163);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(MameAutoConfigLightGunPlayer3CoinComboBox);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(MameAutoConfigLightGunPlayer3StartComboBox);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(MameAutoConfigLightGunPlayer3Button3ComboBox);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(MameAutoConfigLightGunPlayer3Button2ComboBox);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(MameAutoConfigLightGunPlayer3Button1ComboBox);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(label164);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(label178);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(label179);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(label180);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(label181);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(MameAutoConfigLightGunPlayer3DefaultsButton);
            MameAutoConfigLightGunPlayer3TabPage.Controls.Add(MameAutoConfigLightGunPlayer3ClearAllButton);
            MameAutoConfigLightGunPlayer3TabPage.Location = new System.Drawing.Point(4, 24);
            MameAutoConfigLightGunPlayer3TabPage.Name = "MameAutoConfigLightGunPlayer3TabPage";
            MameAutoConfigLightGunPlayer3TabPage.Size = new System.Drawing.Size(542, 134);
            MameAutoConfigLightGunPlayer3TabPage.TabIndex = 1;
            MameAutoConfigLightGunPlayer3TabPage.Text = "Light Gun";
            //
            //MameAutoConfigLightGunPlayer3Button4ComboBox
            //
            MameAutoConfigLightGunPlayer3Button4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer3Button4ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer3Button4ComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer3Button4ComboBox.Items.AddRange(new object[] { "--------", "Trigger (On-Screen)", "Trigger (Off-Screen)", "Sm Button (On-Screen)", "Sm Button (Off-Screen)", "Lg Button (On-Screen)", "Lg Button (Off-Screen)" });
            MameAutoConfigLightGunPlayer3Button4ComboBox.Location = new System.Drawing.Point(335, 35);
            MameAutoConfigLightGunPlayer3Button4ComboBox.Name = "MameAutoConfigLightGunPlayer3Button4ComboBox";
            MameAutoConfigLightGunPlayer3Button4ComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer3Button4ComboBox.TabIndex = 89;
            MameAutoConfigLightGunPlayer3Button4ComboBox.SelectedIndexChanged += new System.EventHandler(MameAutoConfigLightGunPlayer3Button4ComboBox_SelectedIndexChanged);
            //
            //label163
            //
            label163.AutoSize = true;
            label163.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label163.Location = new System.Drawing.Point(270, 39);
            label163.Name = "label163";
            label163.Size = new System.Drawing.Size(59, 13);
            label163.TabIndex = 88;
            label163.Text = "Button 4:";
            //
            //MameAutoConfigLightGunPlayer3CoinComboBox
            //
            MameAutoConfigLightGunPlayer3CoinComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer3CoinComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer3CoinComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer3CoinComboBox.Items.AddRange(new object[] { "--------", "Trigger (On-Screen)", "Trigger (Off-Screen)", "Sm Button (On-Screen)", "Sm Button (Off-Screen)", "Lg Button (On-Screen)", "Lg Button (Off-Screen)" });
            MameAutoConfigLightGunPlayer3CoinComboBox.Location = new System.Drawing.Point(335, 91);
            MameAutoConfigLightGunPlayer3CoinComboBox.Name = "MameAutoConfigLightGunPlayer3CoinComboBox";
            MameAutoConfigLightGunPlayer3CoinComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer3CoinComboBox.TabIndex = 87;
            MameAutoConfigLightGunPlayer3CoinComboBox.SelectedIndexChanged += new System.EventHandler(MameAutoConfigLightGunPlayer3CoinComboBox_SelectedIndexChanged);
            //
            //MameAutoConfigLightGunPlayer3StartComboBox
            //
            MameAutoConfigLightGunPlayer3StartComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer3StartComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer3StartComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer3StartComboBox.Items.AddRange(new object[] { "--------", "Trigger (On-Screen)", "Trigger (Off-Screen)", "Sm Button (On-Screen)", "Sm Button (Off-Screen)", "Lg Button (On-Screen)", "Lg Button (Off-Screen)" });
            MameAutoConfigLightGunPlayer3StartComboBox.Location = new System.Drawing.Point(335, 63);
            MameAutoConfigLightGunPlayer3StartComboBox.Name = "MameAutoConfigLightGunPlayer3StartComboBox";
            MameAutoConfigLightGunPlayer3StartComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer3StartComboBox.TabIndex = 86;
            MameAutoConfigLightGunPlayer3StartComboBox.SelectedIndexChanged += new System.EventHandler(MameAutoConfigLightGunPlayer3StartComboBox_SelectedIndexChanged);
            //
            //MameAutoConfigLightGunPlayer3Button3ComboBox
            //
            MameAutoConfigLightGunPlayer3Button3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer3Button3ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer3Button3ComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer3Button3ComboBox.Items.AddRange(new object[] { "--------", "Trigger (On-Screen)", "Trigger (Off-Screen)", "Sm Button (On-Screen)", "Sm Button (Off-Screen)", "Lg Button (On-Screen)", "Lg Button (Off-Screen)" });
            MameAutoConfigLightGunPlayer3Button3ComboBox.Location = new System.Drawing.Point(79, 91);
            MameAutoConfigLightGunPlayer3Button3ComboBox.Name = "MameAutoConfigLightGunPlayer3Button3ComboBox";
            MameAutoConfigLightGunPlayer3Button3ComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer3Button3ComboBox.TabIndex = 85;
            MameAutoConfigLightGunPlayer3Button3ComboBox.SelectedIndexChanged += new System.EventHandler(MameAutoConfigLightGunPlayer3Button3ComboBox_SelectedIndexChanged);
            //
            //MameAutoConfigLightGunPlayer3Button2ComboBox
            //
            MameAutoConfigLightGunPlayer3Button2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer3Button2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer3Button2ComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer3Button2ComboBox.Items.AddRange(new object[] { "--------", "Trigger (On-Screen)", "Trigger (Off-Screen)", "Sm Button (On-Screen)", "Sm Button (Off-Screen)", "Lg Button (On-Screen)", "Lg Button (Off-Screen)" });
            MameAutoConfigLightGunPlayer3Button2ComboBox.Location = new System.Drawing.Point(79, 63);
            MameAutoConfigLightGunPlayer3Button2ComboBox.Name = "MameAutoConfigLightGunPlayer3Button2ComboBox";
            MameAutoConfigLightGunPlayer3Button2ComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer3Button2ComboBox.TabIndex = 84;
            MameAutoConfigLightGunPlayer3Button2ComboBox.SelectedIndexChanged += new System.EventHandler(MameAutoConfigLightGunPlayer3Button2ComboBox_SelectedIndexChanged);
            //
            //MameAutoConfigLightGunPlayer3Button1ComboBox
            //
            MameAutoConfigLightGunPlayer3Button1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer3Button1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer3Button1ComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer3Button1ComboBox.Items.AddRange(new object[] { "--------", "Trigger (On-Screen)", "Trigger (Off-Screen)", "Sm Button (On-Screen)", "Sm Button (Off-Screen)", "Lg Button (On-Screen)", "Lg Button (Off-Screen)" });
            MameAutoConfigLightGunPlayer3Button1ComboBox.Location = new System.Drawing.Point(79, 35);
            MameAutoConfigLightGunPlayer3Button1ComboBox.Name = "MameAutoConfigLightGunPlayer3Button1ComboBox";
            MameAutoConfigLightGunPlayer3Button1ComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer3Button1ComboBox.TabIndex = 83;
            MameAutoConfigLightGunPlayer3Button1ComboBox.SelectedIndexChanged += new System.EventHandler(MameAutoConfigLightGunPlayer3Button1ComboBox_SelectedIndexChanged);
            //
            //label164
            //
            label164.AutoSize = true;
            label164.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label164.Location = new System.Drawing.Point(293, 95);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(36, 13);
            label164.TabIndex = 82;
            label164.Text = "Coin:";
            //
            //label178
            //
            label178.AutoSize = true;
            label178.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label178.Location = new System.Drawing.Point(291, 67);
            label178.Name = "label178";
            label178.Size = new System.Drawing.Size(38, 13);
            label178.TabIndex = 81;
            label178.Text = "Start:";
            //
            //label179
            //
            label179.AutoSize = true;
            label179.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label179.Location = new System.Drawing.Point(14, 95);
            label179.Name = "label179";
            label179.Size = new System.Drawing.Size(59, 13);
            label179.TabIndex = 75;
            label179.Text = "Button 3:";
            //
            //label180
            //
            label180.AutoSize = true;
            label180.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label180.Location = new System.Drawing.Point(14, 67);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(59, 13);
            label180.TabIndex = 74;
            label180.Text = "Button 2:";
            //
            //label181
            //
            label181.AutoSize = true;
            label181.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label181.Location = new System.Drawing.Point(14, 39);
            label181.Name = "label181";
            label181.Size = new System.Drawing.Size(59, 13);
            label181.TabIndex = 73;
            label181.Text = "Button 1:";
            //
            //MameAutoConfigLightGunPlayer3DefaultsButton
            //
            MameAutoConfigLightGunPlayer3DefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer3DefaultsButton.Location = new System.Drawing.Point(439, 6);
            MameAutoConfigLightGunPlayer3DefaultsButton.Name = "MameAutoConfigLightGunPlayer3DefaultsButton";
            MameAutoConfigLightGunPlayer3DefaultsButton.Size = new System.Drawing.Size(97, 20);
            MameAutoConfigLightGunPlayer3DefaultsButton.TabIndex = 68;
            MameAutoConfigLightGunPlayer3DefaultsButton.Text = "Load Defaults";
            MameAutoConfigLightGunPlayer3DefaultsButton.UseVisualStyleBackColor = true;
            MameAutoConfigLightGunPlayer3DefaultsButton.Click += new System.EventHandler(MameAutoConfigLightGunPlayer3DefaultsButton_Click);
            //
            //MameAutoConfigLightGunPlayer3ClearAllButton
            //
            MameAutoConfigLightGunPlayer3ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer3ClearAllButton.Location = new System.Drawing.Point(369, 6);
            MameAutoConfigLightGunPlayer3ClearAllButton.Name = "MameAutoConfigLightGunPlayer3ClearAllButton";
            MameAutoConfigLightGunPlayer3ClearAllButton.Size = new System.Drawing.Size(64, 20);
            MameAutoConfigLightGunPlayer3ClearAllButton.TabIndex = 69;
            MameAutoConfigLightGunPlayer3ClearAllButton.Text = "Clear All";
            MameAutoConfigLightGunPlayer3ClearAllButton.UseVisualStyleBackColor = true;
            MameAutoConfigLightGunPlayer3ClearAllButton.Click += new System.EventHandler(MameAutoConfigLightGunPlayer3ClearAllButton_Click);
            //
            //MameAutoConfigTrackballPlayer3TabPage
            //
            MameAutoConfigTrackballPlayer3TabPage.BackColor = System.Drawing.Color.Gray;
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(MameAutoConfigTrackballPlayer3Button2ComboBox);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(label298);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(label299);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(label300);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(MameAutoConfigTrackballPlayer3Pedal2ComboBox);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(MameAutoConfigTrackballPlayer3Button4ComboBox);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(MameAutoConfigTrackballPlayer3Pedal1ComboBox);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(MameAutoConfigTrackballPlayer3Button3ComboBox);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(MameAutoConfigTrackballPlayer3Button1ComboBox);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(label301);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(label302);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(label303);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(MameAutoConfigTrackballPlayer3ComboBox);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(MameAutoConfigTrackballPlayer3DefaultsButton);
            MameAutoConfigTrackballPlayer3TabPage.Controls.Add(MameAutoConfigTrackballPlayer3ClearAllButton);
            MameAutoConfigTrackballPlayer3TabPage.Location = new System.Drawing.Point(4, 24);
            MameAutoConfigTrackballPlayer3TabPage.Name = "MameAutoConfigTrackballPlayer3TabPage";
            MameAutoConfigTrackballPlayer3TabPage.Size = new System.Drawing.Size(542, 134);
            MameAutoConfigTrackballPlayer3TabPage.TabIndex = 5;
            MameAutoConfigTrackballPlayer3TabPage.Text = "Trackball";
            //
            //MameAutoConfigTrackballPlayer3Button2ComboBox
            //
            MameAutoConfigTrackballPlayer3Button2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MameAutoConfigTrackballPlayer3Button2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer3Button2ComboBox.FormattingEnabled = true;
            MameAutoConfigTrackballPlayer3Button2ComboBox.Items.AddRange(new object[] { "--------", "Left Button", "Right Button", "Middle Button" });
            MameAutoConfigTrackballPlayer3Button2ComboBox.Location = new System.Drawing.Point(73, 82);
            MameAutoConfigTrackballPlayer3Button2ComboBox.Name = "MameAutoConfigTrackballPlayer3Button2ComboBox";
            MameAutoConfigTrackballPlayer3Button2ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigTrackballPlayer3Button2ComboBox.TabIndex = 178;
            MameAutoConfigTrackballPlayer3Button2ComboBox.SelectedIndexChanged += new System.EventHandler(MameAutoConfigTrackballPlayer3Button2ComboBox_SelectedIndexChanged);
            //
            //label298
            //
            label298.AutoSize = true;
            label298.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            label298.Location = new System.Drawing.Point(14, 86);
            label298.Name = "label298";
            label298.Size = new System.Drawing.Size(59, 13);
            label298.TabIndex = 177;
            label298.Text = "Button 2:";
            //
            //label299
            //
            label299.AutoSize = true;
            label299.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label299.Location = new System.Drawing.Point(361, 86);
            label299.Name = "label299";
            label299.Size = new System.Drawing.Size(54, 13);
            label299.TabIndex = 176;
            label299.Text = "Pedal 2:";
            //
            //label300
            //
            label300.AutoSize = true;
            label300.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label300.Location = new System.Drawing.Point(185, 86);
            label300.Name = "label300";
            label300.Size = new System.Drawing.Size(59, 13);
            label300.TabIndex = 175;
            label300.Text = "Button 4:";
            //
            //MameAutoConfigTrackballPlayer3Pedal2ComboBox
            //
            MameAutoConfigTrackballPlayer3Pedal2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MameAutoConfigTrackballPlayer3Pedal2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer3Pedal2ComboBox.FormattingEnabled = true;
            MameAutoConfigTrackballPlayer3Pedal2ComboBox.Items.AddRange(new object[] { "--------", "Left Button", "Right Button", "Middle Button" });
            MameAutoConfigTrackballPlayer3Pedal2ComboBox.Location = new System.Drawing.Point(415, 82);
            MameAutoConfigTrackballPlayer3Pedal2ComboBox.Name = "MameAutoConfigTrackballPlayer3Pedal2ComboBox";
            MameAutoConfigTrackballPlayer3Pedal2ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigTrackballPlayer3Pedal2ComboBox.TabIndex = 174;
            MameAutoConfigTrackballPlayer3Pedal2ComboBox.SelectedIndexChanged += new System.EventHandler(MameAutoConfigTrackballPlayer3Pedal2ComboBox_SelectedIndexChanged);
            //
            //MameAutoConfigTrackballPlayer3Button4ComboBox
            //
            MameAutoConfigTrackballPlayer3Button4ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MameAutoConfigTrackballPlayer3Button4ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer3Button4ComboBox.FormattingEnabled = true;
        }
    }
}
