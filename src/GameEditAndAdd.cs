/*
 * Edits or creates one sub-game. The constructor copies the selected game into a working Game. The
 * handlers then edit that copy through the name box, the rom list and the output list, and
 * changesMade, getChangesMade and deleteSubGame expose the result. Rom adds, renames and deletes
 * also change the shared subGameRoms list at once, so that list stays changed even when Cancel is
 * pressed. The name box handler decides whether Apply Changes is enabled by checking the name
 * against subGameNames. A delete button either marks the sub-game for deletion or rebuilds it from
 * a default game.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public class GameEditAndAdd : Form
    {
        private IContainer components;
        private Button CancelChangesButton;
        private Button SaveChangesButton;
        private ListBox editAndAddSubGameRomsListBox;
        private GroupBox uniqueIdentiferGroupBox;
        private Button subGameRomsRenameButton;
        private Button subGameRomsDeleteButton;
        private Button subGameRomsAddButton;
        private TextBox editAndAddSubGameNameTextBox;
        private Label label1;
        private GroupBox groupBox2;
        private Button subGameOutputRemoveButton;
        private Button subGameOutputDeleteButton;
        private Button subGameOutputAddButton;
        private ListBox editAndAddSubGameOutputListBox;
        private Button deleteSubGameButton;
        private Label errorTextLabel;
        private Form1 myParent;
        /// <summary>
        /// Working copy built in the constructor and edited by every handler; getChangesMade hands
        /// out this same object.
        /// </summary>
        private Game modifiedSubGame;
        /// <summary>
        /// The game being edited, or null when adding. It is read only to copy from and to let the
        /// name check accept its own name.
        /// </summary>
        private Game selectedSubGame;

        /// <summary>
        /// Set only by Apply Changes, so Cancel or closing the window by its close box leaves it
        /// false.
        /// </summary>
        private bool gameSaved;
        private bool allowDelteSubGame;
        private bool allowNameEdit;
        private string uniqueIdentifiersText;
        private string uniqueIdentifierText;

        /// <summary>
        /// Set when the delete button works in delete mode; Cancel clears it again.
        /// </summary>
        private bool subGameDelete;

        /// <summary>
        /// Game restored when the delete button acts as Reset Default; null when no default is
        /// given.
        /// </summary>
        private Game defaultSubGame;
        /// <summary>
        /// Names already taken, used only for the duplicate check; this form never changes the
        /// list.
        /// </summary>
        private List<string> subGameNames;
        /// <summary>
        /// Shared list of roms in use. The rom handlers add and remove entries in it directly, and
        /// it is passed to the identifier dialog.
        /// </summary>
        private List<string> subGameRoms;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them in a window fixed at 470 by 330, and wires the click,
        /// text and selection handlers. The output group's Rename button is the field
        /// subGameOutputRemoveButton, which is wired to the rename handler. The output list box has
        /// no selection handler.
        /// </summary>
        private void InitializeComponent()
        {
            CancelChangesButton = new Button();
            SaveChangesButton = new Button();
            editAndAddSubGameRomsListBox = new ListBox();
            uniqueIdentiferGroupBox = new GroupBox();
            subGameRomsRenameButton = new Button();
            subGameRomsDeleteButton = new Button();
            subGameRomsAddButton = new Button();
            editAndAddSubGameNameTextBox = new TextBox();
            label1 = new Label();
            groupBox2 = new GroupBox();
            subGameOutputRemoveButton = new Button();
            subGameOutputDeleteButton = new Button();
            subGameOutputAddButton = new Button();
            editAndAddSubGameOutputListBox = new ListBox();
            deleteSubGameButton = new Button();
            errorTextLabel = new Label();
            uniqueIdentiferGroupBox.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            //
            // CancelChangesButton
            //
            CancelChangesButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            CancelChangesButton.Location = new Point(271, 245);
            CancelChangesButton.Name = "CancelChangesButton";
            CancelChangesButton.Size = new Size(171, 34);
            CancelChangesButton.TabIndex = 11;
            CancelChangesButton.Text = "Cancel";
            CancelChangesButton.UseVisualStyleBackColor = true;
            CancelChangesButton.Click += new EventHandler(CancelChangesButton_Click);
            //
            // SaveChangesButton
            //
            SaveChangesButton.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            SaveChangesButton.Location = new Point(12, 245);
            SaveChangesButton.Name = "SaveChangesButton";
            SaveChangesButton.Size = new Size(253, 34);
            SaveChangesButton.TabIndex = 10;
            SaveChangesButton.Text = "Apply Changes";
            SaveChangesButton.UseVisualStyleBackColor = true;
            SaveChangesButton.Click += new EventHandler(SaveChangesButton_Click);
            //
            // editAndAddSubGameRomsListBox
            //
            editAndAddSubGameRomsListBox.BackColor = Color.LightGray;
            editAndAddSubGameRomsListBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            editAndAddSubGameRomsListBox.FormattingEnabled = true;
            editAndAddSubGameRomsListBox.Location = new Point(6, 19);
            editAndAddSubGameRomsListBox.Name = "editAndAddSubGameRomsListBox";
            editAndAddSubGameRomsListBox.Size = new Size(167, 108);
            editAndAddSubGameRomsListBox.TabIndex = 21;
            editAndAddSubGameRomsListBox.SelectedIndexChanged += new EventHandler(editAndAddSubGameRomsListBox_SelectedIndexChanged);
            //
            // uniqueIdentiferGroupBox
            //
            uniqueIdentiferGroupBox.Controls.Add(subGameRomsRenameButton);
            uniqueIdentiferGroupBox.Controls.Add(subGameRomsDeleteButton);
            uniqueIdentiferGroupBox.Controls.Add(subGameRomsAddButton);
            uniqueIdentiferGroupBox.Controls.Add(editAndAddSubGameRomsListBox);
            uniqueIdentiferGroupBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            uniqueIdentiferGroupBox.Location = new Point(15, 78);
            uniqueIdentiferGroupBox.Name = "uniqueIdentiferGroupBox";
            uniqueIdentiferGroupBox.Size = new Size(181, 161);
            uniqueIdentiferGroupBox.TabIndex = 23;
            uniqueIdentiferGroupBox.TabStop = false;
            uniqueIdentiferGroupBox.Text = "Unique Identifiers/Roms";
            //
            // subGameRomsRenameButton
            //
            subGameRomsRenameButton.Location = new Point(53, 133);
            subGameRomsRenameButton.Name = "subGameRomsRenameButton";
            subGameRomsRenameButton.Size = new Size(64, 23);
            subGameRomsRenameButton.TabIndex = 24;
            subGameRomsRenameButton.Text = "Rename";
            subGameRomsRenameButton.UseVisualStyleBackColor = true;
            subGameRomsRenameButton.Click += new EventHandler(subGameRomsRenameButton_Click);
            //
            // subGameRomsDeleteButton
            //
            subGameRomsDeleteButton.Location = new Point(123, 133);
            subGameRomsDeleteButton.Name = "subGameRomsDeleteButton";
            subGameRomsDeleteButton.Size = new Size(52, 23);
            subGameRomsDeleteButton.TabIndex = 23;
            subGameRomsDeleteButton.Text = "Delete";
            subGameRomsDeleteButton.UseVisualStyleBackColor = true;
            subGameRomsDeleteButton.Click += new EventHandler(subGameRomsDeleteButton_Click);
            //
            // subGameRomsAddButton
            //
            subGameRomsAddButton.Location = new Point(8, 133);
            subGameRomsAddButton.Name = "subGameRomsAddButton";
            subGameRomsAddButton.Size = new Size(39, 23);
            subGameRomsAddButton.TabIndex = 22;
            subGameRomsAddButton.Text = "Add";
            subGameRomsAddButton.UseVisualStyleBackColor = true;
            subGameRomsAddButton.Click += new EventHandler(subGameRomsAddButton_Click);
            //
            // editAndAddSubGameNameTextBox
            //
            editAndAddSubGameNameTextBox.Location = new Point(12, 33);
            editAndAddSubGameNameTextBox.MaxLength = 40;
            editAndAddSubGameNameTextBox.Name = "editAndAddSubGameNameTextBox";
            editAndAddSubGameNameTextBox.Size = new Size(305, 20);
            editAndAddSubGameNameTextBox.TabIndex = 85;
            editAndAddSubGameNameTextBox.TextChanged += new EventHandler(editAndAddSubGameNameTextBox_TextChanged);
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(11, 14);
            label1.Name = "label1";
            label1.Size = new Size(121, 15);
            label1.TabIndex = 86;
            label1.Text = "Sub-Game Name:";
            //
            // groupBox2
            //
            groupBox2.Controls.Add(subGameOutputRemoveButton);
            groupBox2.Controls.Add(subGameOutputDeleteButton);
            groupBox2.Controls.Add(subGameOutputAddButton);
            groupBox2.Controls.Add(editAndAddSubGameOutputListBox);
            groupBox2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox2.Location = new Point(202, 78);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(240, 161);
            groupBox2.TabIndex = 87;
            groupBox2.TabStop = false;
            groupBox2.Text = "Game Outputs";
            //
            // subGameOutputRemoveButton
            //
            subGameOutputRemoveButton.Location = new Point(85, 133);
            subGameOutputRemoveButton.Name = "subGameOutputRemoveButton";
            subGameOutputRemoveButton.Size = new Size(71, 23);
            subGameOutputRemoveButton.TabIndex = 24;
            subGameOutputRemoveButton.Text = "Rename";
            subGameOutputRemoveButton.UseVisualStyleBackColor = true;
            subGameOutputRemoveButton.Click += new EventHandler(subGameOutputRenameButton_Click);
            //
            // subGameOutputDeleteButton
            //
            subGameOutputDeleteButton.Location = new Point(162, 133);
            subGameOutputDeleteButton.Name = "subGameOutputDeleteButton";
            subGameOutputDeleteButton.Size = new Size(71, 23);
            subGameOutputDeleteButton.TabIndex = 23;
            subGameOutputDeleteButton.Text = "Delete";
            subGameOutputDeleteButton.UseVisualStyleBackColor = true;
            subGameOutputDeleteButton.Click += new EventHandler(subGameOutputDeleteButton_Click);
            //
            // subGameOutputAddButton
            //
            subGameOutputAddButton.Location = new Point(8, 133);
            subGameOutputAddButton.Name = "subGameOutputAddButton";
            subGameOutputAddButton.Size = new Size(71, 23);
            subGameOutputAddButton.TabIndex = 22;
            subGameOutputAddButton.Text = "Add";
            subGameOutputAddButton.UseVisualStyleBackColor = true;
            subGameOutputAddButton.Click += new EventHandler(subGameOutputAddButton_Click);
            //
            // editAndAddSubGameOutputListBox
            //
            editAndAddSubGameOutputListBox.BackColor = Color.LightGray;
            editAndAddSubGameOutputListBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            editAndAddSubGameOutputListBox.FormattingEnabled = true;
            editAndAddSubGameOutputListBox.Location = new Point(6, 19);
            editAndAddSubGameOutputListBox.Name = "editAndAddSubGameOutputListBox";
            editAndAddSubGameOutputListBox.Size = new Size(228, 108);
            editAndAddSubGameOutputListBox.TabIndex = 21;
            //
            // deleteSubGameButton
            //
            deleteSubGameButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            deleteSubGameButton.Location = new Point(323, 31);
            deleteSubGameButton.Name = "deleteSubGameButton";
            deleteSubGameButton.Size = new Size(119, 23);
            deleteSubGameButton.TabIndex = 88;
            deleteSubGameButton.Text = "Delete Sub-Game";
            deleteSubGameButton.UseVisualStyleBackColor = true;
            deleteSubGameButton.Click += new EventHandler(deleteSubGameButton_Click);
            //
            // errorTextLabel
            //
            errorTextLabel.AutoSize = true;
            errorTextLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            errorTextLabel.ForeColor = Color.Red;
            errorTextLabel.Location = new Point(14, 56);
            errorTextLabel.Name = "errorTextLabel";
            errorTextLabel.Size = new Size(70, 15);
            errorTextLabel.TabIndex = 89;
            errorTextLabel.Text = "Error Text";
            //
            // GameEditAndAdd
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new Size(454, 291);
            Controls.Add(errorTextLabel);
            Controls.Add(deleteSubGameButton);
            Controls.Add(groupBox2);
            Controls.Add(label1);
            Controls.Add(editAndAddSubGameNameTextBox);
            Controls.Add(uniqueIdentiferGroupBox);
            Controls.Add(CancelChangesButton);
            Controls.Add(SaveChangesButton);
            MaximizeBox = false;
            MaximumSize = new Size(470, 330);
            MinimizeBox = false;
            MinimumSize = new Size(470, 330);
            Name = "GameEditAndAdd";
            uniqueIdentiferGroupBox.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Stores the arguments, builds the controls and then fills the working copy. TextChanged
        /// and SelectedIndexChanged are wired in InitializeComponent, so setting the name text and
        /// the first rom selection below runs the name check. That check sets Apply Changes and the
        /// error label.
        /// </summary>
        public GameEditAndAdd(Form1 parent, Game selectedSubGame, Game defaultSubGame, List<string> subGameNames, List<string> subGameRoms, bool allowDelteSubGame, bool allowNameEdit, string uniqueIdentifiersText, string uniqueIdentifierText)
        {
            myParent = parent;
            this.selectedSubGame = selectedSubGame;
            this.allowDelteSubGame = allowDelteSubGame;
            this.allowNameEdit = allowNameEdit;
            this.uniqueIdentifiersText = uniqueIdentifiersText;
            this.uniqueIdentifierText = uniqueIdentifierText;
            this.defaultSubGame = defaultSubGame;
            this.subGameNames = subGameNames;
            this.subGameRoms = subGameRoms;

            gameSaved = false;
            subGameDelete = false;
            // Must run before any control is touched below.
            InitializeComponent();
            errorTextLabel.Text = "";
            // Starts disabled; the name check triggered further down may enable it.
            SaveChangesButton.Enabled = false;
            // Three cases pick the delete button's role: hidden, delete, or reset to the default
            // game. When deletion is allowed and a default is also given, no branch runs and the
            // button keeps its designer text.
            if (!allowDelteSubGame && defaultSubGame == null)
            {
                deleteSubGameButton.Visible = false;
            }
            else if (allowDelteSubGame && defaultSubGame == null)
            {
                deleteSubGameButton.Visible = true;
                deleteSubGameButton.Text = "Delete Sub-Game";
            }
            else if (!allowDelteSubGame && defaultSubGame != null)
            {
                deleteSubGameButton.Visible = true;
                deleteSubGameButton.Text = "Reset Default";
            }

            uniqueIdentiferGroupBox.Text = uniqueIdentifiersText;
            modifiedSubGame = new Game();
            if (selectedSubGame == null)
            {
                // The box is set to two spaces here and to the empty name further down, so the
                // text really changes. TextChanged fires, trims to blank and keeps Apply Changes
                // off.
                editAndAddSubGameNameTextBox.Text = "  ";

                modifiedSubGame = new Game();
                modifiedSubGame.name = "";
                modifiedSubGame.roms = new List<string>();
                modifiedSubGame.output = new List<Output>();
            }
            else
            {
                // Editing: roms and outputs go into new lists and new Output objects, so the
                // handlers never change selectedSubGame's own lists.
                modifiedSubGame.name = selectedSubGame.name;

                modifiedSubGame.roms = new List<string>();
                if (selectedSubGame.roms != null)
                {
                    foreach (string rom in selectedSubGame.roms)
                    {
                        modifiedSubGame.roms.Add(rom);
                    }
                }

                modifiedSubGame.output = new List<Output>();
                if (selectedSubGame.output != null)
                {
                    foreach (Output output in selectedSubGame.output)
                    {
                        // Only the first entry of outputState and outputData is copied; later
                        // entries are dropped, and an empty or null list stays empty on the copy.
                        Output outputNew = new Output();
                        if (output.outputState != null && output.outputState.Count > 0)
                        {
                            outputNew.outputState = new List<string>();
                            outputNew.outputState.Add(output.outputState[0]);
                        }

                        if (output.outputData != null && output.outputData.Count > 0)
                        {
                            outputNew.outputData = new List<string>();
                            outputNew.outputData.Add(output.outputData[0]);
                        }
                        modifiedSubGame.output.Add(outputNew);
                    }
                }
            }
            if (!allowNameEdit)
            {
                editAndAddSubGameNameTextBox.Enabled = false;
            }
            else
            {
                editAndAddSubGameNameTextBox.Enabled = true;
            }
            // For an existing game this text equals selectedSubGame.name, so the name check
            // enables Apply Changes at once.
            editAndAddSubGameNameTextBox.Text = modifiedSubGame.name;

            foreach (string rom in modifiedSubGame.roms)
            {
                editAndAddSubGameRomsListBox.Items.Add(rom);
            }

            if (modifiedSubGame.roms.Count > 0)
            {
                // Selecting a rom fires SelectedIndexChanged, which reruns the name check.
                editAndAddSubGameRomsListBox.SelectedIndex = 0;
            }

            // Only outputs with a first state are listed. The list box shows that state string,
            // and the output handlers find outputs again by matching it.
            foreach (Output output in modifiedSubGame.output)
            {
                if (output != null && output.outputState != null && output.outputState.Count > 0)
                {
                    editAndAddSubGameOutputListBox.Items.Add(output.outputState[0]);
                }
            }

            if (editAndAddSubGameOutputListBox.Items.Count > 0)
            {
                editAndAddSubGameOutputListBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Closes with the saved flag set; the result is whatever modifiedSubGame holds at this
        /// point.
        /// </summary>
        private void SaveChangesButton_Click(object sender, EventArgs e)
        {
            gameSaved = true;
            Close();
        }

        /// <summary>
        /// Clears a pending delete but leaves gameSaved false. Changes already made to subGameRoms
        /// stay.
        /// </summary>
        private void CancelChangesButton_Click(object sender, EventArgs e)
        {
            subGameDelete = false;
            Close();
        }

        /// <summary>
        /// Opens the identifier dialog with no old value, 80 pixels right of and below this form,
        /// and waits until it closes. On save the identifier is appended to subGameRoms, the list
        /// box and the working roms. It is then selected, which reruns the name check.
        /// </summary>
        private void subGameRomsAddButton_Click(object sender, EventArgs e)
        {
            UniqueGameIdentifierEditAndAdd uniqueIdentifierEditAndAdd = new UniqueGameIdentifierEditAndAdd(this, uniqueIdentifierText, null, subGameRoms, null);
            uniqueIdentifierEditAndAdd.StartPosition = FormStartPosition.Manual;
            uniqueIdentifierEditAndAdd.Location = new Point(Location.X + 80, Location.Y + 80);
            uniqueIdentifierEditAndAdd.Text = "Add " + uniqueIdentifierText;
            uniqueIdentifierEditAndAdd.ShowDialog();
            if (uniqueIdentifierEditAndAdd.WasSavePressed())
            {
                subGameRoms.Add(uniqueIdentifierEditAndAdd.GetIdentifier());
                editAndAddSubGameRomsListBox.Items.Add(uniqueIdentifierEditAndAdd.GetIdentifier());
                modifiedSubGame.roms.Add(uniqueIdentifierEditAndAdd.GetIdentifier());
                editAndAddSubGameRomsListBox.SelectedIndex = (editAndAddSubGameRomsListBox.Items.Count - 1);
            }
        }

        /// <summary>
        /// Replaces the selected list box item and then every working rom equal to the old value.
        /// For each match, subGameRoms loses one copy of the old value and gains the new one at its
        /// end. Example: roms [a, b] with a renamed to c become [c, b], and subGameRoms drops an a
        /// and appends c.
        /// </summary>
        private void subGameRomsRenameButton_Click(object sender, EventArgs e)
        {
            if (editAndAddSubGameRomsListBox.Items.Count > 0)
            {
                string oldVal = editAndAddSubGameRomsListBox.SelectedItem.ToString();
                UniqueGameIdentifierEditAndAdd uniqueIdentifierEditAndAdd = new UniqueGameIdentifierEditAndAdd(this, uniqueIdentifierText, oldVal, subGameRoms, null);
                uniqueIdentifierEditAndAdd.StartPosition = FormStartPosition.Manual;
                uniqueIdentifierEditAndAdd.Location = new Point(Location.X + 80, Location.Y + 80);
                uniqueIdentifierEditAndAdd.Text = "Rename " + uniqueIdentifierText + " " + oldVal;
                uniqueIdentifierEditAndAdd.ShowDialog();
                if (uniqueIdentifierEditAndAdd.WasSavePressed())
                {
                    editAndAddSubGameRomsListBox.Items[editAndAddSubGameRomsListBox.SelectedIndex] = uniqueIdentifierEditAndAdd.GetIdentifier();
                    for (int i = 0; i < modifiedSubGame.roms.Count; i++)
                    {
                        if (modifiedSubGame.roms[i].Equals(oldVal))
                        {
                            subGameRoms.Remove(modifiedSubGame.roms[i]);
                            subGameRoms.Add(uniqueIdentifierEditAndAdd.GetIdentifier());
                            modifiedSubGame.roms[i] = uniqueIdentifierEditAndAdd.GetIdentifier();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// List.Remove and Items.Remove drop only the first match of the selected value from each
        /// collection. The first remaining rom is then reselected, if any is left.
        /// </summary>
        private void subGameRomsDeleteButton_Click(object sender, EventArgs e)
        {
            if (editAndAddSubGameRomsListBox.Items.Count > 0)
            {
                string oldVal = editAndAddSubGameRomsListBox.SelectedItem.ToString();
                subGameRoms.Remove(oldVal);
                editAndAddSubGameRomsListBox.Items.Remove(oldVal);
                modifiedSubGame.roms.Remove(oldVal);
                if (editAndAddSubGameRomsListBox.Items.Count > 0)
                {
                    editAndAddSubGameRomsListBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Recomputes the working name and whether Apply Changes may be pressed. The checks run in
        /// order: the &lt;Delete&gt; marker allows saving, a blank name does not, the game's own
        /// current name is allowed even if subGameNames lists it, and any other listed name is
        /// refused with an error. Example: editing Stage 1 while Stage 2 is taken, typing Stage 2
        /// disables saving and shows the error, and typing Stage 1 again enables it.
        /// </summary>
        private void editAndAddSubGameNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Trimmed, so leading or trailing spaces never make a name distinct or non-blank.
            modifiedSubGame.name = editAndAddSubGameNameTextBox.Text.Trim();
            if (modifiedSubGame.name.Equals("<Delete>"))
            {
                SaveChangesButton.Enabled = true;
                errorTextLabel.Text = "Click Apply Changes to Delete Sub-Game";
                return;
            }
            else if (modifiedSubGame.name.Equals(""))
            {
                SaveChangesButton.Enabled = false;
                errorTextLabel.Text = "";
                return;
            }
            else if (selectedSubGame != null && modifiedSubGame.name.Equals(selectedSubGame.name))
            {
                SaveChangesButton.Enabled = true;
                errorTextLabel.Text = "";
                return;
            }
            else if (subGameNames.Contains(modifiedSubGame.name))
            {
                SaveChangesButton.Enabled = false;
                errorTextLabel.Text = "Sub-Game Name Already in Use!";
                return;
            }
            SaveChangesButton.Enabled = true;
            errorTextLabel.Text = "";
            return;
        }

        /// <summary>
        /// True only once Apply Changes was pressed.
        /// </summary>
        public bool changesMade()
        {
            return gameSaved;
        }

        /// <summary>
        /// Returns the working copy itself, whether or not it was saved.
        /// </summary>
        public Game getChangesMade()
        {
            return modifiedSubGame;
        }

        /// <summary>
        /// Gathers the first state of each working output, which gives the dialog the hooks already
        /// in use. A saved hook becomes a new output whose state is the identifier and whose data
        /// is the single fixed entry P.
        /// </summary>
        private void subGameOutputAddButton_Click(object sender, EventArgs e)
        {
            List<string> outputHooks = new List<string>();
            for (int i = 0; i < modifiedSubGame.output.Count; i++)
            {
                // An output copied without a state has no hook to compare.
                if (modifiedSubGame.output[i].outputState.Count > 0)
                {
                    outputHooks.Add(modifiedSubGame.output[i].outputState[0]);
                }
            }
            UniqueGameIdentifierEditAndAdd uniqueIdentifierEditAndAdd = new UniqueGameIdentifierEditAndAdd(this, "Game Output", null, null, outputHooks);
            uniqueIdentifierEditAndAdd.StartPosition = FormStartPosition.Manual;
            uniqueIdentifierEditAndAdd.Location = new Point(Location.X + 80, Location.Y + 80);
            uniqueIdentifierEditAndAdd.Text = "Add Game Output Hook";
            uniqueIdentifierEditAndAdd.ShowDialog();
            if (uniqueIdentifierEditAndAdd.WasSavePressed())
            {
                editAndAddSubGameOutputListBox.Items.Add(uniqueIdentifierEditAndAdd.GetIdentifier());
                Output output = new Output();
                output.outputData = new List<string>();
                output.outputData.Add("P");
                output.outputState = new List<string>();
                output.outputState.Add(uniqueIdentifierEditAndAdd.GetIdentifier());
                modifiedSubGame.output.Add(output);
            }
        }

        /// <summary>
        /// Changes the selected list item and the first working output whose first state equals the
        /// old value. The break leaves any later output with the same state unchanged.
        /// </summary>
        private void subGameOutputRenameButton_Click(object sender, EventArgs e)
        {
            if (editAndAddSubGameOutputListBox.Items.Count > 0)
            {
                string oldVal = editAndAddSubGameOutputListBox.SelectedItem.ToString();
                List<string> outputHooks = new List<string>();
                for (int i = 0; i < modifiedSubGame.output.Count; i++)
                {
                    if (modifiedSubGame.output[i].outputState.Count > 0)
                    {
                        outputHooks.Add(modifiedSubGame.output[i].outputState[0]);
                    }
                }
                UniqueGameIdentifierEditAndAdd uniqueIdentifierEditAndAdd = new UniqueGameIdentifierEditAndAdd(this, "Game Output", oldVal, null, outputHooks);
                uniqueIdentifierEditAndAdd.StartPosition = FormStartPosition.Manual;
                uniqueIdentifierEditAndAdd.Location = new Point(Location.X + 80, Location.Y + 80);
                uniqueIdentifierEditAndAdd.Text = "Add Game Output Hook";
                uniqueIdentifierEditAndAdd.ShowDialog();
                if (uniqueIdentifierEditAndAdd.WasSavePressed())
                {
                    editAndAddSubGameOutputListBox.Items[editAndAddSubGameOutputListBox.SelectedIndex] = uniqueIdentifierEditAndAdd.GetIdentifier();
                    for (int i = 0; i < modifiedSubGame.output.Count; i++)
                    {
                        if (modifiedSubGame.output[i].outputState.Count > 0 && modifiedSubGame.output[i].outputState[0].Equals(oldVal))
                        {
                            modifiedSubGame.output[i].outputState[0] = uniqueIdentifierEditAndAdd.GetIdentifier();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected hook from the list box and the first working output whose first
        /// state matches, then reselects the first remaining hook.
        /// </summary>
        private void subGameOutputDeleteButton_Click(object sender, EventArgs e)
        {
            if (editAndAddSubGameOutputListBox.Items.Count > 0)
            {
                string oldVal = editAndAddSubGameOutputListBox.SelectedItem.ToString();
                editAndAddSubGameOutputListBox.Items.Remove(oldVal);
                for (int i = 0; i < modifiedSubGame.output.Count; i++)
                {
                    if (modifiedSubGame.output[i].outputState.Count > 0 && modifiedSubGame.output[i].outputState[0].Equals(oldVal))
                    {
                        modifiedSubGame.output.Remove(modifiedSubGame.output[i]);
                        break;
                    }
                }
                if (editAndAddSubGameOutputListBox.Items.Count > 0)
                {
                    editAndAddSubGameOutputListBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Picking a rom reruns the name checks when the name box is not blank, so Save is enabled
        /// only for a name that may be saved.
        /// </summary>
        private void editAndAddSubGameRomsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A blank name keeps saving off without touching the error label.
            if (!editAndAddSubGameNameTextBox.Text.Trim().Equals(""))
            {
                editAndAddSubGameNameTextBox_TextChanged(sender, e);
            }
            else
            {
                SaveChangesButton.Enabled = false;
            }
        }

        /// <summary>
        /// In delete mode the name becomes the &lt;Delete&gt; marker, which enables Apply Changes
        /// through TextChanged. The roms shown are removed from subGameRoms, and every edit control
        /// is disabled. Otherwise the working copy is rebuilt from defaultSubGame, copied the same
        /// way the constructor copies selectedSubGame, and both lists are refilled.
        /// </summary>
        private void deleteSubGameButton_Click(object sender, EventArgs e)
        {
            if (allowDelteSubGame && defaultSubGame == null)
            {
                subGameDelete = true;
                editAndAddSubGameNameTextBox.Text = "<Delete>";
                editAndAddSubGameNameTextBox.Enabled = false;
                // Only subGameRoms changes inside this loop, so walking the list box items while
                // removing is allowed.
                foreach (string rom in editAndAddSubGameRomsListBox.Items)
                {
                    subGameRoms.Remove(rom);
                }
                editAndAddSubGameRomsListBox.Items.Clear();
                editAndAddSubGameOutputListBox.Items.Clear();

                subGameRomsAddButton.Enabled = false;
                subGameRomsRenameButton.Enabled = false;
                subGameRomsDeleteButton.Enabled = false;

                subGameOutputAddButton.Enabled = false;
                subGameOutputRemoveButton.Enabled = false;
                subGameOutputDeleteButton.Enabled = false;
            }
            else
            {
                modifiedSubGame.name = defaultSubGame.name;
                // The shared list gives up this game's roms and takes the default ones, as the
                // rom buttons keep it in step.
                foreach (string rom in modifiedSubGame.roms)
                {
                    subGameRoms.Remove(rom);
                }
                modifiedSubGame.roms = new List<string>();
                if (defaultSubGame.roms != null)
                {
                    foreach (string rom in defaultSubGame.roms)
                    {
                        modifiedSubGame.roms.Add(rom);
                        subGameRoms.Add(rom);
                    }
                }
                modifiedSubGame.output = new List<Output>();
                if (defaultSubGame.output != null)
                {
                    foreach (Output output in defaultSubGame.output)
                    {
                        Output outputNew = new Output();
                        if (output.outputState != null && output.outputState.Count > 0)
                        {
                            outputNew.outputState = new List<string>();
                            outputNew.outputState.Add(output.outputState[0]);
                        }

                        if (output.outputData != null && output.outputData.Count > 0)
                        {
                            outputNew.outputData = new List<string>();
                            outputNew.outputData.Add(output.outputData[0]);
                        }
                        modifiedSubGame.output.Add(outputNew);
                    }
                }
                // Refills both list boxes from the rebuilt copy, as the constructor does, and
                // reselects the first entries.
                editAndAddSubGameRomsListBox.Items.Clear();
                foreach (string rom in modifiedSubGame.roms)
                {
                    editAndAddSubGameRomsListBox.Items.Add(rom);
                }

                if (modifiedSubGame.roms.Count > 0)
                {
                    editAndAddSubGameRomsListBox.SelectedIndex = 0;
                }

                editAndAddSubGameOutputListBox.Items.Clear();
                foreach (Output output in modifiedSubGame.output)
                {
                    if (output != null && output.outputState != null && output.outputState.Count > 0)
                    {
                        editAndAddSubGameOutputListBox.Items.Add(output.outputState[0]);
                    }
                }

                if (editAndAddSubGameOutputListBox.Items.Count > 0)
                {
                    editAndAddSubGameOutputListBox.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// True when the delete button entered delete mode and Cancel was not pressed afterwards.
        /// </summary>
        public bool deleteSubGame()
        {
            return subGameDelete;
        }
    }
}
