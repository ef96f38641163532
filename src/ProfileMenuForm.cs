/*
 * Dialog for adding or managing custom profiles under one named profile, keeping the parent form
 * and that name in fields.
 */
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public partial class ProfileMenuForm : Form
    {
        public ProfileMenuForm(Form1 parent, string profileName)
        {
            myParent = parent;
            myProfileName = profileName;
            this.Text = "Custom Profile Manager";
            InitializeComponent();
            // Must follow InitializeComponent, which creates the label; earlier, this line would
            // throw a null reference.
            CustomProfileManagerLabel.Text = profileName + " - Custom Profile Manager";
            AddProfileTextBox.Select();
        }
    }
}
