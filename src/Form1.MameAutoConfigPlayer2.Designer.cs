namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1
    {
        private void InitializeComponentPart11()
        {
            label87.Text = "Button 3:";
            label88.AutoSize = true;
            label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label88.Location = new System.Drawing.Point(177, 65);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(59, 13);
            label88.TabIndex = 81;
            label88.Text = "Button 2:";
            label89.AutoSize = true;
            label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label89.Location = new System.Drawing.Point(177, 41);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(59, 13);
            label89.TabIndex = 80;
            label89.Text = "Button 1:";
            label91.AutoSize = true;
            label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label91.Location = new System.Drawing.Point(5, 86);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(44, 13);
            label91.TabIndex = 78;
            label91.Text = "Break:";
            label92.AutoSize = true;
            label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label92.Location = new System.Drawing.Point(16, 63);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(33, 13);
            label92.TabIndex = 77;
            label92.Text = "Gas:";
            label93.AutoSize = true;
            label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label93.Location = new System.Drawing.Point(2, 40);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(47, 13);
            label93.TabIndex = 76;
            label93.Text = "Wheel:";

            MameAutoConfigPlayer2TabPage.BackColor = System.Drawing.Color.DarkGray;
            MameAutoConfigPlayer2TabPage.Controls.Add(this.MameAutoConfigurationCustomPlayer2TabControl);
            MameAutoConfigPlayer2TabPage.Location = new System.Drawing.Point(4, 24);
            MameAutoConfigPlayer2TabPage.Name = "MameAutoConfigPlayer2TabPage";
            MameAutoConfigPlayer2TabPage.Padding = new System.Windows.Forms.Padding(3);
            MameAutoConfigPlayer2TabPage.Size = new System.Drawing.Size(563, 174);
            MameAutoConfigPlayer2TabPage.TabIndex = 1;
            MameAutoConfigPlayer2TabPage.Text = "Player 2";

            MameAutoConfigurationCustomPlayer2TabControl.Controls.Add(this.MameAutoConfigLightGunPlayer2TabPage);
            MameAutoConfigurationCustomPlayer2TabControl.Controls.Add(this.MameAutoConfigTrackballPlayer2TabPage);
            MameAutoConfigurationCustomPlayer2TabControl.Controls.Add(this.MameAutoConfigSpinnerPlayer2TabPage);
            MameAutoConfigurationCustomPlayer2TabControl.Controls.Add(this.MameAutoConfigKeyboardPlayer2TabPage);
            MameAutoConfigurationCustomPlayer2TabControl.Controls.Add(this.MameAutoConfigJoystickPlayer2TabPage);
            MameAutoConfigurationCustomPlayer2TabControl.Location = new System.Drawing.Point(6, 6);
            MameAutoConfigurationCustomPlayer2TabControl.Name = "MameAutoConfigurationCustomPlayer2TabControl";
            MameAutoConfigurationCustomPlayer2TabControl.SelectedIndex = 0;
            MameAutoConfigurationCustomPlayer2TabControl.Size = new System.Drawing.Size(550, 162);
            MameAutoConfigurationCustomPlayer2TabControl.TabIndex = 1;

            MameAutoConfigLightGunPlayer2TabPage.BackColor = System.Drawing.Color.Gray;
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer2Button4ComboBox);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.label138);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer2CoinComboBox);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer2StartComboBox);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer2Button3ComboBox);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer2Button2ComboBox);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer2Button1ComboBox);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.label139);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.label140);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.label141);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.label142);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.label143);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer2DefaultsButton);
            MameAutoConfigLightGunPlayer2TabPage.Controls.Add(this.MameAutoConfigLightGunPlayer2ClearAllButton);
            MameAutoConfigLightGunPlayer2TabPage.Location = new System.Drawing.Point(4, 24);
            MameAutoConfigLightGunPlayer2TabPage.Name = "MameAutoConfigLightGunPlayer2TabPage";
            MameAutoConfigLightGunPlayer2TabPage.Size = new System.Drawing.Size(542, 134);
            MameAutoConfigLightGunPlayer2TabPage.TabIndex = 1;
            MameAutoConfigLightGunPlayer2TabPage.Text = "Light Gun";

            MameAutoConfigLightGunPlayer2Button4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer2Button4ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer2Button4ComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer2Button4ComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            MameAutoConfigLightGunPlayer2Button4ComboBox.Location = new System.Drawing.Point(335, 35);
            MameAutoConfigLightGunPlayer2Button4ComboBox.Name = "MameAutoConfigLightGunPlayer2Button4ComboBox";
            MameAutoConfigLightGunPlayer2Button4ComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer2Button4ComboBox.TabIndex = 89;
            MameAutoConfigLightGunPlayer2Button4ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer2Button4ComboBox_SelectedIndexChanged);

            label138.AutoSize = true;
            label138.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label138.Location = new System.Drawing.Point(270, 39);
            label138.Name = "label138";
            label138.Size = new System.Drawing.Size(59, 13);
            label138.TabIndex = 88;
            label138.Text = "Button 4:";

            MameAutoConfigLightGunPlayer2CoinComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer2CoinComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer2CoinComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer2CoinComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            MameAutoConfigLightGunPlayer2CoinComboBox.Location = new System.Drawing.Point(335, 91);
            MameAutoConfigLightGunPlayer2CoinComboBox.Name = "MameAutoConfigLightGunPlayer2CoinComboBox";
            MameAutoConfigLightGunPlayer2CoinComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer2CoinComboBox.TabIndex = 87;
            MameAutoConfigLightGunPlayer2CoinComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer2CoinComboBox_SelectedIndexChanged);

            MameAutoConfigLightGunPlayer2StartComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer2StartComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer2StartComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer2StartComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            MameAutoConfigLightGunPlayer2StartComboBox.Location = new System.Drawing.Point(335, 63);
            MameAutoConfigLightGunPlayer2StartComboBox.Name = "MameAutoConfigLightGunPlayer2StartComboBox";
            MameAutoConfigLightGunPlayer2StartComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer2StartComboBox.TabIndex = 86;
            MameAutoConfigLightGunPlayer2StartComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer2StartComboBox_SelectedIndexChanged);

            MameAutoConfigLightGunPlayer2Button3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer2Button3ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer2Button3ComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer2Button3ComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            MameAutoConfigLightGunPlayer2Button3ComboBox.Location = new System.Drawing.Point(79, 91);
            MameAutoConfigLightGunPlayer2Button3ComboBox.Name = "MameAutoConfigLightGunPlayer2Button3ComboBox";
            MameAutoConfigLightGunPlayer2Button3ComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer2Button3ComboBox.TabIndex = 85;
            MameAutoConfigLightGunPlayer2Button3ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer2Button3ComboBox_SelectedIndexChanged);

            MameAutoConfigLightGunPlayer2Button2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer2Button2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer2Button2ComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer2Button2ComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            MameAutoConfigLightGunPlayer2Button2ComboBox.Location = new System.Drawing.Point(79, 63);
            MameAutoConfigLightGunPlayer2Button2ComboBox.Name = "MameAutoConfigLightGunPlayer2Button2ComboBox";
            MameAutoConfigLightGunPlayer2Button2ComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer2Button2ComboBox.TabIndex = 84;
            MameAutoConfigLightGunPlayer2Button2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer2Button2ComboBox_SelectedIndexChanged);

            MameAutoConfigLightGunPlayer2Button1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigLightGunPlayer2Button1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer2Button1ComboBox.FormattingEnabled = true;
            MameAutoConfigLightGunPlayer2Button1ComboBox.Items.AddRange(new object[] {
            "--------",
            "Trigger (On-Screen)",
            "Trigger (Off-Screen)",
            "Sm Button (On-Screen)",
            "Sm Button (Off-Screen)",
            "Lg Button (On-Screen)",
            "Lg Button (Off-Screen)"});
            MameAutoConfigLightGunPlayer2Button1ComboBox.Location = new System.Drawing.Point(79, 35);
            MameAutoConfigLightGunPlayer2Button1ComboBox.Name = "MameAutoConfigLightGunPlayer2Button1ComboBox";
            MameAutoConfigLightGunPlayer2Button1ComboBox.Size = new System.Drawing.Size(185, 21);
            MameAutoConfigLightGunPlayer2Button1ComboBox.TabIndex = 83;
            MameAutoConfigLightGunPlayer2Button1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigLightGunPlayer2Button1ComboBox_SelectedIndexChanged);

            label139.AutoSize = true;
            label139.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label139.Location = new System.Drawing.Point(293, 95);
            label139.Name = "label139";
            label139.Size = new System.Drawing.Size(36, 13);
            label139.TabIndex = 82;
            label139.Text = "Coin:";

            label140.AutoSize = true;
            label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label140.Location = new System.Drawing.Point(291, 67);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(38, 13);
            label140.TabIndex = 81;
            label140.Text = "Start:";

            label141.AutoSize = true;
            label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label141.Location = new System.Drawing.Point(14, 95);
            label141.Name = "label141";
            label141.Size = new System.Drawing.Size(59, 13);
            label141.TabIndex = 75;
            label141.Text = "Button 3:";

            label142.AutoSize = true;
            label142.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label142.Location = new System.Drawing.Point(14, 67);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(59, 13);
            label142.TabIndex = 74;
            label142.Text = "Button 2:";

            label143.AutoSize = true;
            label143.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label143.Location = new System.Drawing.Point(14, 39);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(59, 13);
            label143.TabIndex = 73;
            label143.Text = "Button 1:";

            MameAutoConfigLightGunPlayer2DefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer2DefaultsButton.Location = new System.Drawing.Point(439, 6);
            MameAutoConfigLightGunPlayer2DefaultsButton.Name = "MameAutoConfigLightGunPlayer2DefaultsButton";
            MameAutoConfigLightGunPlayer2DefaultsButton.Size = new System.Drawing.Size(97, 20);
            MameAutoConfigLightGunPlayer2DefaultsButton.TabIndex = 68;
            MameAutoConfigLightGunPlayer2DefaultsButton.Text = "Load Defaults";
            MameAutoConfigLightGunPlayer2DefaultsButton.UseVisualStyleBackColor = true;
            MameAutoConfigLightGunPlayer2DefaultsButton.Click += new System.EventHandler(this.MameAutoConfigLightGunPlayer2DefaultsButton_Click);

            MameAutoConfigLightGunPlayer2ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigLightGunPlayer2ClearAllButton.Location = new System.Drawing.Point(369, 6);
            MameAutoConfigLightGunPlayer2ClearAllButton.Name = "MameAutoConfigLightGunPlayer2ClearAllButton";
            MameAutoConfigLightGunPlayer2ClearAllButton.Size = new System.Drawing.Size(64, 20);
            MameAutoConfigLightGunPlayer2ClearAllButton.TabIndex = 69;
            MameAutoConfigLightGunPlayer2ClearAllButton.Text = "Clear All";
            MameAutoConfigLightGunPlayer2ClearAllButton.UseVisualStyleBackColor = true;
            MameAutoConfigLightGunPlayer2ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigLightGunPlayer2ClearAllButton_Click);

            MameAutoConfigTrackballPlayer2TabPage.BackColor = System.Drawing.Color.Gray;
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer2Button2ComboBox);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.label144);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.label145);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.label182);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer2Pedal2ComboBox);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer2Button4ComboBox);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer2Pedal1ComboBox);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer2Button3ComboBox);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer2Button1ComboBox);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.label183);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.label295);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.label296);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer2ComboBox);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer2DefaultsButton);
            MameAutoConfigTrackballPlayer2TabPage.Controls.Add(this.MameAutoConfigTrackballPlayer2ClearAllButton);
            MameAutoConfigTrackballPlayer2TabPage.Location = new System.Drawing.Point(4, 24);
            MameAutoConfigTrackballPlayer2TabPage.Name = "MameAutoConfigTrackballPlayer2TabPage";
            MameAutoConfigTrackballPlayer2TabPage.Size = new System.Drawing.Size(542, 134);
            MameAutoConfigTrackballPlayer2TabPage.TabIndex = 5;
            MameAutoConfigTrackballPlayer2TabPage.Text = "Trackball";

            MameAutoConfigTrackballPlayer2Button2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigTrackballPlayer2Button2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer2Button2ComboBox.FormattingEnabled = true;
            MameAutoConfigTrackballPlayer2Button2ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigTrackballPlayer2Button2ComboBox.Location = new System.Drawing.Point(73, 82);
            MameAutoConfigTrackballPlayer2Button2ComboBox.Name = "MameAutoConfigTrackballPlayer2Button2ComboBox";
            MameAutoConfigTrackballPlayer2Button2ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigTrackballPlayer2Button2ComboBox.TabIndex = 178;
            MameAutoConfigTrackballPlayer2Button2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer2Button2ComboBox_SelectedIndexChanged);

            label144.AutoSize = true;
            label144.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label144.Location = new System.Drawing.Point(14, 86);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(59, 13);
            label144.TabIndex = 177;
            label144.Text = "Button 2:";

            label145.AutoSize = true;
            label145.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label145.Location = new System.Drawing.Point(361, 86);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(54, 13);
            label145.TabIndex = 176;
            label145.Text = "Pedal 2:";

            label182.AutoSize = true;
            label182.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label182.Location = new System.Drawing.Point(185, 86);
            label182.Name = "label182";
            label182.Size = new System.Drawing.Size(59, 13);
            label182.TabIndex = 175;
            label182.Text = "Button 4:";

            MameAutoConfigTrackballPlayer2Pedal2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigTrackballPlayer2Pedal2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer2Pedal2ComboBox.FormattingEnabled = true;
            MameAutoConfigTrackballPlayer2Pedal2ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigTrackballPlayer2Pedal2ComboBox.Location = new System.Drawing.Point(415, 82);
            MameAutoConfigTrackballPlayer2Pedal2ComboBox.Name = "MameAutoConfigTrackballPlayer2Pedal2ComboBox";
            MameAutoConfigTrackballPlayer2Pedal2ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigTrackballPlayer2Pedal2ComboBox.TabIndex = 174;
            MameAutoConfigTrackballPlayer2Pedal2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer2Pedal2ComboBox_SelectedIndexChanged);

            MameAutoConfigTrackballPlayer2Button4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigTrackballPlayer2Button4ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer2Button4ComboBox.FormattingEnabled = true;
            MameAutoConfigTrackballPlayer2Button4ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigTrackballPlayer2Button4ComboBox.Location = new System.Drawing.Point(244, 82);
            MameAutoConfigTrackballPlayer2Button4ComboBox.Name = "MameAutoConfigTrackballPlayer2Button4ComboBox";
            MameAutoConfigTrackballPlayer2Button4ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigTrackballPlayer2Button4ComboBox.TabIndex = 173;
            MameAutoConfigTrackballPlayer2Button4ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer2Button4ComboBox_SelectedIndexChanged);

            MameAutoConfigTrackballPlayer2Pedal1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigTrackballPlayer2Pedal1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer2Pedal1ComboBox.FormattingEnabled = true;
            MameAutoConfigTrackballPlayer2Pedal1ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigTrackballPlayer2Pedal1ComboBox.Location = new System.Drawing.Point(415, 54);
            MameAutoConfigTrackballPlayer2Pedal1ComboBox.Name = "MameAutoConfigTrackballPlayer2Pedal1ComboBox";
            MameAutoConfigTrackballPlayer2Pedal1ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigTrackballPlayer2Pedal1ComboBox.TabIndex = 172;
            MameAutoConfigTrackballPlayer2Pedal1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer2Pedal1ComboBox_SelectedIndexChanged);

            MameAutoConfigTrackballPlayer2Button3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigTrackballPlayer2Button3ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer2Button3ComboBox.FormattingEnabled = true;
            MameAutoConfigTrackballPlayer2Button3ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigTrackballPlayer2Button3ComboBox.Location = new System.Drawing.Point(244, 54);
            MameAutoConfigTrackballPlayer2Button3ComboBox.Name = "MameAutoConfigTrackballPlayer2Button3ComboBox";
            MameAutoConfigTrackballPlayer2Button3ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigTrackballPlayer2Button3ComboBox.TabIndex = 171;
            MameAutoConfigTrackballPlayer2Button3ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer2Button3ComboBox_SelectedIndexChanged);

            MameAutoConfigTrackballPlayer2Button1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigTrackballPlayer2Button1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer2Button1ComboBox.FormattingEnabled = true;
            MameAutoConfigTrackballPlayer2Button1ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigTrackballPlayer2Button1ComboBox.Location = new System.Drawing.Point(73, 54);
            MameAutoConfigTrackballPlayer2Button1ComboBox.Name = "MameAutoConfigTrackballPlayer2Button1ComboBox";
            MameAutoConfigTrackballPlayer2Button1ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigTrackballPlayer2Button1ComboBox.TabIndex = 170;
            MameAutoConfigTrackballPlayer2Button1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer2Button1ComboBox_SelectedIndexChanged);

            label183.AutoSize = true;
            label183.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label183.Location = new System.Drawing.Point(185, 58);
            label183.Name = "label183";
            label183.Size = new System.Drawing.Size(59, 13);
            label183.TabIndex = 169;
            label183.Text = "Button 3:";

            label295.AutoSize = true;
            label295.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label295.Location = new System.Drawing.Point(361, 58);
            label295.Name = "label295";
            label295.Size = new System.Drawing.Size(54, 13);
            label295.TabIndex = 168;
            label295.Text = "Pedal 1:";

            label296.AutoSize = true;
            label296.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label296.Location = new System.Drawing.Point(14, 58);
            label296.Name = "label296";
            label296.Size = new System.Drawing.Size(59, 13);
            label296.TabIndex = 167;
            label296.Text = "Button 1:";

            MameAutoConfigTrackballPlayer2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigTrackballPlayer2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer2ComboBox.FormattingEnabled = true;
            MameAutoConfigTrackballPlayer2ComboBox.Items.AddRange(new object[] {
            "Disabled"});
            MameAutoConfigTrackballPlayer2ComboBox.Location = new System.Drawing.Point(10, 5);
            MameAutoConfigTrackballPlayer2ComboBox.Name = "MameAutoConfigTrackballPlayer2ComboBox";
            MameAutoConfigTrackballPlayer2ComboBox.Size = new System.Drawing.Size(353, 21);
            MameAutoConfigTrackballPlayer2ComboBox.TabIndex = 165;
            MameAutoConfigTrackballPlayer2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigTrackballPlayer2ComboBox_SelectedIndexChanged);

            MameAutoConfigTrackballPlayer2DefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer2DefaultsButton.Location = new System.Drawing.Point(439, 6);
            MameAutoConfigTrackballPlayer2DefaultsButton.Name = "MameAutoConfigTrackballPlayer2DefaultsButton";
            MameAutoConfigTrackballPlayer2DefaultsButton.Size = new System.Drawing.Size(97, 20);
            MameAutoConfigTrackballPlayer2DefaultsButton.TabIndex = 163;
            MameAutoConfigTrackballPlayer2DefaultsButton.Text = "Load Defaults";
            MameAutoConfigTrackballPlayer2DefaultsButton.UseVisualStyleBackColor = true;
            MameAutoConfigTrackballPlayer2DefaultsButton.Click += new System.EventHandler(this.MameAutoConfigTrackballPlayer2DefaultsButton_Click);

            MameAutoConfigTrackballPlayer2ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigTrackballPlayer2ClearAllButton.Location = new System.Drawing.Point(369, 6);
            MameAutoConfigTrackballPlayer2ClearAllButton.Name = "MameAutoConfigTrackballPlayer2ClearAllButton";
            MameAutoConfigTrackballPlayer2ClearAllButton.Size = new System.Drawing.Size(64, 20);
            MameAutoConfigTrackballPlayer2ClearAllButton.TabIndex = 164;
            MameAutoConfigTrackballPlayer2ClearAllButton.Text = "Clear All";
            MameAutoConfigTrackballPlayer2ClearAllButton.UseVisualStyleBackColor = true;
            MameAutoConfigTrackballPlayer2ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigTrackballPlayer2ClearAllButton_Click);

            MameAutoConfigSpinnerPlayer2TabPage.BackColor = System.Drawing.Color.Gray;
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer2Button2ComboBox);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.label305);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer2DefaultsButton);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer2ClearAllButton);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.label306);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.label307);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer2Pedal2ComboBox);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer2Button4ComboBox);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer2Pedal1ComboBox);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer2Button3ComboBox);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer2Button1ComboBox);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.label308);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.label309);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.label310);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.label311);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerZPlayer2RadioButton);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerYPlayer2RadioButton);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerXPlayer2RadioButton);
            MameAutoConfigSpinnerPlayer2TabPage.Controls.Add(this.MameAutoConfigSpinnerPlayer2ComboBox);
            MameAutoConfigSpinnerPlayer2TabPage.Location = new System.Drawing.Point(4, 24);
            MameAutoConfigSpinnerPlayer2TabPage.Name = "MameAutoConfigSpinnerPlayer2TabPage";
            MameAutoConfigSpinnerPlayer2TabPage.Size = new System.Drawing.Size(542, 134);
            MameAutoConfigSpinnerPlayer2TabPage.TabIndex = 6;
            MameAutoConfigSpinnerPlayer2TabPage.Text = "Spinner";

            MameAutoConfigSpinnerPlayer2Button2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigSpinnerPlayer2Button2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigSpinnerPlayer2Button2ComboBox.FormattingEnabled = true;
            MameAutoConfigSpinnerPlayer2Button2ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigSpinnerPlayer2Button2ComboBox.Location = new System.Drawing.Point(73, 82);
            MameAutoConfigSpinnerPlayer2Button2ComboBox.Name = "MameAutoConfigSpinnerPlayer2Button2ComboBox";
            MameAutoConfigSpinnerPlayer2Button2ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigSpinnerPlayer2Button2ComboBox.TabIndex = 174;
            MameAutoConfigSpinnerPlayer2Button2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer2Button2ComboBox_SelectedIndexChanged);

            label305.AutoSize = true;
            label305.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label305.Location = new System.Drawing.Point(14, 86);
            label305.Name = "label305";
            label305.Size = new System.Drawing.Size(59, 13);
            label305.TabIndex = 173;
            label305.Text = "Button 2:";

            MameAutoConfigSpinnerPlayer2DefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigSpinnerPlayer2DefaultsButton.Location = new System.Drawing.Point(439, 6);
            MameAutoConfigSpinnerPlayer2DefaultsButton.Name = "MameAutoConfigSpinnerPlayer2DefaultsButton";
            MameAutoConfigSpinnerPlayer2DefaultsButton.Size = new System.Drawing.Size(97, 20);
            MameAutoConfigSpinnerPlayer2DefaultsButton.TabIndex = 171;
            MameAutoConfigSpinnerPlayer2DefaultsButton.Text = "Load Defaults";
            MameAutoConfigSpinnerPlayer2DefaultsButton.UseVisualStyleBackColor = true;
            MameAutoConfigSpinnerPlayer2DefaultsButton.Click += new System.EventHandler(this.MameAutoConfigSpinnerPlayer2DefaultsButton_Click);

            MameAutoConfigSpinnerPlayer2ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigSpinnerPlayer2ClearAllButton.Location = new System.Drawing.Point(369, 6);
            MameAutoConfigSpinnerPlayer2ClearAllButton.Name = "MameAutoConfigSpinnerPlayer2ClearAllButton";
            MameAutoConfigSpinnerPlayer2ClearAllButton.Size = new System.Drawing.Size(64, 20);
            MameAutoConfigSpinnerPlayer2ClearAllButton.TabIndex = 172;
            MameAutoConfigSpinnerPlayer2ClearAllButton.Text = "Clear All";
            MameAutoConfigSpinnerPlayer2ClearAllButton.UseVisualStyleBackColor = true;
            MameAutoConfigSpinnerPlayer2ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigSpinnerPlayer2ClearAllButton_Click);

            label306.AutoSize = true;
            label306.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label306.Location = new System.Drawing.Point(361, 86);
            label306.Name = "label306";
            label306.Size = new System.Drawing.Size(54, 13);
            label306.TabIndex = 170;
            label306.Text = "Pedal 2:";

            label307.AutoSize = true;
            label307.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label307.Location = new System.Drawing.Point(185, 86);
            label307.Name = "label307";
            label307.Size = new System.Drawing.Size(59, 13);
            label307.TabIndex = 169;
            label307.Text = "Button 4:";

            MameAutoConfigSpinnerPlayer2Pedal2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigSpinnerPlayer2Pedal2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigSpinnerPlayer2Pedal2ComboBox.FormattingEnabled = true;
            MameAutoConfigSpinnerPlayer2Pedal2ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigSpinnerPlayer2Pedal2ComboBox.Location = new System.Drawing.Point(415, 82);
            MameAutoConfigSpinnerPlayer2Pedal2ComboBox.Name = "MameAutoConfigSpinnerPlayer2Pedal2ComboBox";
            MameAutoConfigSpinnerPlayer2Pedal2ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigSpinnerPlayer2Pedal2ComboBox.TabIndex = 168;
            MameAutoConfigSpinnerPlayer2Pedal2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer2Pedal2ComboBox_SelectedIndexChanged);

            MameAutoConfigSpinnerPlayer2Button4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigSpinnerPlayer2Button4ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigSpinnerPlayer2Button4ComboBox.FormattingEnabled = true;
            MameAutoConfigSpinnerPlayer2Button4ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigSpinnerPlayer2Button4ComboBox.Location = new System.Drawing.Point(244, 82);
            MameAutoConfigSpinnerPlayer2Button4ComboBox.Name = "MameAutoConfigSpinnerPlayer2Button4ComboBox";
            MameAutoConfigSpinnerPlayer2Button4ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigSpinnerPlayer2Button4ComboBox.TabIndex = 167;
            MameAutoConfigSpinnerPlayer2Button4ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer2Button4ComboBox_SelectedIndexChanged);

            MameAutoConfigSpinnerPlayer2Pedal1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigSpinnerPlayer2Pedal1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigSpinnerPlayer2Pedal1ComboBox.FormattingEnabled = true;
            MameAutoConfigSpinnerPlayer2Pedal1ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigSpinnerPlayer2Pedal1ComboBox.Location = new System.Drawing.Point(415, 54);
            MameAutoConfigSpinnerPlayer2Pedal1ComboBox.Name = "MameAutoConfigSpinnerPlayer2Pedal1ComboBox";
            MameAutoConfigSpinnerPlayer2Pedal1ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigSpinnerPlayer2Pedal1ComboBox.TabIndex = 166;
            MameAutoConfigSpinnerPlayer2Pedal1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer2Pedal1ComboBox_SelectedIndexChanged);

            MameAutoConfigSpinnerPlayer2Button3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigSpinnerPlayer2Button3ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigSpinnerPlayer2Button3ComboBox.FormattingEnabled = true;
            MameAutoConfigSpinnerPlayer2Button3ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigSpinnerPlayer2Button3ComboBox.Location = new System.Drawing.Point(244, 54);
            MameAutoConfigSpinnerPlayer2Button3ComboBox.Name = "MameAutoConfigSpinnerPlayer2Button3ComboBox";
            MameAutoConfigSpinnerPlayer2Button3ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigSpinnerPlayer2Button3ComboBox.TabIndex = 165;
            MameAutoConfigSpinnerPlayer2Button3ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer2Button3ComboBox_SelectedIndexChanged);

            MameAutoConfigSpinnerPlayer2Button1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigSpinnerPlayer2Button1ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigSpinnerPlayer2Button1ComboBox.FormattingEnabled = true;
            MameAutoConfigSpinnerPlayer2Button1ComboBox.Items.AddRange(new object[] {
            "--------",
            "Left Button",
            "Right Button",
            "Middle Button"});
            MameAutoConfigSpinnerPlayer2Button1ComboBox.Location = new System.Drawing.Point(73, 54);
            MameAutoConfigSpinnerPlayer2Button1ComboBox.Name = "MameAutoConfigSpinnerPlayer2Button1ComboBox";
            MameAutoConfigSpinnerPlayer2Button1ComboBox.Size = new System.Drawing.Size(109, 21);
            MameAutoConfigSpinnerPlayer2Button1ComboBox.TabIndex = 164;
            MameAutoConfigSpinnerPlayer2Button1ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer2Button1ComboBox_SelectedIndexChanged);

            label308.AutoSize = true;
            label308.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label308.Location = new System.Drawing.Point(185, 58);
            label308.Name = "label308";
            label308.Size = new System.Drawing.Size(59, 13);
            label308.TabIndex = 163;
            label308.Text = "Button 3:";

            label309.AutoSize = true;
            label309.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label309.Location = new System.Drawing.Point(361, 58);
            label309.Name = "label309";
            label309.Size = new System.Drawing.Size(54, 13);
            label309.TabIndex = 162;
            label309.Text = "Pedal 1:";

            label310.AutoSize = true;
            label310.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label310.Location = new System.Drawing.Point(14, 58);
            label310.Name = "label310";
            label310.Size = new System.Drawing.Size(59, 13);
            label310.TabIndex = 161;
            label310.Text = "Button 1:";

            label311.AutoSize = true;
            label311.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label311.Location = new System.Drawing.Point(39, 32);
            label311.Name = "label311";
            label311.Size = new System.Drawing.Size(34, 13);
            label311.TabIndex = 160;
            label311.Text = "Axis:";

            MameAutoConfigSpinnerZPlayer2RadioButton.AutoSize = true;
            MameAutoConfigSpinnerZPlayer2RadioButton.Location = new System.Drawing.Point(153, 29);
            MameAutoConfigSpinnerZPlayer2RadioButton.Name = "MameAutoConfigSpinnerZPlayer2RadioButton";
            MameAutoConfigSpinnerZPlayer2RadioButton.Size = new System.Drawing.Size(33, 19);
            MameAutoConfigSpinnerZPlayer2RadioButton.TabIndex = 159;
            MameAutoConfigSpinnerZPlayer2RadioButton.Text = "Z";
            MameAutoConfigSpinnerZPlayer2RadioButton.UseVisualStyleBackColor = true;
            MameAutoConfigSpinnerZPlayer2RadioButton.CheckedChanged += new System.EventHandler(this.MameAutoConfigSpinnerZPlayer2RadioButton_CheckedChanged);

            MameAutoConfigSpinnerYPlayer2RadioButton.AutoSize = true;
            MameAutoConfigSpinnerYPlayer2RadioButton.Location = new System.Drawing.Point(113, 29);
            MameAutoConfigSpinnerYPlayer2RadioButton.Name = "MameAutoConfigSpinnerYPlayer2RadioButton";
            MameAutoConfigSpinnerYPlayer2RadioButton.Size = new System.Drawing.Size(33, 19);
            MameAutoConfigSpinnerYPlayer2RadioButton.TabIndex = 158;
            MameAutoConfigSpinnerYPlayer2RadioButton.Text = "Y";
            MameAutoConfigSpinnerYPlayer2RadioButton.UseVisualStyleBackColor = true;
            MameAutoConfigSpinnerYPlayer2RadioButton.CheckedChanged += new System.EventHandler(this.MameAutoConfigSpinnerYPlayer2RadioButton_CheckedChanged);

            MameAutoConfigSpinnerXPlayer2RadioButton.AutoSize = true;
            MameAutoConfigSpinnerXPlayer2RadioButton.Checked = true;
            MameAutoConfigSpinnerXPlayer2RadioButton.Location = new System.Drawing.Point(73, 29);
            MameAutoConfigSpinnerXPlayer2RadioButton.Name = "MameAutoConfigSpinnerXPlayer2RadioButton";
            MameAutoConfigSpinnerXPlayer2RadioButton.Size = new System.Drawing.Size(34, 19);
            MameAutoConfigSpinnerXPlayer2RadioButton.TabIndex = 157;
            MameAutoConfigSpinnerXPlayer2RadioButton.TabStop = true;
            MameAutoConfigSpinnerXPlayer2RadioButton.Text = "X";
            MameAutoConfigSpinnerXPlayer2RadioButton.UseVisualStyleBackColor = true;
            MameAutoConfigSpinnerXPlayer2RadioButton.CheckedChanged += new System.EventHandler(this.MameAutoConfigSpinnerXPlayer2RadioButton_CheckedChanged);

            MameAutoConfigSpinnerPlayer2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            MameAutoConfigSpinnerPlayer2ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigSpinnerPlayer2ComboBox.FormattingEnabled = true;
            MameAutoConfigSpinnerPlayer2ComboBox.Items.AddRange(new object[] {
            "Disabled"});
            MameAutoConfigSpinnerPlayer2ComboBox.Location = new System.Drawing.Point(10, 5);
            MameAutoConfigSpinnerPlayer2ComboBox.Name = "MameAutoConfigSpinnerPlayer2ComboBox";
            MameAutoConfigSpinnerPlayer2ComboBox.Size = new System.Drawing.Size(353, 21);
            MameAutoConfigSpinnerPlayer2ComboBox.TabIndex = 155;
            MameAutoConfigSpinnerPlayer2ComboBox.SelectedIndexChanged += new System.EventHandler(this.MameAutoConfigSpinnerPlayer2ComboBox_SelectedIndexChanged);

            MameAutoConfigKeyboardPlayer2TabPage.BackColor = System.Drawing.Color.Gray;
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2Pedal2TextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2Pedal1TextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label273);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label274);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2LoadDefaultsButton);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2CoinTextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2ClearAllButton);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label96);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2StartTextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label97);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2Button6TextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2Button5TextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2Button4TextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2Button3TextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2Button2TextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2Button1TextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2RightTextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2LeftTextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2DownTextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.MameAutoConfigKeyboardPlayer2UpTextBox);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label98);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label99);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label100);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label101);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label102);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label103);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label104);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label105);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label106);
            MameAutoConfigKeyboardPlayer2TabPage.Controls.Add(this.label107);
            MameAutoConfigKeyboardPlayer2TabPage.Location = new System.Drawing.Point(4, 24);
            MameAutoConfigKeyboardPlayer2TabPage.Name = "MameAutoConfigKeyboardPlayer2TabPage";
            MameAutoConfigKeyboardPlayer2TabPage.Padding = new System.Windows.Forms.Padding(3);
            MameAutoConfigKeyboardPlayer2TabPage.Size = new System.Drawing.Size(542, 134);
            MameAutoConfigKeyboardPlayer2TabPage.TabIndex = 0;
            MameAutoConfigKeyboardPlayer2TabPage.Text = "Keyboard";
            MameAutoConfigKeyboardPlayer2Pedal2TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2Pedal2TextBox.Location = new System.Drawing.Point(427, 109);
            MameAutoConfigKeyboardPlayer2Pedal2TextBox.Name = "MameAutoConfigKeyboardPlayer2Pedal2TextBox";
            MameAutoConfigKeyboardPlayer2Pedal2TextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2Pedal2TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2Pedal2TextBox.TabIndex = 53;
            MameAutoConfigKeyboardPlayer2Pedal2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2Pedal2TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer2Pedal2TextBox_Click);
            MameAutoConfigKeyboardPlayer2Pedal1TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2Pedal1TextBox.Location = new System.Drawing.Point(427, 89);
            MameAutoConfigKeyboardPlayer2Pedal1TextBox.Name = "MameAutoConfigKeyboardPlayer2Pedal1TextBox";
            MameAutoConfigKeyboardPlayer2Pedal1TextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2Pedal1TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2Pedal1TextBox.TabIndex = 52;
            MameAutoConfigKeyboardPlayer2Pedal1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2Pedal1TextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer2Pedal1TextBox_Click);
            label273.AutoSize = true;
            label273.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label273.Location = new System.Drawing.Point(373, 112);
            label273.Name = "label273";
            label273.Size = new System.Drawing.Size(54, 13);
            label273.TabIndex = 51;
            label273.Text = "Pedal 2:";
            label274.AutoSize = true;
            label274.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label274.Location = new System.Drawing.Point(373, 91);
            label274.Name = "label274";
            label274.Size = new System.Drawing.Size(54, 13);
            label274.TabIndex = 50;
            label274.Text = "Pedal 1:";
            MameAutoConfigKeyboardPlayer2LoadDefaultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2LoadDefaultsButton.Location = new System.Drawing.Point(439, 6);
            MameAutoConfigKeyboardPlayer2LoadDefaultsButton.Name = "MameAutoConfigKeyboardPlayer2LoadDefaultsButton";
            MameAutoConfigKeyboardPlayer2LoadDefaultsButton.Size = new System.Drawing.Size(97, 20);
            MameAutoConfigKeyboardPlayer2LoadDefaultsButton.TabIndex = 40;
            MameAutoConfigKeyboardPlayer2LoadDefaultsButton.Text = "Load Defaults";
            MameAutoConfigKeyboardPlayer2LoadDefaultsButton.UseVisualStyleBackColor = true;
            MameAutoConfigKeyboardPlayer2LoadDefaultsButton.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer2LoadDefaultsButton_Click);
            MameAutoConfigKeyboardPlayer2CoinTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2CoinTextBox.Location = new System.Drawing.Point(427, 69);
            MameAutoConfigKeyboardPlayer2CoinTextBox.Name = "MameAutoConfigKeyboardPlayer2CoinTextBox";
            MameAutoConfigKeyboardPlayer2CoinTextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2CoinTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2CoinTextBox.TabIndex = 45;
            MameAutoConfigKeyboardPlayer2CoinTextBox.Text = "6";
            MameAutoConfigKeyboardPlayer2CoinTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2CoinTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer2CoinTextBox_Click);
            MameAutoConfigKeyboardPlayer2ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2ClearAllButton.Location = new System.Drawing.Point(369, 6);
            MameAutoConfigKeyboardPlayer2ClearAllButton.Name = "MameAutoConfigKeyboardPlayer2ClearAllButton";
            MameAutoConfigKeyboardPlayer2ClearAllButton.Size = new System.Drawing.Size(64, 20);
            MameAutoConfigKeyboardPlayer2ClearAllButton.TabIndex = 41;
            MameAutoConfigKeyboardPlayer2ClearAllButton.Text = "Clear All";
            MameAutoConfigKeyboardPlayer2ClearAllButton.UseVisualStyleBackColor = true;
            MameAutoConfigKeyboardPlayer2ClearAllButton.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer2ClearAllButton_Click);
            label96.AutoSize = true;
            label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label96.Location = new System.Drawing.Point(385, 72);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(36, 13);
            label96.TabIndex = 44;
            label96.Text = "Coin:";
            MameAutoConfigKeyboardPlayer2StartTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2StartTextBox.Location = new System.Drawing.Point(427, 49);
            MameAutoConfigKeyboardPlayer2StartTextBox.Name = "MameAutoConfigKeyboardPlayer2StartTextBox";
            MameAutoConfigKeyboardPlayer2StartTextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2StartTextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2StartTextBox.TabIndex = 43;
            MameAutoConfigKeyboardPlayer2StartTextBox.Text = "2";
            MameAutoConfigKeyboardPlayer2StartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            MameAutoConfigKeyboardPlayer2StartTextBox.Click += new System.EventHandler(this.MameAutoConfigKeyboardPlayer2StartTextBox_Click);
            label97.AutoSize = true;
            label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            label97.Location = new System.Drawing.Point(383, 52);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(38, 13);
            label97.TabIndex = 42;
            label97.Text = "Start:";
            MameAutoConfigKeyboardPlayer2Button6TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            MameAutoConfigKeyboardPlayer2Button6TextBox.Location = new System.Drawing.Point(427, 29);
            MameAutoConfigKeyboardPlayer2Button6TextBox.Name = "MameAutoConfigKeyboardPlayer2Button6TextBox";
            MameAutoConfigKeyboardPlayer2Button6TextBox.ReadOnly = true;
            MameAutoConfigKeyboardPlayer2Button6TextBox.Size = new System.Drawing.Size(109, 20);
            MameAutoConfigKeyboardPlayer2Button6TextBox.TabIndex = 39;
            MameAutoConfigKeyboardPlayer2Button6TextBox.Text = "H";
        }
    }
}
