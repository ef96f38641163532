using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Management.Instrumentation;
using System.Timers;
using System.Web;
using System.Security.Principal;
using System.Security.Permissions;
using System.Resources;
using Microsoft.VisualBasic.FileIO;

using Microsoft.DirectX.DirectInput;

namespace BranoLix_v2_Pro_Utility
{
	public partial class Form1 : System.Windows.Forms.Form
	{
/// <summary>
/// Binding boxes are read-only and wired to Click handlers; pedal boxes start with no preset text.
/// </summary>
private void InitializeComponentPart14()
{
this.MameAutoConfigJoystickPlayer3ClearAllButton.Size = new System.Drawing.Size(64, 20);
this.MameAutoConfigJoystickPlayer3ClearAllButton.TabIndex = 69;
this.MameAutoConfigJoystickPlayer3ClearAllButton.Text = "Clear All";
this.MameAutoConfigJoystickPlayer3ClearAllButton.UseVisualStyleBackColor = true;
this.MameAutoConfigJoystickPlayer3ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3ClearAllButton_Click);

this.label146.AutoSize = true;
this.label146.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label146.Location = new System.Drawing.Point(385, 72);
this.label146.Name = "label146";
this.label146.Size = new System.Drawing.Size(36, 13);
this.label146.TabIndex = 72;
this.label146.Text = "Coin:";

this.MameAutoConfigJoystickPlayer3StartTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer3StartTextBox.Location = new System.Drawing.Point(427, 49);
this.MameAutoConfigJoystickPlayer3StartTextBox.Name = "MameAutoConfigJoystickPlayer3StartTextBox";
this.MameAutoConfigJoystickPlayer3StartTextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3StartTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3StartTextBox.TabIndex = 71;
this.MameAutoConfigJoystickPlayer3StartTextBox.Text = "BUT_8";
this.MameAutoConfigJoystickPlayer3StartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3StartTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3StartTextBox_Click);

this.label147.AutoSize = true;
this.label147.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label147.Location = new System.Drawing.Point(383, 52);
this.label147.Name = "label147";
this.label147.Size = new System.Drawing.Size(38, 13);
this.label147.TabIndex = 70;
this.label147.Text = "Start:";

this.MameAutoConfigJoystickPlayer3Button6TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer3Button6TextBox.Location = new System.Drawing.Point(427, 29);
this.MameAutoConfigJoystickPlayer3Button6TextBox.Name = "MameAutoConfigJoystickPlayer3Button6TextBox";
this.MameAutoConfigJoystickPlayer3Button6TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3Button6TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3Button6TextBox.TabIndex = 67;
this.MameAutoConfigJoystickPlayer3Button6TextBox.Text = "BUT_6,Z-";
this.MameAutoConfigJoystickPlayer3Button6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3Button6TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3Button6TextBox_Click);

this.MameAutoConfigJoystickPlayer3Button5TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer3Button5TextBox.Location = new System.Drawing.Point(242, 109);
this.MameAutoConfigJoystickPlayer3Button5TextBox.Name = "MameAutoConfigJoystickPlayer3Button5TextBox";
this.MameAutoConfigJoystickPlayer3Button5TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3Button5TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3Button5TextBox.TabIndex = 66;
this.MameAutoConfigJoystickPlayer3Button5TextBox.Text = "BUT_5,Z+";
this.MameAutoConfigJoystickPlayer3Button5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3Button5TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3Button5TextBox_Click);

this.MameAutoConfigJoystickPlayer3Button4TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer3Button4TextBox.Location = new System.Drawing.Point(242, 89);
this.MameAutoConfigJoystickPlayer3Button4TextBox.Name = "MameAutoConfigJoystickPlayer3Button4TextBox";
this.MameAutoConfigJoystickPlayer3Button4TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3Button4TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3Button4TextBox.TabIndex = 65;
this.MameAutoConfigJoystickPlayer3Button4TextBox.Text = "BUT_4";
this.MameAutoConfigJoystickPlayer3Button4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3Button4TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3Button4TextBox_Click);

this.MameAutoConfigJoystickPlayer3Button3TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer3Button3TextBox.Location = new System.Drawing.Point(242, 69);
this.MameAutoConfigJoystickPlayer3Button3TextBox.Name = "MameAutoConfigJoystickPlayer3Button3TextBox";
this.MameAutoConfigJoystickPlayer3Button3TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3Button3TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3Button3TextBox.TabIndex = 64;
this.MameAutoConfigJoystickPlayer3Button3TextBox.Text = "BUT_3";
this.MameAutoConfigJoystickPlayer3Button3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3Button3TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3Button3TextBox_Click);

this.MameAutoConfigJoystickPlayer3Button2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.MameAutoConfigJoystickPlayer3Button2TextBox.Location = new System.Drawing.Point(242, 49);
this.MameAutoConfigJoystickPlayer3Button2TextBox.Name = "MameAutoConfigJoystickPlayer3Button2TextBox";
this.MameAutoConfigJoystickPlayer3Button2TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3Button2TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3Button2TextBox.TabIndex = 63;
this.MameAutoConfigJoystickPlayer3Button2TextBox.Text = "BUT_2";
this.MameAutoConfigJoystickPlayer3Button2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3Button2TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3Button2TextBox_Click);

