namespace BranoLix_v2_Pro_Utility
{
    partial class UnsetGunForPlayerForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SetGunForPlayerOneButton = new System.Windows.Forms.Button();
            this.SetGunForPlayerTwoButton = new System.Windows.Forms.Button();
            this.SetGunForPlayerThreeButton = new System.Windows.Forms.Button();
            this.SetGunForPlayerFourButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SetGunCancelChangesButton = new System.Windows.Forms.Button();
            this.SetGunApplyChangesButton = new System.Windows.Forms.Button();
            this.SetGunIntentionLabel = new System.Windows.Forms.Label();
            this.SetGunForPlayerEightButton = new System.Windows.Forms.Button();
            this.SetGunForPlayerSevenButton = new System.Windows.Forms.Button();
            this.SetGunForPlayerSixButton = new System.Windows.Forms.Button();
            this.SetGunForPlayerFiveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SetGunForPlayerOneButton
            // 
            this.SetGunForPlayerOneButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunForPlayerOneButton.Location = new System.Drawing.Point(23, 34);
            this.SetGunForPlayerOneButton.Name = "SetGunForPlayerOneButton";
            this.SetGunForPlayerOneButton.Size = new System.Drawing.Size(70, 28);
            this.SetGunForPlayerOneButton.TabIndex = 0;
            this.SetGunForPlayerOneButton.Text = "Player 1";
            this.SetGunForPlayerOneButton.UseVisualStyleBackColor = true;
            this.SetGunForPlayerOneButton.Click += new System.EventHandler(this.SetGunForPlayerOneButton_Click);
            // 
            // SetGunForPlayerTwoButton
            // 
            this.SetGunForPlayerTwoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunForPlayerTwoButton.Location = new System.Drawing.Point(99, 34);
            this.SetGunForPlayerTwoButton.Name = "SetGunForPlayerTwoButton";
            this.SetGunForPlayerTwoButton.Size = new System.Drawing.Size(70, 28);
            this.SetGunForPlayerTwoButton.TabIndex = 1;
            this.SetGunForPlayerTwoButton.Text = "Player 2";
            this.SetGunForPlayerTwoButton.UseVisualStyleBackColor = true;
            this.SetGunForPlayerTwoButton.Click += new System.EventHandler(this.SetGunForPlayerTwoButton_Click);
            // 
            // SetGunForPlayerThreeButton
            // 
            this.SetGunForPlayerThreeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunForPlayerThreeButton.Location = new System.Drawing.Point(175, 34);
            this.SetGunForPlayerThreeButton.Name = "SetGunForPlayerThreeButton";
            this.SetGunForPlayerThreeButton.Size = new System.Drawing.Size(70, 28);
            this.SetGunForPlayerThreeButton.TabIndex = 2;
            this.SetGunForPlayerThreeButton.Text = "Player 3";
            this.SetGunForPlayerThreeButton.UseVisualStyleBackColor = true;
            this.SetGunForPlayerThreeButton.Click += new System.EventHandler(this.SetGunForPlayerThreeButton_Click);
            // 
            // SetGunForPlayerFourButton
            // 
            this.SetGunForPlayerFourButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunForPlayerFourButton.Location = new System.Drawing.Point(251, 34);
            this.SetGunForPlayerFourButton.Name = "SetGunForPlayerFourButton";
            this.SetGunForPlayerFourButton.Size = new System.Drawing.Size(70, 28);
            this.SetGunForPlayerFourButton.TabIndex = 3;
            this.SetGunForPlayerFourButton.Text = "Player 4";
            this.SetGunForPlayerFourButton.UseVisualStyleBackColor = true;
            this.SetGunForPlayerFourButton.Click += new System.EventHandler(this.SetGunForPlayerFourButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(110, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Select New Gun ID:";
            // 
            // SetGunCancelChangesButton
            // 
            this.SetGunCancelChangesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunCancelChangesButton.Location = new System.Drawing.Point(223, 143);
            this.SetGunCancelChangesButton.Name = "SetGunCancelChangesButton";
            this.SetGunCancelChangesButton.Size = new System.Drawing.Size(98, 34);
            this.SetGunCancelChangesButton.TabIndex = 11;
            this.SetGunCancelChangesButton.Text = "Cancel";
            this.SetGunCancelChangesButton.UseVisualStyleBackColor = true;
            this.SetGunCancelChangesButton.Click += new System.EventHandler(this.SetGunCancelChangesButton_Click);
            // 
            // SetGunApplyChangesButton
            // 
            this.SetGunApplyChangesButton.Enabled = false;
            this.SetGunApplyChangesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunApplyChangesButton.Location = new System.Drawing.Point(23, 143);
            this.SetGunApplyChangesButton.Name = "SetGunApplyChangesButton";
            this.SetGunApplyChangesButton.Size = new System.Drawing.Size(194, 34);
            this.SetGunApplyChangesButton.TabIndex = 10;
            this.SetGunApplyChangesButton.Text = "Apply Changes";
            this.SetGunApplyChangesButton.UseVisualStyleBackColor = true;
            this.SetGunApplyChangesButton.Click += new System.EventHandler(this.SetGunApplyChangesButton_Click);
            // 
            // SetGunIntentionLabel
            // 
            this.SetGunIntentionLabel.AutoSize = true;
            this.SetGunIntentionLabel.Location = new System.Drawing.Point(46, 111);
            this.SetGunIntentionLabel.Name = "SetGunIntentionLabel";
            this.SetGunIntentionLabel.Size = new System.Drawing.Size(0, 13);
            this.SetGunIntentionLabel.TabIndex = 12;
            // 
            // SetGunForPlayerEightButton
            // 
            this.SetGunForPlayerEightButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunForPlayerEightButton.Location = new System.Drawing.Point(251, 68);
            this.SetGunForPlayerEightButton.Name = "SetGunForPlayerEightButton";
            this.SetGunForPlayerEightButton.Size = new System.Drawing.Size(70, 28);
            this.SetGunForPlayerEightButton.TabIndex = 20;
            this.SetGunForPlayerEightButton.Text = "Player 8";
            this.SetGunForPlayerEightButton.UseVisualStyleBackColor = true;
            this.SetGunForPlayerEightButton.Click += new System.EventHandler(this.SetGunForPlayerEightButton_Click);
            // 
            // SetGunForPlayerSevenButton
            // 
            this.SetGunForPlayerSevenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunForPlayerSevenButton.Location = new System.Drawing.Point(175, 68);
            this.SetGunForPlayerSevenButton.Name = "SetGunForPlayerSevenButton";
            this.SetGunForPlayerSevenButton.Size = new System.Drawing.Size(70, 28);
            this.SetGunForPlayerSevenButton.TabIndex = 19;
            this.SetGunForPlayerSevenButton.Text = "Player 7";
            this.SetGunForPlayerSevenButton.UseVisualStyleBackColor = true;
            this.SetGunForPlayerSevenButton.Click += new System.EventHandler(this.SetGunForPlayerSevenButton_Click);
            // 
            // SetGunForPlayerSixButton
            // 
            this.SetGunForPlayerSixButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunForPlayerSixButton.Location = new System.Drawing.Point(99, 68);
            this.SetGunForPlayerSixButton.Name = "SetGunForPlayerSixButton";
            this.SetGunForPlayerSixButton.Size = new System.Drawing.Size(70, 28);
            this.SetGunForPlayerSixButton.TabIndex = 18;
            this.SetGunForPlayerSixButton.Text = "Player 6";
            this.SetGunForPlayerSixButton.UseVisualStyleBackColor = true;
            this.SetGunForPlayerSixButton.Click += new System.EventHandler(this.SetGunForPlayerSixButton_Click);
            // 
            // SetGunForPlayerFiveButton
            // 
            this.SetGunForPlayerFiveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunForPlayerFiveButton.Location = new System.Drawing.Point(23, 68);
            this.SetGunForPlayerFiveButton.Name = "SetGunForPlayerFiveButton";
            this.SetGunForPlayerFiveButton.Size = new System.Drawing.Size(70, 28);
            this.SetGunForPlayerFiveButton.TabIndex = 17;
            this.SetGunForPlayerFiveButton.Text = "Player 5";
            this.SetGunForPlayerFiveButton.UseVisualStyleBackColor = true;
            this.SetGunForPlayerFiveButton.Click += new System.EventHandler(this.SetGunForPlayerFiveButton_Click);
            // 
            // UnsetGunForPlayerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(344, 191);
            this.Controls.Add(this.SetGunForPlayerEightButton);
            this.Controls.Add(this.SetGunForPlayerSevenButton);
            this.Controls.Add(this.SetGunForPlayerSixButton);
            this.Controls.Add(this.SetGunForPlayerFiveButton);
            this.Controls.Add(this.SetGunIntentionLabel);
            this.Controls.Add(this.SetGunCancelChangesButton);
            this.Controls.Add(this.SetGunApplyChangesButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SetGunForPlayerFourButton);
            this.Controls.Add(this.SetGunForPlayerThreeButton);
            this.Controls.Add(this.SetGunForPlayerTwoButton);
            this.Controls.Add(this.SetGunForPlayerOneButton);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(360, 230);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(360, 230);
            this.Name = "UnsetGunForPlayerForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button SetGunForPlayerOneButton;
        private System.Windows.Forms.Button SetGunForPlayerTwoButton;
        private System.Windows.Forms.Button SetGunForPlayerThreeButton;
        private System.Windows.Forms.Button SetGunForPlayerFourButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button SetGunCancelChangesButton;
        private System.Windows.Forms.Button SetGunApplyChangesButton;
        private System.Windows.Forms.Label SetGunIntentionLabel;
        private System.Windows.Forms.Button SetGunForPlayerEightButton;
        private System.Windows.Forms.Button SetGunForPlayerSevenButton;
        private System.Windows.Forms.Button SetGunForPlayerSixButton;
        private System.Windows.Forms.Button SetGunForPlayerFiveButton;
    }
}
