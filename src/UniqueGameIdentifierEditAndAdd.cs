/*
 * Dialog that edits or adds a name and checks it as the user types. The name must be non-empty and
 * must not already be among the given ROM or output names. The caller shows the dialog, then
 * checks WasSavePressed and, if it is true, reads GetIdentifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
namespace BranoLix_v2_Pro_Utility
{
    public partial class UniqueGameIdentifierEditAndAdd : Form
    {

        String identifierText = "";
        String customLabelText = "";
        String originalIdentifierText;
        Boolean savePressed = false;
        List<String> subGameRoms;
        List<String> subGameOutput;
        public UniqueGameIdentifierEditAndAdd(GameEditAndAdd parent, String customLabelText, String identifierText, List<String> subGameRoms, List<String> subGameOutput)
        {

            this.originalIdentifierText = identifierText;
            this.identifierText = identifierText;
            this.customLabelText = customLabelText;

            this.subGameRoms = subGameRoms;
            this.subGameOutput = subGameOutput;

            InitializeComponent();
            errorTextLabel.Text = "";
            SaveChangesButton.Enabled = false;
            // Setting the text runs the TextChanged handler when it differs from the empty box. A
            // non-empty starting name therefore enables Save straight away.
            editAndAddUniqueIdentifierNameTextBox.Text = identifierText;

            customLabel.Text = customLabelText;

        }

        private void SaveChangesButton_Click(object sender, EventArgs e)
        {
            savePressed = true;
            Close();
        }

        private void CancelChangesButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns false after Cancel or any other close. In that case GetIdentifier can still hold
        /// whatever was last typed.
        /// </summary>
        public bool WasSavePressed()
        {
            return savePressed;
        }

        public String GetIdentifier()
        {
            return identifierText;
        }

        private void editAndAddUniqueIdentifierNameTextBox_TextChanged(object sender, EventArgs e)
        {

            // The text is trimmed before every check, so leading and trailing spaces never count.
            // The designer limits input to 30 characters.
            identifierText = editAndAddUniqueIdentifierNameTextBox.Text.Trim();
            
            if (identifierText.Equals(""))
            {
                SaveChangesButton.Enabled = false;
                errorTextLabel.Text = "";
            }
            else
            if (originalIdentifierText!=null && identifierText.Equals(originalIdentifierText))
            {
                SaveChangesButton.Enabled = true;
                errorTextLabel.Text = "";
            }
            else
            if (subGameRoms != null && subGameRoms.Contains(identifierText))
            {
                SaveChangesButton.Enabled = false;
                errorTextLabel.Text = customLabelText + " Name Already in Use!";
            }
            else
            if (subGameOutput != null && subGameOutput.Contains(identifierText))
            {
                SaveChangesButton.Enabled = false;
                errorTextLabel.Text = customLabelText + " Name Already in Use!";
            }
            else
            {
                SaveChangesButton.Enabled = true;
                errorTextLabel.Text = "";
            }
        }
    }
}