this.MameAutoConfigJoystickPlayer3Button1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer3Button1TextBox.Location = new System.Drawing.Point(242, 29);
this.MameAutoConfigJoystickPlayer3Button1TextBox.Name = "MameAutoConfigJoystickPlayer3Button1TextBox";
this.MameAutoConfigJoystickPlayer3Button1TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3Button1TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3Button1TextBox.TabIndex = 62;
this.MameAutoConfigJoystickPlayer3Button1TextBox.Text = "BUT_1";
this.MameAutoConfigJoystickPlayer3Button1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3Button1TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3Button1TextBox_Click);

this.MameAutoConfigJoystickPlayer3RightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer3RightTextBox.Location = new System.Drawing.Point(55, 88);
this.MameAutoConfigJoystickPlayer3RightTextBox.Name = "MameAutoConfigJoystickPlayer3RightTextBox";
this.MameAutoConfigJoystickPlayer3RightTextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3RightTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3RightTextBox.TabIndex = 61;
this.MameAutoConfigJoystickPlayer3RightTextBox.Text = "RHT,H1_RHT";
this.MameAutoConfigJoystickPlayer3RightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3RightTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3RightTextBox_Click);

this.MameAutoConfigJoystickPlayer3LeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer3LeftTextBox.Location = new System.Drawing.Point(55, 68);
this.MameAutoConfigJoystickPlayer3LeftTextBox.Name = "MameAutoConfigJoystickPlayer3LeftTextBox";
this.MameAutoConfigJoystickPlayer3LeftTextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3LeftTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3LeftTextBox.TabIndex = 60;
this.MameAutoConfigJoystickPlayer3LeftTextBox.Text = "LFT,H1_LFT";
this.MameAutoConfigJoystickPlayer3LeftTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3LeftTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3LeftTextBox_Click);

this.MameAutoConfigJoystickPlayer3DownTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer3DownTextBox.Location = new System.Drawing.Point(55, 48);
this.MameAutoConfigJoystickPlayer3DownTextBox.Name = "MameAutoConfigJoystickPlayer3DownTextBox";
this.MameAutoConfigJoystickPlayer3DownTextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3DownTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3DownTextBox.TabIndex = 59;
this.MameAutoConfigJoystickPlayer3DownTextBox.Text = "DWN,H1_DWN";
this.MameAutoConfigJoystickPlayer3DownTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3DownTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3DownTextBox_Click);

this.MameAutoConfigJoystickPlayer3UpTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.MameAutoConfigJoystickPlayer3UpTextBox.Location = new System.Drawing.Point(55, 28);
this.MameAutoConfigJoystickPlayer3UpTextBox.Name = "MameAutoConfigJoystickPlayer3UpTextBox";
this.MameAutoConfigJoystickPlayer3UpTextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer3UpTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer3UpTextBox.TabIndex = 58;
this.MameAutoConfigJoystickPlayer3UpTextBox.Text = "UP,H1_UP";
this.MameAutoConfigJoystickPlayer3UpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer3UpTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer3UpTextBox_Click);

this.label148.AutoSize = true;
this.label148.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label148.Location = new System.Drawing.Point(362, 32);
this.label148.Name = "label148";
this.label148.Size = new System.Drawing.Size(59, 13);
this.label148.TabIndex = 57;
this.label148.Text = "Button 6:";

this.label149.AutoSize = true;
this.label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label149.Location = new System.Drawing.Point(177, 112);
this.label149.Name = "label149";
this.label149.Size = new System.Drawing.Size(59, 13);
this.label149.TabIndex = 56;
this.label149.Text = "Button 5:";

this.label150.AutoSize = true;
this.label150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label150.Location = new System.Drawing.Point(177, 92);
this.label150.Name = "label150";
this.label150.Size = new System.Drawing.Size(59, 13);
this.label150.TabIndex = 55;
this.label150.Text = "Button 4:";

this.label151.AutoSize = true;
this.label151.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label151.Location = new System.Drawing.Point(177, 72);
this.label151.Name = "label151";
this.label151.Size = new System.Drawing.Size(59, 13);
this.label151.TabIndex = 54;
this.label151.Text = "Button 3:";

this.label157.AutoSize = true;
this.label157.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label157.Location = new System.Drawing.Point(177, 52);
this.label157.Name = "label157";
this.label157.Size = new System.Drawing.Size(59, 13);
this.label157.TabIndex = 53;
this.label157.Text = "Button 2:";

this.label158.AutoSize = true;
this.label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label158.Location = new System.Drawing.Point(177, 31);
this.label158.Name = "label158";
this.label158.Size = new System.Drawing.Size(59, 13);
this.label158.TabIndex = 52;
this.label158.Text = "Button 1:";

this.label159.AutoSize = true;
this.label159.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label159.Location = new System.Drawing.Point(8, 90);
this.label159.Name = "label159";
this.label159.Size = new System.Drawing.Size(41, 13);
this.label159.TabIndex = 51;
this.label159.Text = "Right:";

