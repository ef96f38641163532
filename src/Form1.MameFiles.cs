/*
 * Keeps the MAME emulator settings in step across three places: the form's controls, a small
 * mamesettings.ini under appDataPath, and MAME's own mame.ini. Every event handler here does
 * nothing until programLoadingComplete is set. After that, each handler first saves the controls
 * with updateMameFiles, then refreshes the red, white or silver validation colours through
 * verifyMameIdRemapper, and finally calls updateMameConfigIni to point mame.ini at the BranoLix
 * controller or take it out again. loadMameFiles reads the settings file back into the same
 * controls. updateMameConfigIni rewrites mame.ini line by line, backs up or restores default.cfg
 * in the configured cfg directory, and ends a running MAME started from the selected executable
 * before it saves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.DirectX.DirectInput;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Management;
using System.Diagnostics;
using System.Linq;
using System.Drawing.Drawing2D;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        #region Mame - Event / Delegate Methods
        /// <summary>
        /// Runs on every edit of the executable path, so each keystroke can rewrite the settings
        /// file and possibly mame.ini as well.
        /// </summary>
        private void MameExeTextBox_TextChanged(object sender, EventArgs e)
        {
            // The guard keeps this handler inert while the form is still being filled, for example
            // when loadMameFiles assigns Text and raises TextChanged.
            if (programLoadingComplete)
            {
                // Saving first means the settings file holds the new path even when the later
                // mame.ini update fails or finds no file to edit.
                updateMameFiles(false, DetectMameCheckBox, MameExeTextBox, MameConfigTextBox, EnableMameAutoConfigCheckBox);
                // Called here only for its effect on control colours and the checkbox caption. Its
                // boolean result is taken again further down in the mame.ini condition.
                verifyMameIdRemapper();

                // White marks a path that exists on disk and red one that does not. Only existence
                // is checked; nothing confirms the file is a MAME executable.
                if (File.Exists(MameExeTextBox.Text))
                {
                    MameExeTextBox.BackColor = Color.White;
                }
                else
                {
                    MameExeTextBox.BackColor = Color.Red;
                }

                // mame.ini is switched on only when auto-config is checked and both paths exist;
                // otherwise the disable path runs, which removes the BranoLix controller.
                if (EnableMameAutoConfigCheckBox.Checked && verifyMameIdRemapper())
                {
                    updateMameConfigIni(true);
                }
                else
                {
                    updateMameConfigIni(false);
                }
            }
        }

        /// <summary>
        /// Handles edits to the mame.ini path with the same steps as the executable handler, except
        /// that the colour here also depends on the file's content.
        /// </summary>
        private void MameConfigTextBox_TextChanged(object sender, EventArgs e)
        {
            if (programLoadingComplete)
            {
                updateMameFiles(false, DetectMameCheckBox, MameExeTextBox, MameConfigTextBox, EnableMameAutoConfigCheckBox);
                verifyMameIdRemapper();

                // Red covers two cases: a missing file, and an existing file whose keys fail
                // verifyMameConfigIni, for example some other .ini chosen by mistake.
                if (File.Exists(MameConfigTextBox.Text) && verifyMameConfigIni(MameConfigTextBox.Text))
                {
                    MameConfigTextBox.BackColor = Color.White;
                    verifyMameConfigIni(MameConfigTextBox.Text);
                }
                else
                {
                    MameConfigTextBox.BackColor = Color.Red;
                }

                // Same rule as for the executable path: mame.ini is switched to the BranoLix
                // controller only when auto-config is checked and both files exist; otherwise the
                // disable path runs.
                if (EnableMameAutoConfigCheckBox.Checked && verifyMameIdRemapper())
                {
                    updateMameConfigIni(true);
                }
                else
                {
                    updateMameConfigIni(false);
                }
            }
        }
        #endregion

        #region Mame - Program Methods
        /// <summary>
        /// Replaces mamesettings.ini with a fixed three-line header and four key lines, then hands
        /// off to saveMameControllerSettings. Nothing at all happens unless hidDeviceManager is
        /// non-null or force is true. Every caller in this file passes false for force, so here the
        /// write depends on hidDeviceManager alone.
        /// </summary>
        public void updateMameFiles(bool force, CheckBox detectMame, TextBox mameExe, TextBox mameConfig, CheckBox mameAutoConfig)
        {
            if (hidDeviceManager != null || force)
            {
                // Checkbox states are stored as the literal words true and false. loadMameFiles
                // treats any value other than false as checked, so only this exact word turns a
                // box off.
                String stringVal = "true";
                if (!detectMame.Checked) { stringVal = "false"; }
                String stringVal2 = "true";
                if (!mameAutoConfig.Checked) { stringVal2 = "false"; }

                try
                {
                    // appDataPath is joined by plain concatenation, so it must already end with a
                    // path separator for the file to land inside that folder. The false argument
                    // truncates any existing file rather than appending.
                    TextWriter textWriter = new StreamWriter(appDataPath + "mamesettings.ini", false);
                    textWriter.WriteLine("#");
                    textWriter.WriteLine("# MAME EMULATOR SETTINGS");
                    textWriter.WriteLine("#");
                    // Keys are padded with spaces for readability. loadMameFiles matches keys by
                    // prefix and trims the value, so the padding width has no effect when the file
                    // is read back.
                    textWriter.WriteLine("exepath               " + mameExe.Text);
                    textWriter.WriteLine("cfgpath               " + mameConfig.Text);
                    textWriter.WriteLine("autoupdate            " + stringVal);
                    textWriter.WriteLine("remapper              " + stringVal2);
                    textWriter.Flush();
                    textWriter.Close();
                }
                catch (Exception) { }

                // Runs even when the settings write above failed, as long as the outer
                // hidDeviceManager or force condition held.
                saveMameControllerSettings(false);
            }
        }


        /// <summary>
        /// Chooses which of two paths to keep. It returns newFilePath when that file exists,
        /// otherwise oldFilePath when that one exists, and otherwise newFilePath anyway. Example:
        /// old C:\a\mame.exe exists and new D:\b\mame.exe does not, so the result is C:\a\mame.exe.
        /// When neither exists, the result is D:\b\mame.exe.
        /// </summary>
        private String getNewFileIfExistsElseOldFile(String oldFilePath, String newFilePath)
        {
            if (File.Exists(newFilePath))
            {
                return newFilePath;
            }
            else if (File.Exists(oldFilePath))
            {
                return oldFilePath;
            }
            return newFilePath;
        }

        /// <summary>
        /// Reads mamesettings.ini line by line and applies each recognised key to its control.
        /// Unknown lines are ignored. When a key appears twice, the later line overrides the
        /// earlier one because the controls are simply assigned again.
        /// </summary>
        private void loadMameFiles()
        {
            try
            {
                string thisLine = string.Empty;
                // A missing or unreadable file throws here. The catch at the end swallows the
                // error and every control keeps its current value.
                using (StreamReader nextLine = new StreamReader(appDataPath + "mamesettings.ini"))
                {
                    while ((thisLine = nextLine.ReadLine()) != null)
                    {
                        // Keys are matched with StartsWith after trimming leading whitespace. The
                        // value is the line with every occurrence of the key removed, then
                        // trimmed.
                        if (thisLine.TrimStart().StartsWith("exepath"))
                        {
                            // The stored path replaces the box content only when the stored file
                            // exists, or when the path currently in the box does not exist.
                            // Otherwise the path already in the box is kept.
                            MameExeTextBox.Text = getNewFileIfExistsElseOldFile(MameExeTextBox.Text, thisLine.Replace("exepath", "").Trim());
                        }
                        else if (thisLine.TrimStart().StartsWith("cfgpath"))
                        {
                            // Applies the same existence-based choice as exepath, here to the
                            // mame.ini path box.
                            MameConfigTextBox.Text = getNewFileIfExistsElseOldFile(MameConfigTextBox.Text, thisLine.Replace("cfgpath", "").Trim());
                        }
                        else if (thisLine.TrimStart().StartsWith("autoupdate"))
                        {
                            // Only a case-insensitive false unchecks the box. An empty value or
                            // any other word checks it.
                            String detectMameControllersString = thisLine.Replace("autoupdate", "").Trim();
                            if (detectMameControllersString.ToLower().Equals("false"))
                            {
                                DetectMameCheckBox.Checked = false;
                            }
                            else
                            {
                                DetectMameCheckBox.Checked = true;
                            }
                        }
                        else if (thisLine.TrimStart().StartsWith("remapper"))
                        {
                            // Parsed the same way as autoupdate: anything other than false enables
                            // auto-config.
                            String enableIdRemapperString = thisLine.Replace("remapper", "").Trim();
                            if (enableIdRemapperString.ToLower().Equals("false"))
                            {
                                EnableMameAutoConfigCheckBox.Checked = false;
                            }
                            else
                            {
                                // Runs while the checkbox still has its previous state, so the
                                // colours and caption reflect that state until a later call.
                                verifyMameIdRemapper();
                                // Setting Checked raises CheckedChanged only when the value
                                // actually changes.
                                EnableMameAutoConfigCheckBox.Checked = true;
                            }
                        }
                    }
                    nextLine.Close();
                }
            }
            catch (Exception) { }
        }



        /// <summary>
        /// Check if correct mame.ini is selected
        /// </summary>
        private bool verifyMameConfigIni(String mameConfigIniPath)
        {
            // result stays false unless the count check passes. An exception while reading also
            // leaves it false, through the catch below.
            bool result = false;
            int countMatches = 0;
            try
            {
                // A missing path returns false without opening anything.
                if (File.Exists(mameConfigIniPath))
                {
                    string thisLine = string.Empty;
                    using (StreamReader nextLine = new StreamReader(mameConfigIniPath))
                    {
                        while ((thisLine = nextLine.ReadLine()) != null)
                        {
                            // Each key must be followed by a tab or a space. A bare key with
                            // nothing after it, or a line that starts with #, is not counted.
                            // TrimStart removes only whitespace, so commented-out entries do not
                            // count.
                            if (thisLine.TrimStart().StartsWith("ctrlrpath\t") || thisLine.TrimStart().StartsWith("ctrlrpath "))
                            {
                                countMatches++;
                            }
                            else if (thisLine.TrimStart().StartsWith("inipath\t") || thisLine.TrimStart().StartsWith("inipath "))
                            {
                                countMatches++;
                            }
                            else if (thisLine.TrimStart().StartsWith("mouse\t") || thisLine.TrimStart().StartsWith("mouse "))
                            {
                                countMatches++;
                            }
                            else if (thisLine.TrimStart().StartsWith("joystick\t") || thisLine.TrimStart().StartsWith("joystick "))
                            {
                                countMatches++;
                            }
                            else if (thisLine.TrimStart().StartsWith("lightgun\t") || thisLine.TrimStart().StartsWith("lightgun "))
                            {
                                countMatches++;
                            }
                            else if (thisLine.TrimStart().StartsWith("multimouse\t") || thisLine.TrimStart().StartsWith("multimouse "))
                            {
                                countMatches++;
                            }
                        }
                        nextLine.Close();
                        // Passes only at exactly six counted lines, one count per matching line.
                        // Duplicates count too: two joystick lines and no mouse line still make 6
                        // and pass, while a complete file with one duplicated key makes 7 and
                        // fails.
                        if (countMatches == 6) { result = true; }
                    }
                }
            }
            catch (Exception) { }
            return result;
        }
        /// <summary>
        /// Updates mame.ini so that MAME uses the BranoLix controller file and the required input settings.
        /// </summary>
        private void updateMameConfigIni(bool enableIt)
        {
            try
            {
                // mameConfigPath is a local copy. If a fallback location is chosen below, it is
                // used for this call only and the text box is not updated.
                String mameConfigPath = MameConfigTextBox.Text;
                // Derives the executable folder including its trailing backslash. Example:
                // C:\Emu\mame.exe has its last backslash at index 6, giving C:\Emu\. With no
                // backslash, LastIndexOf returns -1, the folder becomes empty, and the fallback
                // candidates become relative paths.
                int last = MameExeTextBox.Text.LastIndexOf("\\");
                String mameExeFolder = MameExeTextBox.Text.Substring(0, last + 1);

                // When the box path fails verification, three locations beside the executable are
                // tried in this order: mame.ini, ini\mame.ini and ini\presets\mame.ini. The first
                // one that verifies is used.
                if (!verifyMameConfigIni(mameConfigPath))
                {
                    if (verifyMameConfigIni(mameExeFolder + "mame.ini"))
                    {
                        // The candidate has just passed verification, so it exists and
                        // getNewFileIfExistsElseOldFile returns it.
                        mameConfigPath = getNewFileIfExistsElseOldFile(MameConfigTextBox.Text, mameExeFolder + "mame.ini");
                    }
                    else if (verifyMameConfigIni(mameExeFolder + "ini\\mame.ini"))
                    {
                        mameConfigPath = getNewFileIfExistsElseOldFile(MameConfigTextBox.Text, mameExeFolder + "ini\\mame.ini");
                    }
                    else if (verifyMameConfigIni(mameExeFolder + "ini\\presets\\mame.ini"))
                    {
                        mameConfigPath = getNewFileIfExistsElseOldFile(MameConfigTextBox.Text, mameExeFolder + "ini\\presets\\mame.ini");
                    }
                }

                // If no candidate verified, the box path is still used as long as the file exists,
                // even though its keys failed verification.
                if (File.Exists(mameConfigPath))
                {
                    // newLines collects every line of the file, changed or not, so the rewrite
                    // keeps line order and all unrelated settings.
                    List<String> newLines = new List<string>();

                    String newCfgPath = "";
                    String thisLine = string.Empty;
                    String mameExistingController = "";
                    // Set whenever a value differs from its target or a key is appended. While it
                    // stays false, neither the file nor any running MAME is touched.
                    bool saveNeeded = false;

                    // These five flags record whether output and the four provider keys were
                    // present, including commented-out copies. Any key still missing after the
                    // read is appended, but only when enabling.
                    bool outputWinFoundOrAdded = false;
                    bool mouseProFoundOrAdded = false;
                    bool gunProFoundOrAdded = false;
                    bool joyProFoundOrAdded = false;
                    bool keyProFoundOrAdded = false;

                    #region Read Old File and Modify Values
                    using (StreamReader currentFile = new StreamReader(mameConfigPath))
                    {
                        while ((thisLine = currentFile.ReadLine()) != null)
                        {
                            // Every key test strips all # characters first, so commented-out
                            // entries match too and come back uncommented once rewritten.
                            // Requiring a space, a tab or an exact match keeps a key from matching
                            // a longer key with the same start, such as joystick against
                            // joystickprovider or lightgun against lightgun_device.
                            if (thisLine.Replace("#", "").TrimStart().StartsWith("ctrlrpath ") || thisLine.Replace("#", "").TrimStart().StartsWith("ctrlrpath\t") || thisLine.Replace("#", "").Trim().Equals("ctrlrpath"))
                            {
                                // The ctrlrpath line is set to ctrlr whether enabling or
                                // disabling.
                                newCfgPath = thisLine.Replace("ctrlrpath", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                // Offset 9 is the length of ctrlrpath, so spaces holds the padding
                                // followed by the old value. Example: #ctrlrpath    foo gives the
                                // value foo and spaces "    foo", and is rewritten as ctrlrpath
                                // ctrlr. A bare ctrlrpath leaves spaces empty; it is then padded
                                // to 17 spaces so the new value still has a separator.
                                spaces = spaces.Substring(9, spaces.Length - 9);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (!newCfgPath.Equals("ctrlr"))
                                {
                                    saveNeeded = true;
                                }

                                if (newCfgPath.Equals(""))
                                {
                                    thisLine = "ctrlrpath" + spaces + "ctrlr";
                                }
                                else
                                {
                                    // Replacing the value inside spaces keeps the original padding
                                    // between the key and the value.
                                    thisLine = "ctrlrpath" + spaces.Replace(newCfgPath, "ctrlr");
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("ctrlr ") || thisLine.Replace("#", "").TrimStart().StartsWith("ctrlr\t") || thisLine.Replace("#", "").Trim().Equals("ctrlr"))
                            {
                                // The controller name written into ctrlr when enabling. When
                                // disabling, it is the text searched for in the current value.
                                String constName = "BranoLix";
                                mameExistingController = thisLine.Replace("ctrlr", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                // Offset 5 is the length of ctrlr. Example: ctrlr    default
                                // becomes ctrlr    BranoLix when enabling. An empty value becomes
                                // ctrlr, 17 spaces and BranoLix.
                                spaces = spaces.Substring(5, spaces.Length - 5);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(constName))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "ctrlr" + spaces + constName;
                                    }
                                    else
                                    {
                                        thisLine = "ctrlr" + spaces.Replace(mameExistingController, constName);
                                    }
                                }
                                else
                                {
                                    // When disabling, only a controller value that contains
                                    // "BranoLix" is cleared, leaving "ctrlr" plus its padding.
                                    // Other controller names are left alone.
                                    if (mameExistingController.Contains("BranoLix"))
                                    {
                                        saveNeeded = true;
                                        // The rebuilt line also loses any leading #, because
                                        // spaces was taken from the line after # removal.
                                        thisLine = "ctrlr" + spaces.Replace(mameExistingController, "");
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("cfg_directory ") || thisLine.Replace("#", "").TrimStart().StartsWith("cfg_directory\t") || thisLine.Replace("#", "").Trim().Equals("cfg_directory"))
                            {
                                // The cfg_directory value is used only to locate default.cfg. The
                                // mame.ini line itself is copied unchanged.
                                String cfgDir = thisLine.Replace("cfg_directory", "").Replace("#", "").Trim().Replace("\t", "");
                                String cfgDirFull = null;
                                // A value that exists as given, either absolute or relative to the
                                // process's current directory, is used directly with a trailing
                                // backslash added. Any other value is treated as relative to the
                                // executable folder. Example: cfg with C:\Emu\mame.exe gives
                                // C:\Emu\cfg\.
                                if (Directory.Exists(cfgDir))
                                {
                                    cfgDirFull = cfgDir.EndsWith("\\") ? cfgDir : cfgDir + "\\";
                                }
                                else
                                {
                                    int last2 = MameExeTextBox.Text.LastIndexOf("\\");
                                    cfgDirFull = MameExeTextBox.Text.Substring(0, last2 + 1) + cfgDir + "\\";
                                }

                                if (cfgDirFull != null)
                                {
                                    try
                                    {
                                        String defaultCfgPath = cfgDirFull + "default.cfg";
                                        String backupCfgPath = cfgDirFull + "default_ag_backup.cfg";
                                        // Enabling moves default.cfg aside to
                                        // default_ag_backup.cfg, but only when it contains an
                                        // <input> tag, matched case-insensitively. A default.cfg
                                        // without one stays in place.
                                        if (enableIt)
                                        {
                                            if (File.Exists(defaultCfgPath))
                                            {
                                                String thisLine2 = string.Empty;
                                                bool shouldBackup = false;
                                                using (StreamReader nextLine = new StreamReader(defaultCfgPath))
                                                {
                                                    while ((thisLine2 = nextLine.ReadLine()) != null)
                                                    {
                                                        // The scan stops at the first match. The using block
                                                        // disposes the reader before the move, so
                                                        // default.cfg is no longer open when it is renamed.
                                                        if (thisLine2.ToLower().Contains("<input>"))
                                                        {
                                                            shouldBackup = true;
                                                            break;
                                                        }
                                                    }
                                                    nextLine.Close();
                                                }
                                                if (shouldBackup)
                                                {
                                                    // File.Move throws when the backup name already
                                                    // exists. The catch below swallows that error and
                                                    // default.cfg stays where it is.
                                                    File.Move(defaultCfgPath, backupCfgPath);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Disabling puts the backup back over default.cfg when
                                            // a backup exists. Without a backup, nothing in the
                                            // cfg directory is touched.
                                            if (File.Exists(backupCfgPath))
                                            {
                                                // The delete is needed because File.Move does not
                                                // overwrite an existing destination. File.Delete
                                                // does not throw when default.cfg is already gone.
                                                File.Delete(defaultCfgPath);
                                                File.Move(backupCfgPath, defaultCfgPath);
                                                File.Delete(backupCfgPath);
                                            }
                                        }
                                    }
                                    catch (Exception) { }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("joystick ") || thisLine.Replace("#", "").TrimStart().StartsWith("joystick\t") || thisLine.Replace("#", "").Trim().Equals("joystick"))
                            {
                                // Every option branch from here on follows one pattern. It reads
                                // the current value and takes the text after the key as spaces.
                                // When enabling, it replaces the value with a fixed target, or
                                // appends the target after 17 spaces when the value is empty. When
                                // disabling, the line is copied unchanged, # included.
                                String temp = "1";
                                mameExistingController = thisLine.Replace("joystick", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                // Offset 8 is the length of joystick. Example: joystick    0
                                // becomes joystick    1 and sets saveNeeded.
                                spaces = spaces.Substring(8, spaces.Length - 8);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "joystick" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "joystick" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("lightgun ") || thisLine.Replace("#", "").TrimStart().StartsWith("lightgun\t") || thisLine.Replace("#", "").Trim().Equals("lightgun"))
                            {
                                // Target 1. Offset 8 matches the length of lightgun; the trailing
                                // space or tab test keeps lightgun_device out of this branch.
                                String temp = "1";
                                mameExistingController = thisLine.Replace("lightgun", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(8, spaces.Length - 8);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "lightgun" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "lightgun" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("multimouse ") || thisLine.Replace("#", "").TrimStart().StartsWith("multimouse\t") || thisLine.Replace("#", "").Trim().Equals("multimouse"))
                            {
                                // Target 1. Offset 10 is the length of multimouse.
                                String temp = "1";
                                mameExistingController = thisLine.Replace("multimouse", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(10, spaces.Length - 10);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "multimouse" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "multimouse" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("multikeyboard ") || thisLine.Replace("#", "").TrimStart().StartsWith("multikeyboard\t") || thisLine.Replace("#", "").Trim().Equals("multikeyboard"))
                            {
                                // Target 0. Offset 13 is the length of multikeyboard.
                                String temp = "0";
                                mameExistingController = thisLine.Replace("multikeyboard", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(13, spaces.Length - 13);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "multikeyboard" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "multikeyboard" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("lightgun_device ") || thisLine.Replace("#", "").TrimStart().StartsWith("lightgun_device\t") || thisLine.Replace("#", "").Trim().Equals("lightgun_device"))
                            {
                                // Target lightgun. Offset 15 is the length of lightgun_device.
                                String temp = "lightgun";
                                mameExistingController = thisLine.Replace("lightgun_device", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(15, spaces.Length - 15);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "lightgun_device" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "lightgun_device" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("mouse_device ") || thisLine.Replace("#", "").TrimStart().StartsWith("mouse_device\t") || thisLine.Replace("#", "").Trim().Equals("mouse_device"))
                            {
                                // Target mouse. Offset 12 is the length of mouse_device.
                                String temp = "mouse";
                                mameExistingController = thisLine.Replace("mouse_device", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(12, spaces.Length - 12);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "mouse_device" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "mouse_device" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("dual_lightgun ") || thisLine.Replace("#", "").TrimStart().StartsWith("dual_lightgun\t") || thisLine.Replace("#", "").Trim().Equals("dual_lightgun"))
                            {
                                // Target 0. Offset 13 is the length of dual_lightgun.
                                String temp = "0";
                                mameExistingController = thisLine.Replace("dual_lightgun", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(13, spaces.Length - 13);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "dual_lightgun" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "dual_lightgun" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("offscreen_reload ") || thisLine.Replace("#", "").TrimStart().StartsWith("offscreen_reload\t") || thisLine.Replace("#", "").Trim().Equals("offscreen_reload"))
                            {
                                // Target 1. Offset 16 is the length of offscreen_reload.
                                String temp = "1";
                                mameExistingController = thisLine.Replace("offscreen_reload", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(16, spaces.Length - 16);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "offscreen_reload" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "offscreen_reload" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("output ") || thisLine.Replace("#", "").TrimStart().StartsWith("output\t") || thisLine.Replace("#", "").Trim().Equals("output"))
                            {
                                // The flag is set on any match, even when disabling; only the
                                // enable path reads it.
                                outputWinFoundOrAdded = true;
                                // Target windows. Offset 6 is the length of output.
                                String temp = "windows";
                                mameExistingController = thisLine.Replace("output", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(6, spaces.Length - 6);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "output" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "output" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("mouseprovider ") || thisLine.Replace("#", "").TrimStart().StartsWith("mouseprovider\t") || thisLine.Replace("#", "").Trim().Equals("mouseprovider"))
                            {
                                // Marks mouseprovider as present. Target rawinput; offset 13 is
                                // the length of mouseprovider.
                                mouseProFoundOrAdded = true;
                                String temp = "rawinput";
                                mameExistingController = thisLine.Replace("mouseprovider", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(13, spaces.Length - 13);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "mouseprovider" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "mouseprovider" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("lightgunprovider ") || thisLine.Replace("#", "").TrimStart().StartsWith("lightgunprovider\t") || thisLine.Replace("#", "").Trim().Equals("lightgunprovider"))
                            {
                                // Marks lightgunprovider as present. Target rawinput; offset 16 is
                                // the length of lightgunprovider.
                                gunProFoundOrAdded = true;
                                String temp = "rawinput";
                                mameExistingController = thisLine.Replace("lightgunprovider", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(16, spaces.Length - 16);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "lightgunprovider" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "lightgunprovider" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("joystickprovider ") || thisLine.Replace("#", "").TrimStart().StartsWith("joystickprovider\t") || thisLine.Replace("#", "").Trim().Equals("joystickprovider"))
                            {
                                // Marks joystickprovider as present. Target dinput; offset 16 is
                                // the length of joystickprovider.
                                joyProFoundOrAdded = true;
                                String temp = "dinput";
                                mameExistingController = thisLine.Replace("joystickprovider", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(16, spaces.Length - 16);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "joystickprovider" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "joystickprovider" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            else if (thisLine.Replace("#", "").TrimStart().StartsWith("keyboardprovider ") || thisLine.Replace("#", "").TrimStart().StartsWith("keyboardprovider\t") || thisLine.Replace("#", "").Trim().Equals("keyboardprovider"))
                            {
                                // Marks keyboardprovider as present. Target auto; offset 16 is the
                                // length of keyboardprovider.
                                keyProFoundOrAdded = true;
                                String temp = "auto";
                                mameExistingController = thisLine.Replace("keyboardprovider", "").Replace("#", "").Trim().Replace("\t", "");
                                String spaces = thisLine.Replace("#", "").TrimStart();
                                spaces = spaces.Substring(16, spaces.Length - 16);
                                if (spaces.Equals("")) { spaces = "                 "; }

                                if (enableIt)
                                {
                                    if (!mameExistingController.Equals(temp))
                                    {
                                        saveNeeded = true;
                                    }

                                    if (mameExistingController.Equals(""))
                                    {
                                        thisLine = "keyboardprovider" + spaces + temp;
                                    }
                                    else
                                    {
                                        thisLine = "keyboardprovider" + spaces.Replace(mameExistingController, temp);
                                    }
                                }
                            }
                            // Each line, rewritten or original, is kept in its original position.
                            newLines.Add(thisLine);
                        }

                        // Appended keys go after a new OTHER OPTIONS header. The header is written
                        // once if at least one of the five tracked keys was absent.
                        if (enableIt)
                        {
                            if (!outputWinFoundOrAdded || !mouseProFoundOrAdded || !gunProFoundOrAdded || !joyProFoundOrAdded || !keyProFoundOrAdded)
                            {
                                newLines.Add("");
                                newLines.Add("#");
                                newLines.Add("# OTHER OPTIONS");
                                newLines.Add("#");
                            }

                            if (!outputWinFoundOrAdded)
                            {
                                // Appended lines use fixed padding, and each one forces a save.
                                newLines.Add("output                    windows");
                                saveNeeded = true;
                            }
                            if (!mouseProFoundOrAdded)
                            {
                                newLines.Add("mouseprovider             rawinput");
                                saveNeeded = true;
                            }
                            if (!gunProFoundOrAdded)
                            {
                                newLines.Add("lightgunprovider          rawinput");
                                saveNeeded = true;
                            }
                            if (!joyProFoundOrAdded)
                            {
                                newLines.Add("joystickprovider          dinput");
                                saveNeeded = true;
                            }
                            if (!keyProFoundOrAdded)
                            {
                                newLines.Add("keyboardprovider          auto");
                                saveNeeded = true;
                            }
                        }

                        // The reader is closed inside the using block, before the same file is
                        // opened for writing below.
                        currentFile.Close();
                    }
                    #endregion

                    #region Make sure it is closed then save
                    if (saveNeeded)
                    {
                        String mameExe = MameExeTextBox.Text;
                        // Every process whose name contains mame in any letter case is examined. A
                        // WMI Win32_Process query by its ProcessId supplies the full executable
                        // path to compare.
                        Process[] localByName = Process.GetProcesses();
                        for (int i = 0; i < localByName.Length; i++)
                        {
                            if (localByName[i].ProcessName.ToLower().Contains("mame"))
                            {
                                ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT ProcessId, ExecutablePath FROM Win32_Process WHERE ProcessId = " + localByName[i].Id);
                                using (query)
                                {
                                    foreach (ManagementObject queryObj in query.Get())
                                    {
                                        if (queryObj != null)
                                        {
                                            var exAd = (string)queryObj["ExecutablePath"];
                                            // Only a process started from exactly the path in the
                                            // executable box is ended. The comparison is ordinal
                                            // and case-sensitive, so a path typed with different
                                            // capitalisation does not match. Kill errors, for
                                            // example from a process that has already exited, are
                                            // ignored.
                                            if (mameExe.Equals(exAd))
                                            {
                                                try
                                                {
                                                    localByName[i].Kill();
                                                }
                                                catch (Exception) { }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Overwrites mame.ini entirely with newLines. Errors from here up
                        // propagate to the outer catch, which ignores them.
                        TextWriter textWriter = new StreamWriter(mameConfigPath, false);
                        foreach (String s in newLines)
                        {
                            textWriter.WriteLine(s);
                        }
                        textWriter.Flush();
                        textWriter.Close();
                    }
                    #endregion
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns false only when loading is complete, auto-config is checked, and either the
        /// executable or the mame.ini path is missing. Only existence is tested here, not the
        /// mame.ini content. Every other case returns true and resets the checkbox to silver with
        /// the caption Enabled.
        /// </summary>
        private bool verifyMameIdRemapper()
        {
            bool areBothFilesFound = true;
            if (programLoadingComplete)
            {
                if (EnableMameAutoConfigCheckBox.Checked)
                {
                    if (!File.Exists(MameExeTextBox.Text) || !File.Exists(MameConfigTextBox.Text))
                    {
                        // The red colour and the longer caption are applied only when
                        // hidDeviceManager is non-null. The false result does not depend on it.
                        if (hidDeviceManager != null)
                        {
                            EnableMameAutoConfigCheckBox.BackColor = Color.Red;
                            EnableMameAutoConfigCheckBox.Text = "Enabled (Launch MAME to configure automatically)";

                            if (File.Exists(MameExeTextBox.Text))
                            {
                                MameExeTextBox.BackColor = Color.White;
                            }
                            else
                            {
                                MameExeTextBox.BackColor = Color.Red;
                            }
                            // Uses the same white or red rule as MameConfigTextBox_TextChanged:
                            // the file must exist and its keys must pass verification.
                            if (File.Exists(MameConfigTextBox.Text) && verifyMameConfigIni(MameConfigTextBox.Text))
                            {
                                MameConfigTextBox.BackColor = Color.White;
                                verifyMameConfigIni(MameConfigTextBox.Text);
                            }
                            else
                            {
                                MameConfigTextBox.BackColor = Color.Red;
                            }
                        }
                        areBothFilesFound = false;
                    }
                    else
                    {
                        EnableMameAutoConfigCheckBox.BackColor = Color.Silver;
                        EnableMameAutoConfigCheckBox.Text = "Enabled";
                    }
                }
                else
                {
                    EnableMameAutoConfigCheckBox.BackColor = Color.Silver;
                    EnableMameAutoConfigCheckBox.Text = "Enabled";
                }
            }
            else
            {
                EnableMameAutoConfigCheckBox.BackColor = Color.Silver;
                EnableMameAutoConfigCheckBox.Text = "Enabled";
            }
            return areBothFilesFound;
        }

        /// <summary>
        /// Reacts to toggling auto-config after loading. It saves the settings, refreshes the
        /// colours, then passes the new state to both mameRemapperWriteFile and
        /// updateMameConfigIni.
        /// </summary>
        private void EnableMameIdRemapperCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (programLoadingComplete)
            {
                updateMameFiles(false, DetectMameCheckBox, MameExeTextBox, MameConfigTextBox, EnableMameAutoConfigCheckBox);
                verifyMameIdRemapper();

                // Unlike the text handlers, enabling here calls updateMameConfigIni(true) even
                // when verifyMameIdRemapper reports a missing file. updateMameConfigIni then
                // decides from the files on disk, including the fallbacks beside the executable,
                // whether anything can be edited.
                if (EnableMameAutoConfigCheckBox.Checked)
                {
                    mameRemapperWriteFile(true, false);
                    updateMameConfigIni(true);
                }
                else
                {
                    // Disabling clears a BranoLix controller from mame.ini and restores
                    // default.cfg from its backup when one exists.
                    mameRemapperWriteFile(false, false);
                    updateMameConfigIni(false);
                    if (!EnableMameAutoConfigCheckBox.Checked)
                    {
                        // Puts the checkbox back to the plain silver Enabled look.
                        EnableMameAutoConfigCheckBox.BackColor = Color.Silver;
                        EnableMameAutoConfigCheckBox.Text = "Enabled";
                    }
                }
            }
        }
        #endregion
    }
}
