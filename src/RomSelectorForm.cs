/*
 * Dialog that lists the given rom names, preselects the first, and records the highlighted one
 * when Launch Rom is clicked, while Cancel closes without recording anything. Callers read
 * getSelectedRom after the form closes, and it returns null if no rom was recorded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public class RomSelectorForm : Form
    {
        //Fields
        private Form1 myParent;
        private List<string> roms;
        private string selectedRom;

        //Initialize Components
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button SetGunCancelChangesButton;
        private System.Windows.Forms.Button SetGunApplyChangesButton;
        private System.Windows.Forms.ListBox RomsListBox;

        private void InitializeComponent()
        {
            this.SetGunCancelChangesButton = new System.Windows.Forms.Button();
            this.SetGunApplyChangesButton = new System.Windows.Forms.Button();
            this.RomsListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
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
            this.SetGunApplyChangesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetGunApplyChangesButton.Location = new System.Drawing.Point(23, 143);
            this.SetGunApplyChangesButton.Name = "SetGunApplyChangesButton";
            this.SetGunApplyChangesButton.Size = new System.Drawing.Size(194, 34);
            this.SetGunApplyChangesButton.TabIndex = 10;
            this.SetGunApplyChangesButton.Text = "Launch Rom";
            this.SetGunApplyChangesButton.UseVisualStyleBackColor = true;
            this.SetGunApplyChangesButton.Click += new System.EventHandler(this.SetGunApplyChangesButton_Click);
            // 
            // RomsListBox
            // 
            this.RomsListBox.FormattingEnabled = true;
            this.RomsListBox.Location = new System.Drawing.Point(23, 20);
            this.RomsListBox.Name = "RomsListBox";
            this.RomsListBox.Size = new System.Drawing.Size(298, 108);
            this.RomsListBox.TabIndex = 12;
            // 
            // RomSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(344, 191);
            this.Controls.Add(this.RomsListBox);
            this.Controls.Add(this.SetGunCancelChangesButton);
            this.Controls.Add(this.SetGunApplyChangesButton);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(360, 230);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(360, 230);
            this.Name = "RomSelectorForm";
            this.ResumeLayout(false);

        }

        public RomSelectorForm(Form1 parent, List<string> roms)
        {
            this.myParent = parent;
            this.roms = roms;
            InitializeComponent();

            // Roms are added in list order; an empty list leaves no selection, so Launch Rom then
            // just closes the form.
            foreach (string rom in roms)
            {
                RomsListBox.Items.Add(rom);
            }
            if (RomsListBox.Items.Count > 0)
            {
                RomsListBox.SelectedIndex = 0;
            }
        }

        private void SetGunApplyChangesButton_Click(object sender, EventArgs e)
        {
            if (RomsListBox.SelectedIndex >= 0)
            {
                // The item's text is stored; selectedRom stays null unless this line runs.
                selectedRom = RomsListBox.Items[RomsListBox.SelectedIndex].ToString();
            }
            Close();
        }

        private void SetGunCancelChangesButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        public string getSelectedRom()
        {
            return selectedRom;
        }
    }
}