this.label160.AutoSize = true;
this.label160.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label160.Location = new System.Drawing.Point(16, 70);
this.label160.Name = "label160";
this.label160.Size = new System.Drawing.Size(33, 13);
this.label160.TabIndex = 50;
this.label160.Text = "Left:";

this.label161.AutoSize = true;
this.label161.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label161.Location = new System.Drawing.Point(6, 50);
this.label161.Name = "label161";
this.label161.Size = new System.Drawing.Size(43, 13);
this.label161.TabIndex = 49;
this.label161.Text = "Down:";

this.label162.AutoSize = true;
this.label162.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label162.Location = new System.Drawing.Point(22, 30);
this.label162.Name = "label162";
this.label162.Size = new System.Drawing.Size(27, 13);
this.label162.TabIndex = 48;
this.label162.Text = "Up:";

this.MameAutoConfigPlayer4TabPage.BackColor = System.Drawing.Color.DarkGray;
this.MameAutoConfigPlayer4TabPage.Controls.Add(this.MameAutoConfigurationCustomPlayer4TabControl);
this.MameAutoConfigPlayer4TabPage.Location = new System.Drawing.Point(4, 24);
this.MameAutoConfigPlayer4TabPage.Name = "MameAutoConfigPlayer4TabPage";
this.MameAutoConfigPlayer4TabPage.Size = new System.Drawing.Size(563, 174);
this.MameAutoConfigPlayer4TabPage.TabIndex = 3;
this.MameAutoConfigPlayer4TabPage.Text = "Player 4";

this.MameAutoConfigurationCustomPlayer4TabControl.Controls.Add(this.MameAutoConfigKeyboardPlayer4TabPage);
this.MameAutoConfigurationCustomPlayer4TabControl.Controls.Add(this.MameAutoConfigJoystickPlayer4TabPage);
this.MameAutoConfigurationCustomPlayer4TabControl.Location = new System.Drawing.Point(6, 6);
this.MameAutoConfigurationCustomPlayer4TabControl.Name = "MameAutoConfigurationCustomPlayer4TabControl";
this.MameAutoConfigurationCustomPlayer4TabControl.SelectedIndex = 0;
this.MameAutoConfigurationCustomPlayer4TabControl.Size = new System.Drawing.Size(550, 162);
this.MameAutoConfigurationCustomPlayer4TabControl.TabIndex = 2;

this.MameAutoConfigKeyboardPlayer4TabPage.BackColor = System.Drawing.Color.Gray;
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4Pedal2TextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4Pedal1TextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label277);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label278);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4LoadDefaultsButton);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4CoinTextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4ClearAllButton);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label184);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4StartTextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label185);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4Button6TextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4Button5TextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4Button4TextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4Button3TextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4Button2TextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4Button1TextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4RightTextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4LeftTextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4DownTextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer4UpTextBox);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label186);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label187);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label188);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label189);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label190);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label191);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label192);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label193);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label194);
this.MameAutoConfigKeyboardPlayer4TabPage.Controls.Add(this.label195);
this.MameAutoConfigKeyboardPlayer4TabPage.Location = new System.Drawing.Point(4, 24);
this.MameAutoConfigKeyboardPlayer4TabPage.Name = "MameAutoConfigKeyboardPlayer4TabPage";
this.MameAutoConfigKeyboardPlayer4TabPage.Padding = new System.Windows.Forms.Padding(3);
this.MameAutoConfigKeyboardPlayer4TabPage.Size = new System.Drawing.Size(542, 134);
this.MameAutoConfigKeyboardPlayer4TabPage.TabIndex = 0;
this.MameAutoConfigKeyboardPlayer4TabPage.Text = "Keyboard";

this.MameAutoConfigKeyboardPlayer4Pedal2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4Pedal2TextBox.Location = new System.Drawing.Point(427, 109);
this.MameAutoConfigKeyboardPlayer4Pedal2TextBox.Name = "MameAutoConfigKeyboardPlayer4Pedal2TextBox";
this.MameAutoConfigKeyboardPlayer4Pedal2TextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4Pedal2TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4Pedal2TextBox.TabIndex = 53;
this.MameAutoConfigKeyboardPlayer4Pedal2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4Pedal2TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4Pedal2TextBox_Click);

this.MameAutoConfigKeyboardPlayer4Pedal1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4Pedal1TextBox.Location = new System.Drawing.Point(427, 89);
this.MameAutoConfigKeyboardPlayer4Pedal1TextBox.Name = "MameAutoConfigKeyboardPlayer4Pedal1TextBox";
this.MameAutoConfigKeyboardPlayer4Pedal1TextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4Pedal1TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4Pedal1TextBox.TabIndex = 52;
this.MameAutoConfigKeyboardPlayer4Pedal1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4Pedal1TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4Pedal1TextBox_Click);

this.label277.AutoSize = true;
this.label277.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label277.Location = new System.Drawing.Point(373, 112);
this.label277.Name = "label277";
this.label277.Size = new System.Drawing.Size(54, 13);
this.label277.TabIndex = 51;
this.label277.Text = "Pedal 2:";

