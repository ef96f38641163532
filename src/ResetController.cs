/*
 * Shows a small confirmation dialog in one of three forms. One constructor asks whether to apply
 * an action, named by type, to a player's controller settings. Another asks the same question
 * without a player. The third shows only an OK notice that spinner and trackball must differ. The
 * caller reads the answer through getResponse after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
	public class ResetController : Form
	{
		/// <summary>
		/// Stays false unless Yes was clicked. Closing the window any other way keeps the default
		/// of false.
		/// </summary>
		private Boolean doIt;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button ResetControllerYesButton;
		private System.Windows.Forms.Button ResetControllerCancelButton;
		private System.Windows.Forms.TextBox ResetControllerTextBox;
		private System.Windows.Forms.Button OkButton;
		
		public ResetController(Players player, String type, String controller)
		{
			InitializeComponent();
			this.ResetControllerTextBox.BorderStyle = BorderStyle.None;
            this.Text = "Player " + player + " " + controller;
			// Example: type Reset and controller Gun give "Reset Gun Settings for Player
			// <player>?", and the Yes button is captioned Reset.
			String text2 = type + " " + controller + " Settings for Player " + player + "?";
			this.ResetControllerTextBox.Text = text2;
			this.ResetControllerYesButton.Text = type;
			this.ResetControllerYesButton.TabStop = false;

		}
		
		public ResetController (string type, string controller)
		{
			InitializeComponent();
			this.ResetControllerTextBox.BorderStyle = BorderStyle.None;
			this.Text = controller;
			String text2 = type + " " + controller + "?";
			this.ResetControllerTextBox.Text = text2;
			this.ResetControllerYesButton.Text = type;
			this.ResetControllerYesButton.TabStop = false;
			
			
		}
		
		public ResetController (Players player)
		{
			InitializeComponent ();
			this.ResetControllerTextBox.BorderStyle = BorderStyle.None;
            this.Text = "Player " + player;
            this.ResetControllerTextBox.Text = "Spinner and Trackball Cannot be the Same!";
			// Yes and Cancel are hidden and OK sets doIt to false, so getResponse always returns
			// false for this notice.
			this.ResetControllerYesButton.Visible = false;
			this.ResetControllerCancelButton.Visible = false;
			this.OkButton.Visible = true;
			this.OkButton.Select();
			
		}

		public Boolean getResponse()
		{
			return doIt;
		}
		
		void ResetControllerYesButton_Click(object sender, EventArgs e)
		{
			doIt = true;
			this.Visible = false;
			this.Close();
		}
		
		void ResetControllerCancelButton_Click(object sender, EventArgs e)
		{
			doIt = false;
			this.Visible = false;
			this.Close();
		}
		
		void OkButton_Click(object sender, EventArgs e)
		{
			doIt = false;
			this.Visible = false;
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.ResetControllerYesButton = new System.Windows.Forms.Button();
			this.ResetControllerCancelButton = new System.Windows.Forms.Button();
			this.ResetControllerTextBox = new System.Windows.Forms.TextBox();
			this.OkButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ResetControllerYesButton
			// 
			this.ResetControllerYesButton.Location = new System.Drawing.Point(49, 95);
			this.ResetControllerYesButton.Name = "ResetControllerYesButton";
			this.ResetControllerYesButton.Size = new System.Drawing.Size(97, 35);
			this.ResetControllerYesButton.TabIndex = 1;
			this.ResetControllerYesButton.Text = "Yes";
			this.ResetControllerYesButton.UseVisualStyleBackColor = true;
			this.ResetControllerYesButton.Click += new System.EventHandler(this.ResetControllerYesButton_Click);
			// 
			// ResetControllerCancelButton
			// 
			this.ResetControllerCancelButton.Location = new System.Drawing.Point(152, 95);
			this.ResetControllerCancelButton.Name = "ResetControllerCancelButton";
			this.ResetControllerCancelButton.Size = new System.Drawing.Size(97, 35);
			this.ResetControllerCancelButton.TabIndex = 2;
			this.ResetControllerCancelButton.Text = "Cancel";
			this.ResetControllerCancelButton.UseVisualStyleBackColor = true;
			this.ResetControllerCancelButton.Click += new System.EventHandler(this.ResetControllerCancelButton_Click);
			// 
			// ResetControllerTextBox
			// 
			this.ResetControllerTextBox.Location = new System.Drawing.Point(12, 41);
			this.ResetControllerTextBox.Name = "ResetControllerTextBox";
			this.ResetControllerTextBox.ReadOnly = true;
			this.ResetControllerTextBox.Size = new System.Drawing.Size(273, 20);
			this.ResetControllerTextBox.TabIndex = 3;
			this.ResetControllerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// OkButton
			// 
			this.OkButton.Location = new System.Drawing.Point(49, 95);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(200, 35);
			this.OkButton.TabIndex = 4;
			this.OkButton.Text = "OK";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Visible = false;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// ResetController
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(297, 150);
			this.Controls.Add(this.ResetControllerTextBox);
			this.Controls.Add(this.ResetControllerCancelButton);
			this.Controls.Add(this.ResetControllerYesButton);
			this.Controls.Add(this.OkButton);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(313, 189);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(313, 189);
			this.Name = "ResetController";
			this.Text = "ResetController";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
