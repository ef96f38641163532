/*
 * Shows a joystick name with a list of device instance paths and preselects the first path. The
 * select button records the highlighted path and closes the form. Cancel, or closing the window,
 * leaves the recorded path null. Callers read getSelectedJoystickInstancePath after the form
 * closes to tell a choice from no choice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    /**
 * Form used to select a separate identical gamepad
 */
    public class IdenticalJoystickSelectionForm : Form
    {
        private System.Collections.Generic.List<String> multipleDeviceInstancePath;
        private String joystickName;
        private String selectedIdentifier;

        private IContainer components;
        private ListBox IdenticalJoystckListBox;
        private Label label1;
        private Button JoystickCancelChangesButton;
        private Button SelectThisJoystickButton;
        private Label JoystickNameLbel;

        /// <summary>
        /// multipleDeviceInstancePath must hold at least one path, because setting SelectedIndex to
        /// 0 on an empty list box throws.
        /// </summary>
        public IdenticalJoystickSelectionForm(String joystickName, System.Collections.Generic.List<String> multipleDeviceInstancePath)
        {
            this.joystickName = joystickName;
            this.multipleDeviceInstancePath = multipleDeviceInstancePath;
            InitializeComponent();
            JoystickNameLbel.Text = joystickName;
            foreach (String path in multipleDeviceInstancePath)
            {
                IdenticalJoystckListBox.Items.Add(path);
            }
            IdenticalJoystckListBox.SelectedIndex = 0;
        }

        private void SelectThisJoystickButton_Click(object sender, EventArgs e)
        {
            selectedIdentifier = IdenticalJoystckListBox.SelectedItem.ToString();
            this.Close();
        }

        private void JoystickCancelChangesButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns null until the select button has been clicked.
        /// </summary>
        public String getSelectedJoystickInstancePath()
        {
            return selectedIdentifier;
        }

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
            this.IdenticalJoystckListBox = new ListBox();
            this.label1 = new Label();
            this.JoystickCancelChangesButton = new Button();
            this.SelectThisJoystickButton = new Button();
            this.JoystickNameLbel = new Label();
            this.SuspendLayout();
            // 
            // IdenticalJoystckListBox
            // 
            this.IdenticalJoystckListBox.FormattingEnabled = true;
            this.IdenticalJoystckListBox.Location = new Point(12, 61);
            this.IdenticalJoystckListBox.Name = "IdenticalJoystckListBox";
            this.IdenticalJoystckListBox.Size = new Size(390, 134);
            this.IdenticalJoystckListBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(165, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select the Joystick to View:";
            // 
            // JoystickCancelChangesButton
            // 
            this.JoystickCancelChangesButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.JoystickCancelChangesButton.Location = new Point(297, 200);
            this.JoystickCancelChangesButton.Name = "JoystickCancelChangesButton";
            this.JoystickCancelChangesButton.Size = new Size(105, 34);
            this.JoystickCancelChangesButton.TabIndex = 13;
            this.JoystickCancelChangesButton.Text = "Cancel";
            this.JoystickCancelChangesButton.UseVisualStyleBackColor = true;
            this.JoystickCancelChangesButton.Click += new EventHandler(this.JoystickCancelChangesButton_Click);
            // 
            // SelectThisJoystickButton
            // 
            this.SelectThisJoystickButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SelectThisJoystickButton.Location = new Point(12, 200);
            this.SelectThisJoystickButton.Name = "SelectThisJoystickButton";
            this.SelectThisJoystickButton.Size = new Size(279, 34);
            this.SelectThisJoystickButton.TabIndex = 12;
            this.SelectThisJoystickButton.Text = "Select this Joystick";
            this.SelectThisJoystickButton.UseVisualStyleBackColor = true;
            this.SelectThisJoystickButton.Click += new EventHandler(this.SelectThisJoystickButton_Click);
            // 
            // JoystickNameLbel
            // 
            this.JoystickNameLbel.AutoSize = true;
            this.JoystickNameLbel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.JoystickNameLbel.Location = new Point(12, 18);
            this.JoystickNameLbel.Name = "JoystickNameLbel";
            this.JoystickNameLbel.Size = new Size(89, 13);
            this.JoystickNameLbel.TabIndex = 14;
            this.JoystickNameLbel.Text = "Joystick Name";
            // 
            // IdenticalJoystickSelectionForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(414, 246);
            this.Controls.Add(this.JoystickNameLbel);
            this.Controls.Add(this.JoystickCancelChangesButton);
            this.Controls.Add(this.SelectThisJoystickButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.IdenticalJoystckListBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IdenticalJoystickSelectionForm";
            this.Text = "Identical Joysticks Detected!";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