this.label278.AutoSize = true;
this.label278.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label278.Location = new System.Drawing.Point(373, 91);
this.label278.Name = "label278";
this.label278.Size = new System.Drawing.Size(54, 13);
this.label278.TabIndex = 50;
this.label278.Text = "Pedal 1:";

this.MameAutoConfigKeyboardPlayer4LoadDefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4LoadDefaultsButton.Location = new System.Drawing.Point(439, 6);
this.MameAutoConfigKeyboardPlayer4LoadDefaultsButton.Name = "MameAutoConfigKeyboardPlayer4LoadDefaultsButton";
this.MameAutoConfigKeyboardPlayer4LoadDefaultsButton.Size = new System.Drawing.Size(97, 20);
this.MameAutoConfigKeyboardPlayer4LoadDefaultsButton.TabIndex = 40;
this.MameAutoConfigKeyboardPlayer4LoadDefaultsButton.Text = "Load Defaults";
this.MameAutoConfigKeyboardPlayer4LoadDefaultsButton.UseVisualStyleBackColor = true;
this.MameAutoConfigKeyboardPlayer4LoadDefaultsButton.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4LoadDefaultsButton_Click);

this.MameAutoConfigKeyboardPlayer4CoinTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4CoinTextBox.Location = new System.Drawing.Point(427, 69);
this.MameAutoConfigKeyboardPlayer4CoinTextBox.Name = "MameAutoConfigKeyboardPlayer4CoinTextBox";
this.MameAutoConfigKeyboardPlayer4CoinTextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4CoinTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4CoinTextBox.TabIndex = 45;
this.MameAutoConfigKeyboardPlayer4CoinTextBox.Text = "8";
this.MameAutoConfigKeyboardPlayer4CoinTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4CoinTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4CoinTextBox_Click);

this.MameAutoConfigKeyboardPlayer4ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4ClearAllButton.Location = new System.Drawing.Point(369, 6);
this.MameAutoConfigKeyboardPlayer4ClearAllButton.Name = "MameAutoConfigKeyboardPlayer4ClearAllButton";
this.MameAutoConfigKeyboardPlayer4ClearAllButton.Size = new System.Drawing.Size(64, 20);
this.MameAutoConfigKeyboardPlayer4ClearAllButton.TabIndex = 41;
this.MameAutoConfigKeyboardPlayer4ClearAllButton.Text = "Clear All";
this.MameAutoConfigKeyboardPlayer4ClearAllButton.UseVisualStyleBackColor = true;
this.MameAutoConfigKeyboardPlayer4ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4ClearAllButton_Click);

this.label184.AutoSize = true;
this.label184.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label184.Location = new System.Drawing.Point(385, 72);
this.label184.Name = "label184";
this.label184.Size = new System.Drawing.Size(36, 13);
this.label184.TabIndex = 44;
this.label184.Text = "Coin:";

this.MameAutoConfigKeyboardPlayer4StartTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4StartTextBox.Location = new System.Drawing.Point(427, 49);
this.MameAutoConfigKeyboardPlayer4StartTextBox.Name = "MameAutoConfigKeyboardPlayer4StartTextBox";
this.MameAutoConfigKeyboardPlayer4StartTextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4StartTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4StartTextBox.TabIndex = 43;
this.MameAutoConfigKeyboardPlayer4StartTextBox.Text = "4";
this.MameAutoConfigKeyboardPlayer4StartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4StartTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4StartTextBox_Click);

this.label185.AutoSize = true;
this.label185.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label185.Location = new System.Drawing.Point(383, 52);
this.label185.Name = "label185";
this.label185.Size = new System.Drawing.Size(38, 13);
this.label185.TabIndex = 42;
this.label185.Text = "Start:";

this.MameAutoConfigKeyboardPlayer4Button6TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4Button6TextBox.Location = new System.Drawing.Point(427, 29);
this.MameAutoConfigKeyboardPlayer4Button6TextBox.Name = "MameAutoConfigKeyboardPlayer4Button6TextBox";
this.MameAutoConfigKeyboardPlayer4Button6TextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4Button6TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4Button6TextBox.TabIndex = 39;
this.MameAutoConfigKeyboardPlayer4Button6TextBox.Text = "--------";
this.MameAutoConfigKeyboardPlayer4Button6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4Button6TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4Button6TextBox_Click);

this.MameAutoConfigKeyboardPlayer4Button5TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4Button5TextBox.Location = new System.Drawing.Point(242, 109);
this.MameAutoConfigKeyboardPlayer4Button5TextBox.Name = "MameAutoConfigKeyboardPlayer4Button5TextBox";
this.MameAutoConfigKeyboardPlayer4Button5TextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4Button5TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4Button5TextBox.TabIndex = 38;
this.MameAutoConfigKeyboardPlayer4Button5TextBox.Text = "--------";
this.MameAutoConfigKeyboardPlayer4Button5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4Button5TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4Button5TextBox_Click);

