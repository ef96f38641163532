/*
 * A dialog that lets one player rebind a named input to a keyboard key through a RawInputCapture
 * that it starts, enables and later disables. The constructor gives the capture object the text
 * box, Apply button, panel and both Enter radio buttons. Within this class, only Clear and the
 * radio buttons write the text box, and only Clear enables Apply. After the dialog closes, the
 * caller reads the result with getPrettyKey: empty after Cancel, dashes after Clear, otherwise
 * whatever the box holds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.DirectX.DirectInput;
using System.Xml.Serialization;
using System.Management;

namespace BranoLix_v2_Pro_Utility
{
    public class KeyboardCapture : Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button KeyChangeCancelButton;
        private System.Windows.Forms.Button KeyChangeApplyButton;
        private System.Windows.Forms.TextBox KeyChangeTextBox;
        private System.Windows.Forms.Panel KeyChangePanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button KeyChangeClearButton;
        private System.Windows.Forms.RadioButton EnterKeyPadRadioButton;
        private System.Windows.Forms.RadioButton EnterKeyRadioButton;
        private Players player;
        private string name;
        /// <summary>
        /// Capture object supplied by the caller. Its keyboard is enabled in the constructor and
        /// disabled on every close path.
        /// </summary>
        private RawInputCapture rawInputCapture;
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }
        #region Windows Form Designer generated code
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent ()
        {
            this.KeyChangeCancelButton = new System.Windows.Forms.Button ();
            this.KeyChangeApplyButton = new System.Windows.Forms.Button ();
            this.KeyChangeTextBox = new System.Windows.Forms.TextBox ();
            this.KeyChangePanel = new System.Windows.Forms.Panel ();
            this.label1 = new System.Windows.Forms.Label ();
            this.KeyChangeClearButton = new System.Windows.Forms.Button ();
            this.EnterKeyRadioButton = new System.Windows.Forms.RadioButton ();
            this.EnterKeyPadRadioButton = new System.Windows.Forms.RadioButton ();
            this.KeyChangePanel.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // KeyChangeCancelButton
            // 
            this.KeyChangeCancelButton.Location = new System.Drawing.Point (196, 223);
            this.KeyChangeCancelButton.Name = "KeyChangeCancelButton";
            this.KeyChangeCancelButton.Size = new System.Drawing.Size (76, 26);
            this.KeyChangeCancelButton.TabIndex = 0;
            this.KeyChangeCancelButton.Text = "Cancel";
            this.KeyChangeCancelButton.UseVisualStyleBackColor = true;
            this.KeyChangeCancelButton.Click += new System.EventHandler (this.KeyChangeCancelButton_Click);
            // 
            // KeyChangeApplyButton
            // 
            this.KeyChangeApplyButton.Enabled = false;
            // Apply starts disabled on the preceding line. Within this class, only Clear enables
            // it.
            this.KeyChangeApplyButton.Location = new System.Drawing.Point (12, 223);
            this.KeyChangeApplyButton.Name = "KeyChangeApplyButton";
            this.KeyChangeApplyButton.Size = new System.Drawing.Size (120, 26);
            this.KeyChangeApplyButton.TabIndex = 1;
            this.KeyChangeApplyButton.Text = "Apply Change";
            this.KeyChangeApplyButton.UseVisualStyleBackColor = true;
            this.KeyChangeApplyButton.Click += new System.EventHandler (this.KeyChangeApplyButton_Click);
            // 
            // KeyChangeTextBox
            // 
            this.KeyChangeTextBox.Enabled = false;
            // The text box is disabled above, so the user cannot type into it and it cannot take
            // focus.
            this.KeyChangeTextBox.Font = new System.Drawing.Font ("Microsoft Sans Serif", 18.25F);
            this.KeyChangeTextBox.Location = new System.Drawing.Point (18, 101);
            this.KeyChangeTextBox.Name = "KeyChangeTextBox";
            this.KeyChangeTextBox.Size = new System.Drawing.Size (227, 35);
            this.KeyChangeTextBox.TabIndex = 2;
            this.KeyChangeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // KeyChangePanel
            // 
            this.KeyChangePanel.Controls.Add (this.EnterKeyPadRadioButton);
            this.KeyChangePanel.Controls.Add (this.EnterKeyRadioButton);
            this.KeyChangePanel.Controls.Add (this.label1);
            this.KeyChangePanel.Controls.Add (this.KeyChangeTextBox);
            this.KeyChangePanel.Location = new System.Drawing.Point (12, 12);
            this.KeyChangePanel.Name = "KeyChangePanel";
            this.KeyChangePanel.Size = new System.Drawing.Size (260, 205);
            this.KeyChangePanel.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 12.25F);
            this.label1.Location = new System.Drawing.Point (46, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size (161, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Press Keyboard Key";
            // 
            // KeyChangeClearButton
            // 
            this.KeyChangeClearButton.Location = new System.Drawing.Point (138, 223);
            this.KeyChangeClearButton.Name = "KeyChangeClearButton";
            this.KeyChangeClearButton.Size = new System.Drawing.Size (52, 26);
            this.KeyChangeClearButton.TabIndex = 4;
            this.KeyChangeClearButton.Text = "Clear";
            this.KeyChangeClearButton.UseVisualStyleBackColor = true;
            this.KeyChangeClearButton.Click += new System.EventHandler (this.KeyChangeClearButton_Click);
            // 
            // EnterKeyRadioButton
            // 
            this.EnterKeyRadioButton.AutoSize = true;
            this.EnterKeyRadioButton.Location = new System.Drawing.Point (85, 147);
            this.EnterKeyRadioButton.Name = "EnterKeyRadioButton";
            this.EnterKeyRadioButton.Size = new System.Drawing.Size (71, 17);
            this.EnterKeyRadioButton.TabIndex = 4;
            this.EnterKeyRadioButton.TabStop = true;
            this.EnterKeyRadioButton.Text = "Enter Key";
            this.EnterKeyRadioButton.UseVisualStyleBackColor = true;
            // Both Enter radio buttons start hidden. Clear hides them again, and nothing in this
            // class shows them.
            this.EnterKeyRadioButton.Visible = false;
            this.EnterKeyRadioButton.CheckedChanged += new System.EventHandler (this.EnterKeyRadioButton_CheckedChanged);
            // 
            // EnterKeyPadRadioButton
            // 
            this.EnterKeyPadRadioButton.AutoSize = true;
            this.EnterKeyPadRadioButton.Location = new System.Drawing.Point (85, 170);
            this.EnterKeyPadRadioButton.Name = "EnterKeyPadRadioButton";
            this.EnterKeyPadRadioButton.Size = new System.Drawing.Size (93, 17);
            this.EnterKeyPadRadioButton.TabIndex = 5;
            this.EnterKeyPadRadioButton.TabStop = true;
            this.EnterKeyPadRadioButton.Text = "Enter Key Pad";
            this.EnterKeyPadRadioButton.UseVisualStyleBackColor = true;
            this.EnterKeyPadRadioButton.Visible = false;
            this.EnterKeyPadRadioButton.CheckedChanged += new System.EventHandler (this.EnterKeyPadRadioButton_CheckedChanged);
            // 
            // KeyboardCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (284, 261);
            this.Controls.Add (this.KeyChangeClearButton);
            this.Controls.Add (this.KeyChangePanel);
            this.Controls.Add (this.KeyChangeApplyButton);
            this.Controls.Add (this.KeyChangeCancelButton);
            this.MaximizeBox = false;
            // The outer size is fixed at 300 by 300: maximum and minimum are equal, and maximize
            // and minimize are off.
            this.MaximumSize = new System.Drawing.Size (300, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size (300, 300);
            this.Name = "KeyboardCapture";
            this.Text = "Key Change";
            this.KeyChangePanel.ResumeLayout (false);
            this.KeyChangePanel.PerformLayout ();
            this.ResumeLayout (false);
        
        }
        #endregion
        public KeyboardCapture (Players player, string name, RawInputCapture rawInputCapture)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent ();
            // Without a control box the window closes through Cancel, Clear then Apply, Apply, or
            // the system close keystroke; every exit path goes through disableKeyboard.
            this.ControlBox = false;
            this.player = player;
            this.name = name;
            
            // Capture is started for this player first. enableKeyboard and setKeyboardCapture are
            // then called on the same object.
            rawInputCapture.startRawInputCapture (player);
            this.rawInputCapture = rawInputCapture;
            // The title reads "Player <player> - <name>", using the enum's ToString for the
            // player.
            this.Text = "Player " + player.ToString () + " - " + name;
            // The disabled text box cannot hold focus, so focus goes to the panel instead.
            this.ActiveControl = KeyChangePanel;
            KeyChangePanel.Focus ();
            
            rawInputCapture.enableKeyboard ();
            
            rawInputCapture.setKeyboardCapture (KeyChangeTextBox, KeyChangeApplyButton, KeyChangePanel, EnterKeyPadRadioButton, EnterKeyRadioButton);
        }
        
        /// <summary>
        /// Returns the text box contents as they stand: empty after Cancel, eight dashes after
        /// Clear, and ENTER or ENTERPAD after a radio button change.
        /// </summary>
        public string getPrettyKey ()
        {
            return KeyChangeTextBox.Text;
        }
        
        /// <summary>
        /// Public counterpart of the Cancel button: it empties the result, releases the keyboard,
        /// hides the form and closes it.
        /// </summary>
        public void Cancel ()
        {
            KeyChangeTextBox.Text = "";
            rawInputCapture.disableKeyboard ();
            this.Visible = false;
            this.Close ();
        }
        
        /// <summary>
        /// The text is cleared before closing, so getPrettyKey returns an empty string after
        /// Cancel.
        /// </summary>
        void KeyChangeCancelButton_Click (object sender, System.EventArgs e)
        {
            KeyChangeTextBox.Text = "";
            rawInputCapture.disableKeyboard ();
            this.Visible = false;
            this.Close ();
        }

        /// <summary>
        /// Leaves the text as it is, so the caller reads the chosen key through getPrettyKey.
        /// </summary>
        void KeyChangeApplyButton_Click (object sender, System.EventArgs e)
        {
            rawInputCapture.disableKeyboard ();
            this.Visible = false;
            this.Close ();
        }
        
        /// <summary>
        /// Clear does not close the dialog. It writes eight dashes as the result, enables Apply and
        /// hides the Enter choices, so a following Apply returns the dashes.
        /// </summary>
        void KeyChangeClearButton_Click (object sender, System.EventArgs e)
        {
            KeyChangeTextBox.Text = "--------";
            KeyChangeApplyButton.Enabled = true;
            EnterKeyRadioButton.Visible = false;
            EnterKeyPadRadioButton.Visible = false;
        }
        /// <summary>
        /// CheckedChanged fires on uncheck as well as check, so this handler writes ENTER whenever
        /// this button's state changes either way.
        /// </summary>
        void EnterKeyRadioButton_CheckedChanged (object sender, System.EventArgs e)
        {
            KeyChangeTextBox.Text = "ENTER";
        }
        void EnterKeyPadRadioButton_CheckedChanged (object sender, System.EventArgs e)
        {
            KeyChangeTextBox.Text = "ENTERPAD";
        }

        protected override void OnFormClosing (FormClosingEventArgs e)
        {
            // The buttons hide the form before closing it; a still visible form is being closed
            // by the system keystroke, so the keyboard is released here.
            if (this.Visible) {
                rawInputCapture.disableKeyboard ();
            }
            base.OnFormClosing (e);
        }

    }
}
