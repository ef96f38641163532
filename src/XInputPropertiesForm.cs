/*
 * Shows a DInput controller's name and its mapped XInput player in two disabled text boxes, with
 * one button that closes the form. Afterwards, reassignedPlayer tells the caller whether
 * reassignXInputPlayerButton_Click ran.
 */
using BranoLix_v2_Pro_Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public class XInputPropertiesForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cancelChangesButton;
        private System.Windows.Forms.Label changePlayerLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ControllerNameTextBox;
        private System.Windows.Forms.TextBox XInputPlayerMappedTextBox;

        private bool applyChanges;
        private string controllerName = "";
        private string controllerPlayer = ""; 

        public XInputPropertiesForm(string controllerName, string controllerPlayer)
        {
            this.controllerName = controllerName;
            this.controllerPlayer = controllerPlayer;
            // The text boxes exist only after InitializeComponent, so their text is set after this
            // call.
            InitializeComponent();
            ControllerNameTextBox.Text = controllerName;
            XInputPlayerMappedTextBox.Text = controllerPlayer;
        }

        /// <summary>
        /// This is the only place applyChanges becomes true. cancelChangesButton_Click closes the
        /// form without changing it.
        /// </summary>
        private void reassignXInputPlayerButton_Click(object sender, EventArgs e)
        {
            applyChanges = true;
            Close();
        }

        private void cancelChangesButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns false unless reassignXInputPlayerButton_Click ran, and the value can still be
        /// read after Close.
        /// </summary>
        public bool reassignedPlayer()
        {
            return applyChanges;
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
            this.cancelChangesButton = new System.Windows.Forms.Button();
            this.changePlayerLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ControllerNameTextBox = new System.Windows.Forms.TextBox();
            this.XInputPlayerMappedTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cancelChangesButton
            // 
            this.cancelChangesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelChangesButton.Location = new System.Drawing.Point(12, 103);
            this.cancelChangesButton.Name = "cancelChangesButton";
            this.cancelChangesButton.Size = new System.Drawing.Size(564, 34);
            this.cancelChangesButton.TabIndex = 15;
            this.cancelChangesButton.Text = "Close";
            this.cancelChangesButton.UseVisualStyleBackColor = true;
            this.cancelChangesButton.Click += new System.EventHandler(this.cancelChangesButton_Click);
            // 
            // changePlayerLabel
            // 
            this.changePlayerLabel.AutoSize = true;
            this.changePlayerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.changePlayerLabel.Location = new System.Drawing.Point(21, 56);
            this.changePlayerLabel.Name = "changePlayerLabel";
            this.changePlayerLabel.Size = new System.Drawing.Size(136, 13);
            this.changePlayerLabel.TabIndex = 16;
            this.changePlayerLabel.Text = "XInput Mapped Player:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "DInput Controller Name:";
            // 
            // ControllerNameTextBox
            // 
            this.ControllerNameTextBox.Enabled = false;
            this.ControllerNameTextBox.Location = new System.Drawing.Point(169, 17);
            this.ControllerNameTextBox.Name = "ControllerNameTextBox";
            this.ControllerNameTextBox.Size = new System.Drawing.Size(407, 20);
            this.ControllerNameTextBox.TabIndex = 18;
            // 
            // XInputPlayerMappedTextBox
            // 
            this.XInputPlayerMappedTextBox.Enabled = false;
            this.XInputPlayerMappedTextBox.Location = new System.Drawing.Point(169, 53);
            this.XInputPlayerMappedTextBox.Name = "XInputPlayerMappedTextBox";
            this.XInputPlayerMappedTextBox.Size = new System.Drawing.Size(129, 20);
            this.XInputPlayerMappedTextBox.TabIndex = 19;
            // 
            // XInputPropertiesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 149);
            this.Controls.Add(this.XInputPlayerMappedTextBox);
            this.Controls.Add(this.ControllerNameTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.changePlayerLabel);
            this.Controls.Add(this.cancelChangesButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XInputPropertiesForm";
            this.Text = "DInput/XInput Mapped Properties";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