this.MameAutoConfigKeyboardPlayer4Button4TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4Button4TextBox.Location = new System.Drawing.Point(242, 89);
this.MameAutoConfigKeyboardPlayer4Button4TextBox.Name = "MameAutoConfigKeyboardPlayer4Button4TextBox";
this.MameAutoConfigKeyboardPlayer4Button4TextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4Button4TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4Button4TextBox.TabIndex = 37;
this.MameAutoConfigKeyboardPlayer4Button4TextBox.Text = "NUMPAD1";
this.MameAutoConfigKeyboardPlayer4Button4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4Button4TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4Button4TextBox_Click);

this.MameAutoConfigKeyboardPlayer4Button3TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4Button3TextBox.Location = new System.Drawing.Point(242, 69);
this.MameAutoConfigKeyboardPlayer4Button3TextBox.Name = "MameAutoConfigKeyboardPlayer4Button3TextBox";
this.MameAutoConfigKeyboardPlayer4Button3TextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4Button3TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4Button3TextBox.TabIndex = 36;
this.MameAutoConfigKeyboardPlayer4Button3TextBox.Text = "ENTERPAD";
this.MameAutoConfigKeyboardPlayer4Button3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4Button3TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4Button3TextBox_Click);

this.MameAutoConfigKeyboardPlayer4Button2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.MameAutoConfigKeyboardPlayer4Button2TextBox.Location = new System.Drawing.Point(242, 49);
this.MameAutoConfigKeyboardPlayer4Button2TextBox.Name = "MameAutoConfigKeyboardPlayer4Button2TextBox";
this.MameAutoConfigKeyboardPlayer4Button2TextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4Button2TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4Button2TextBox.TabIndex = 35;
this.MameAutoConfigKeyboardPlayer4Button2TextBox.Text = "DELPAD";
this.MameAutoConfigKeyboardPlayer4Button2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4Button2TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4Button2TextBox_Click);

this.MameAutoConfigKeyboardPlayer4Button1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4Button1TextBox.Location = new System.Drawing.Point(242, 29);
this.MameAutoConfigKeyboardPlayer4Button1TextBox.Name = "MameAutoConfigKeyboardPlayer4Button1TextBox";
this.MameAutoConfigKeyboardPlayer4Button1TextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4Button1TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4Button1TextBox.TabIndex = 24;
this.MameAutoConfigKeyboardPlayer4Button1TextBox.Text = "NUMPAD0";
this.MameAutoConfigKeyboardPlayer4Button1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4Button1TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4Button1TextBox_Click);

this.MameAutoConfigKeyboardPlayer4RightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4RightTextBox.Location = new System.Drawing.Point(55, 88);
this.MameAutoConfigKeyboardPlayer4RightTextBox.Name = "MameAutoConfigKeyboardPlayer4RightTextBox";
this.MameAutoConfigKeyboardPlayer4RightTextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4RightTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4RightTextBox.TabIndex = 23;
this.MameAutoConfigKeyboardPlayer4RightTextBox.Text = "NUMPAD6";
this.MameAutoConfigKeyboardPlayer4RightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4RightTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4RightTextBox_Click);

this.MameAutoConfigKeyboardPlayer4LeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4LeftTextBox.Location = new System.Drawing.Point(55, 68);
this.MameAutoConfigKeyboardPlayer4LeftTextBox.Name = "MameAutoConfigKeyboardPlayer4LeftTextBox";
this.MameAutoConfigKeyboardPlayer4LeftTextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4LeftTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4LeftTextBox.TabIndex = 22;
this.MameAutoConfigKeyboardPlayer4LeftTextBox.Text = "NUMPAD4";
this.MameAutoConfigKeyboardPlayer4LeftTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4LeftTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4LeftTextBox_Click);

this.MameAutoConfigKeyboardPlayer4DownTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigKeyboardPlayer4DownTextBox.Location = new System.Drawing.Point(55, 48);
this.MameAutoConfigKeyboardPlayer4DownTextBox.Name = "MameAutoConfigKeyboardPlayer4DownTextBox";
this.MameAutoConfigKeyboardPlayer4DownTextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4DownTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4DownTextBox.TabIndex = 21;
this.MameAutoConfigKeyboardPlayer4DownTextBox.Text = "NUMPAD2";
this.MameAutoConfigKeyboardPlayer4DownTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4DownTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4DownTextBox_Click);

this.MameAutoConfigKeyboardPlayer4UpTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.MameAutoConfigKeyboardPlayer4UpTextBox.Location = new System.Drawing.Point(55, 28);
this.MameAutoConfigKeyboardPlayer4UpTextBox.Name = "MameAutoConfigKeyboardPlayer4UpTextBox";
this.MameAutoConfigKeyboardPlayer4UpTextBox.ReadOnly = true;
this.MameAutoConfigKeyboardPlayer4UpTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigKeyboardPlayer4UpTextBox.TabIndex = 20;
this.MameAutoConfigKeyboardPlayer4UpTextBox.Text = "NUMPAD8";
this.MameAutoConfigKeyboardPlayer4UpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigKeyboardPlayer4UpTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer4UpTextBox_Click);

