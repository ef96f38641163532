namespace BranoLix_v2_Pro_Utility
{
    partial class UniqueGameIdentifierEditAndAdd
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
            this.editAndAddUniqueIdentifierNameTextBox = new System.Windows.Forms.TextBox();
            this.CancelChangesButton = new System.Windows.Forms.Button();
            this.SaveChangesButton = new System.Windows.Forms.Button();
            this.customLabel = new System.Windows.Forms.Label();
            this.errorTextLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // editAndAddUniqueIdentifierNameTextBox
            // 
            this.editAndAddUniqueIdentifierNameTextBox.Location = new System.Drawing.Point(12, 30);
            this.editAndAddUniqueIdentifierNameTextBox.MaxLength = 30;
            this.editAndAddUniqueIdentifierNameTextBox.Name = "editAndAddUniqueIdentifierNameTextBox";
            this.editAndAddUniqueIdentifierNameTextBox.Size = new System.Drawing.Size(282, 20);
            this.editAndAddUniqueIdentifierNameTextBox.TabIndex = 86;
            this.editAndAddUniqueIdentifierNameTextBox.TextChanged += new System.EventHandler(this.editAndAddUniqueIdentifierNameTextBox_TextChanged);
            // 
            // CancelChangesButton
            // 
            this.CancelChangesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CancelChangesButton.Location = new System.Drawing.Point(179, 82);
            this.CancelChangesButton.Name = "CancelChangesButton";
            this.CancelChangesButton.Size = new System.Drawing.Size(115, 34);
            this.CancelChangesButton.TabIndex = 88;
            this.CancelChangesButton.Text = "Cancel";
            this.CancelChangesButton.UseVisualStyleBackColor = true;
            this.CancelChangesButton.Click += new System.EventHandler(this.CancelChangesButton_Click);
            // 
            // SaveChangesButton
            // 
            this.SaveChangesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveChangesButton.Location = new System.Drawing.Point(12, 81);
            this.SaveChangesButton.Name = "SaveChangesButton";
            this.SaveChangesButton.Size = new System.Drawing.Size(161, 34);
            this.SaveChangesButton.TabIndex = 87;
            this.SaveChangesButton.Text = "Continue";
            this.SaveChangesButton.UseVisualStyleBackColor = true;
            this.SaveChangesButton.Click += new System.EventHandler(this.SaveChangesButton_Click);
            // 
            // customLabel
            // 
            this.customLabel.AutoSize = true;
            this.customLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customLabel.Location = new System.Drawing.Point(12, 14);
            this.customLabel.Name = "customLabel";
            this.customLabel.Size = new System.Drawing.Size(36, 13);
            this.customLabel.TabIndex = 89;
            this.customLabel.Text = "Text:";
            // 
            // errorTextLabel
            // 
            this.errorTextLabel.AutoSize = true;
            this.errorTextLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorTextLabel.ForeColor = System.Drawing.Color.Red;
            this.errorTextLabel.Location = new System.Drawing.Point(12, 56);
            this.errorTextLabel.Name = "errorTextLabel";
            this.errorTextLabel.Size = new System.Drawing.Size(63, 13);
            this.errorTextLabel.TabIndex = 90;
            this.errorTextLabel.Text = "Error Text";
            // 
            // UniqueGameIdentifierEditAndAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 127);
            this.Controls.Add(this.errorTextLabel);
            this.Controls.Add(this.customLabel);
            this.Controls.Add(this.CancelChangesButton);
            this.Controls.Add(this.SaveChangesButton);
            this.Controls.Add(this.editAndAddUniqueIdentifierNameTextBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UniqueGameIdentifierEditAndAdd";
            this.Text = "UniqueGameIdentifierEditAdd";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox editAndAddUniqueIdentifierNameTextBox;
        private System.Windows.Forms.Button CancelChangesButton;
        private System.Windows.Forms.Button SaveChangesButton;
        private System.Windows.Forms.Label customLabel;
        private System.Windows.Forms.Label errorTextLabel;
    }
}