this.label186.AutoSize = true;
this.label186.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label186.Location = new System.Drawing.Point(362, 32);
this.label186.Name = "label186";
this.label186.Size = new System.Drawing.Size(59, 13);
this.label186.TabIndex = 9;
this.label186.Text = "Button 6:";

this.label187.AutoSize = true;
this.label187.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label187.Location = new System.Drawing.Point(177, 112);
this.label187.Name = "label187";
this.label187.Size = new System.Drawing.Size(59, 13);
this.label187.TabIndex = 8;
this.label187.Text = "Button 5:";

this.label188.AutoSize = true;
this.label188.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label188.Location = new System.Drawing.Point(177, 92);
this.label188.Name = "label188";
this.label188.Size = new System.Drawing.Size(59, 13);
this.label188.TabIndex = 7;
this.label188.Text = "Button 4:";

this.label189.AutoSize = true;
this.label189.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label189.Location = new System.Drawing.Point(177, 72);
this.label189.Name = "label189";
this.label189.Size = new System.Drawing.Size(59, 13);
this.label189.TabIndex = 6;
this.label189.Text = "Button 3:";

this.label190.AutoSize = true;
this.label190.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label190.Location = new System.Drawing.Point(177, 52);
this.label190.Name = "label190";
this.label190.Size = new System.Drawing.Size(59, 13);
this.label190.TabIndex = 5;
this.label190.Text = "Button 2:";

this.label191.AutoSize = true;
this.label191.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label191.Location = new System.Drawing.Point(177, 31);
this.label191.Name = "label191";
this.label191.Size = new System.Drawing.Size(59, 13);
this.label191.TabIndex = 4;
this.label191.Text = "Button 1:";

this.label192.AutoSize = true;
this.label192.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label192.Location = new System.Drawing.Point(8, 90);
this.label192.Name = "label192";
this.label192.Size = new System.Drawing.Size(41, 13);
this.label192.TabIndex = 3;
this.label192.Text = "Right:";

this.label193.AutoSize = true;
this.label193.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label193.Location = new System.Drawing.Point(16, 70);
this.label193.Name = "label193";
this.label193.Size = new System.Drawing.Size(33, 13);
this.label193.TabIndex = 2;
this.label193.Text = "Left:";

this.label194.AutoSize = true;
this.label194.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label194.Location = new System.Drawing.Point(6, 50);
this.label194.Name = "label194";
this.label194.Size = new System.Drawing.Size(43, 13);
this.label194.TabIndex = 1;
this.label194.Text = "Down:";

this.label195.AutoSize = true;
this.label195.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label195.Location = new System.Drawing.Point(22, 30);
this.label195.Name = "label195";
this.label195.Size = new System.Drawing.Size(27, 13);
this.label195.TabIndex = 0;
this.label195.Text = "Up:";

this.MameAutoConfigJoystickPlayer4TabPage.BackColor = System.Drawing.Color.Gray;
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4Pedal2TextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4Pedal1TextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label289);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label290);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4ComboBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4LoadDefaultsButton);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4CoinTextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4ClearAllButton);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label197);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4StartTextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label198);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4Button6TextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4Button5TextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4Button4TextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4Button3TextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4Button2TextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4Button1TextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4RightTextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4LeftTextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4DownTextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.MameAutoConfigJoystickPlayer4UpTextBox);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label199);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label200);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label201);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label202);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label203);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label204);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label205);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label206);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label207);
this.MameAutoConfigJoystickPlayer4TabPage.Controls.Add(this.label208);
this.MameAutoConfigJoystickPlayer4TabPage.Location = new System.Drawing.Point(4, 24);
this.MameAutoConfigJoystickPlayer4TabPage.Name = "MameAutoConfigJoystickPlayer4TabPage";
this.MameAutoConfigJoystickPlayer4TabPage.Size = new System.Drawing.Size(542, 134);
this.MameAutoConfigJoystickPlayer4TabPage.TabIndex = 3;
this.MameAutoConfigJoystickPlayer4TabPage.Text = "Joystick";

this.MameAutoConfigJoystickPlayer4Pedal2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4Pedal2TextBox.Location = new System.Drawing.Point(427, 109);
this.MameAutoConfigJoystickPlayer4Pedal2TextBox.Name = "MameAutoConfigJoystickPlayer4Pedal2TextBox";
this.MameAutoConfigJoystickPlayer4Pedal2TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4Pedal2TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4Pedal2TextBox.TabIndex = 79;
this.MameAutoConfigJoystickPlayer4Pedal2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4Pedal2TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4Pedal2TextBox_Click);

this.MameAutoConfigJoystickPlayer4Pedal1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4Pedal1TextBox.Location = new System.Drawing.Point(427, 89);
this.MameAutoConfigJoystickPlayer4Pedal1TextBox.Name = "MameAutoConfigJoystickPlayer4Pedal1TextBox";
this.MameAutoConfigJoystickPlayer4Pedal1TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4Pedal1TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4Pedal1TextBox.TabIndex = 78;
this.MameAutoConfigJoystickPlayer4Pedal1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4Pedal1TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4Pedal1TextBox_Click);

this.label289.AutoSize = true;
this.label289.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label289.Location = new System.Drawing.Point(373, 112);
this.label289.Name = "label289";
this.label289.Size = new System.Drawing.Size(54, 13);
this.label289.TabIndex = 77;
this.label289.Text = "Pedal 2:";

this.label290.AutoSize = true;
this.label290.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label290.Location = new System.Drawing.Point(373, 91);
this.label290.Name = "label290";
this.label290.Size = new System.Drawing.Size(54, 13);
this.label290.TabIndex = 76;
this.label290.Text = "Pedal 1:";

this.MameAutoConfigJoystickPlayer4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.MameAutoConfigJoystickPlayer4ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4ComboBox.FormattingEnabled = true;
this.MameAutoConfigJoystickPlayer4ComboBox.Items.AddRange(new object[] {
"Disabled"});
this.MameAutoConfigJoystickPlayer4ComboBox.Location = new System.Drawing.Point(10, 5);
this.MameAutoConfigJoystickPlayer4ComboBox.Name = "MameAutoConfigJoystickPlayer4ComboBox";
this.MameAutoConfigJoystickPlayer4ComboBox.Size = new System.Drawing.Size(353, 21);
this.MameAutoConfigJoystickPlayer4ComboBox.TabIndex = 74;
this.MameAutoConfigJoystickPlayer4ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigJoystickPlayer4ComboBox_SelectedIndexChanged);

this.MameAutoConfigJoystickPlayer4LoadDefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4LoadDefaultsButton.Location = new System.Drawing.Point(439, 6);
this.MameAutoConfigJoystickPlayer4LoadDefaultsButton.Name = "MameAutoConfigJoystickPlayer4LoadDefaultsButton";
this.MameAutoConfigJoystickPlayer4LoadDefaultsButton.Size = new System.Drawing.Size(97, 20);
this.MameAutoConfigJoystickPlayer4LoadDefaultsButton.TabIndex = 68;
this.MameAutoConfigJoystickPlayer4LoadDefaultsButton.Text = "Load Defaults";
this.MameAutoConfigJoystickPlayer4LoadDefaultsButton.UseVisualStyleBackColor = true;
this.MameAutoConfigJoystickPlayer4LoadDefaultsButton.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4LoadDefaultsButton_Click);

this.MameAutoConfigJoystickPlayer4CoinTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4CoinTextBox.Location = new System.Drawing.Point(427, 69);
this.MameAutoConfigJoystickPlayer4CoinTextBox.Name = "MameAutoConfigJoystickPlayer4CoinTextBox";
this.MameAutoConfigJoystickPlayer4CoinTextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4CoinTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4CoinTextBox.TabIndex = 73;
this.MameAutoConfigJoystickPlayer4CoinTextBox.Text = "BUT_7";
this.MameAutoConfigJoystickPlayer4CoinTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4CoinTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4CoinTextBox_Click);

this.MameAutoConfigJoystickPlayer4ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4ClearAllButton.Location = new System.Drawing.Point(369, 6);
this.MameAutoConfigJoystickPlayer4ClearAllButton.Name = "MameAutoConfigJoystickPlayer4ClearAllButton";
this.MameAutoConfigJoystickPlayer4ClearAllButton.Size = new System.Drawing.Size(64, 20);
this.MameAutoConfigJoystickPlayer4ClearAllButton.TabIndex = 69;
this.MameAutoConfigJoystickPlayer4ClearAllButton.Text = "Clear All";
this.MameAutoConfigJoystickPlayer4ClearAllButton.UseVisualStyleBackColor = true;
this.MameAutoConfigJoystickPlayer4ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4ClearAllButton_Click);

this.label197.AutoSize = true;
this.label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label197.Location = new System.Drawing.Point(385, 72);
this.label197.Name = "label197";
this.label197.Size = new System.Drawing.Size(36, 13);
this.label197.TabIndex = 72;
this.label197.Text = "Coin:";

this.MameAutoConfigJoystickPlayer4StartTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4StartTextBox.Location = new System.Drawing.Point(427, 49);
this.MameAutoConfigJoystickPlayer4StartTextBox.Name = "MameAutoConfigJoystickPlayer4StartTextBox";
this.MameAutoConfigJoystickPlayer4StartTextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4StartTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4StartTextBox.TabIndex = 71;
this.MameAutoConfigJoystickPlayer4StartTextBox.Text = "BUT_8";
this.MameAutoConfigJoystickPlayer4StartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4StartTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4StartTextBox_Click);

this.label198.AutoSize = true;
this.label198.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.label198.Location = new System.Drawing.Point(383, 52);
this.label198.Name = "label198";
this.label198.Size = new System.Drawing.Size(38, 13);
this.label198.TabIndex = 70;
this.label198.Text = "Start:";

this.MameAutoConfigJoystickPlayer4Button6TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4Button6TextBox.Location = new System.Drawing.Point(427, 29);
this.MameAutoConfigJoystickPlayer4Button6TextBox.Name = "MameAutoConfigJoystickPlayer4Button6TextBox";
this.MameAutoConfigJoystickPlayer4Button6TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4Button6TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4Button6TextBox.TabIndex = 67;
this.MameAutoConfigJoystickPlayer4Button6TextBox.Text = "BUT_6,Z-";
this.MameAutoConfigJoystickPlayer4Button6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4Button6TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4Button6TextBox_Click);

this.MameAutoConfigJoystickPlayer4Button5TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4Button5TextBox.Location = new System.Drawing.Point(242, 109);
this.MameAutoConfigJoystickPlayer4Button5TextBox.Name = "MameAutoConfigJoystickPlayer4Button5TextBox";
this.MameAutoConfigJoystickPlayer4Button5TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4Button5TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4Button5TextBox.TabIndex = 66;
this.MameAutoConfigJoystickPlayer4Button5TextBox.Text = "BUT_5,Z+";
this.MameAutoConfigJoystickPlayer4Button5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4Button5TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4Button5TextBox_Click);

this.MameAutoConfigJoystickPlayer4Button4TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4Button4TextBox.Location = new System.Drawing.Point(242, 89);
this.MameAutoConfigJoystickPlayer4Button4TextBox.Name = "MameAutoConfigJoystickPlayer4Button4TextBox";
this.MameAutoConfigJoystickPlayer4Button4TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4Button4TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4Button4TextBox.TabIndex = 65;
this.MameAutoConfigJoystickPlayer4Button4TextBox.Text = "BUT_4";
this.MameAutoConfigJoystickPlayer4Button4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4Button4TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4Button4TextBox_Click);

this.MameAutoConfigJoystickPlayer4Button3TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4Button3TextBox.Location = new System.Drawing.Point(242, 69);
this.MameAutoConfigJoystickPlayer4Button3TextBox.Name = "MameAutoConfigJoystickPlayer4Button3TextBox";
this.MameAutoConfigJoystickPlayer4Button3TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4Button3TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4Button3TextBox.TabIndex = 64;
this.MameAutoConfigJoystickPlayer4Button3TextBox.Text = "BUT_3";
this.MameAutoConfigJoystickPlayer4Button3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4Button3TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4Button3TextBox_Click);

this.MameAutoConfigJoystickPlayer4Button2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.MameAutoConfigJoystickPlayer4Button2TextBox.Location = new System.Drawing.Point(242, 49);
this.MameAutoConfigJoystickPlayer4Button2TextBox.Name = "MameAutoConfigJoystickPlayer4Button2TextBox";
this.MameAutoConfigJoystickPlayer4Button2TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4Button2TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4Button2TextBox.TabIndex = 63;
this.MameAutoConfigJoystickPlayer4Button2TextBox.Text = "BUT_2";
this.MameAutoConfigJoystickPlayer4Button2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4Button2TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4Button2TextBox_Click);

this.MameAutoConfigJoystickPlayer4Button1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4Button1TextBox.Location = new System.Drawing.Point(242, 29);
this.MameAutoConfigJoystickPlayer4Button1TextBox.Name = "MameAutoConfigJoystickPlayer4Button1TextBox";
this.MameAutoConfigJoystickPlayer4Button1TextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4Button1TextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4Button1TextBox.TabIndex = 62;
this.MameAutoConfigJoystickPlayer4Button1TextBox.Text = "BUT_1";
this.MameAutoConfigJoystickPlayer4Button1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4Button1TextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4Button1TextBox_Click);

this.MameAutoConfigJoystickPlayer4RightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4RightTextBox.Location = new System.Drawing.Point(55, 88);
this.MameAutoConfigJoystickPlayer4RightTextBox.Name = "MameAutoConfigJoystickPlayer4RightTextBox";
this.MameAutoConfigJoystickPlayer4RightTextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4RightTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4RightTextBox.TabIndex = 61;
this.MameAutoConfigJoystickPlayer4RightTextBox.Text = "RHT,H1_RHT";
this.MameAutoConfigJoystickPlayer4RightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4RightTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4RightTextBox_Click);

this.MameAutoConfigJoystickPlayer4LeftTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
this.MameAutoConfigJoystickPlayer4LeftTextBox.Location = new System.Drawing.Point(55, 68);
this.MameAutoConfigJoystickPlayer4LeftTextBox.Name = "MameAutoConfigJoystickPlayer4LeftTextBox";
this.MameAutoConfigJoystickPlayer4LeftTextBox.ReadOnly = true;
this.MameAutoConfigJoystickPlayer4LeftTextBox.Size = new System.Drawing.Size(109, 20);
this.MameAutoConfigJoystickPlayer4LeftTextBox.TabIndex = 60;
this.MameAutoConfigJoystickPlayer4LeftTextBox.Text = "LFT,H1_LFT";
this.MameAutoConfigJoystickPlayer4LeftTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.MameAutoConfigJoystickPlayer4LeftTextBox.Click += new System.EventHandler(this.MameAutoConfigJoystickPlayer4LeftTextBox_Click);

this.MameAutoConfigJoystickPlayer4DownTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
}
	}
}
