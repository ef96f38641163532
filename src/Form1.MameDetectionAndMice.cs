/*
 * Detects a running emulator process, points the form's settings at its executable and config
 * file, and writes or removes a controller remap file beside that executable; it also lists mice
 * and reorders their enumeration. detectMameRunning reads each emulator process's window title to
 * get the game name, and starts or stops mameInterop from it. When the executable changes and
 * auto-config is on, it removes the old remap file, kills and relaunches that executable, waits,
 * and then calls mameRemapperWriteFile to rebuild the file. mameRemapperWriteFile runs under two
 * nested locks and defers itself through a timer until loading completes, unless forced. The mouse
 * buttons write the new order to a file in appDataPath and start a scheduled task, with WOW64
 * file-system redirection turned off around each shell-out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Drawing;
using System.Media;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Linq;
using Microsoft.DirectX.DirectInput;
using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Threading;
using System.Drawing.Text;
using System.Timers;

namespace BranoLix_v2_Pro_Utility {
    public partial class Form1 : Form {

        /// <summary>
        /// With keepFile it builds the gun settings for each player and passes them to
        /// MameRemapper.run, along with controllerSettings, the raw-input mice and fresh joystick
        /// enumerations, for the ctrlr folder beside the executable. Without keepFile it deletes
        /// the cfg file in that folder. force skips the programLoadingComplete gate, and any
        /// exception inside the file work is swallowed.
        /// </summary>
        private void mameRemapperWriteFile(bool keepFile, bool force)
        {
            // The settings lock is taken first and the file-update lock second; other code that
            // takes both in the opposite order could deadlock against this method.
            lock (lockThisControllersettingsLoadSave)
            {
                // Before loading completes, an unforced call writes nothing and only pushes the
                // wait timer back. detectMameRunning's post-launch call passes force so it is not
                // deferred.
                if (programLoadingComplete || force)
                {
                    // An executable path that does not exist makes the call do nothing at all, and
                    // the timer is not restarted either.
                    if (File.Exists(MameExeTextBox.Text))
                    {
                        MameRemapper mnr = new MameRemapper();
                        // Example: "C:\Emu\mame.exe" gives lastSlashIndex 6, so newpath is
                        // "C:\Emu\ctrlr\". With no backslash the index is -1, Substring(0, 0) is
                        // empty, and newpath becomes the relative "ctrlr\".
                        int lastSlashIndex = MameExeTextBox.Text.LastIndexOf("\\");
                        string newpath = MameExeTextBox.Text.Substring(0, lastSlashIndex + 1) + "ctrlr\\";
                        lock (lockThisControllerFileUpdate)
                        {
                            try
                            {
                                if (!Directory.Exists(newpath))
                                {
                                    // FileInfo on a path ending in a backslash has the folder
                                    // itself as its Directory, so Create makes ctrlr along with
                                    // any missing parent folders.
                                    FileInfo info = new FileInfo(newpath);
                                    info.Directory.Create();
                                }
                                if (keepFile)
                                {
                                    // The message filter is added only around the enumeration
                                    // call, and the handle is released before the remap data is
                                    // built.
                                    RawInputMouse mouseDevices = new RawInputMouse(this.Handle);
                                    mouseDevices.AddMessageFilter();
                                    var mice = mouseDevices.GetMiceInEnumerationOrder(this.Handle);
                                    mouseDevices.RemoveMessageFilter();
                                    mouseDevices.ReleaseHandle();
                                    // This overwrites the shared joystickEnumerations field, so
                                    // every full write also refreshes the list that other form
                                    // code reads.
                                    joystickEnumerations = getJoystickEnumeration();
                                    // Slots 0 to 8 are created up front, and the loop below fills
                                    // each of them.
                                    ControlProfileDTO[] players = new ControlProfileDTO[totalPlayers];
                                    players[0] = new ControlProfileDTO();
                                    players[1] = new ControlProfileDTO();
                                    players[2] = new ControlProfileDTO();
                                    players[3] = new ControlProfileDTO();
                                    players[4] = new ControlProfileDTO();
                                    players[5] = new ControlProfileDTO();
                                    players[6] = new ControlProfileDTO();
                                    players[7] = new ControlProfileDTO();
                                    players[8] = new ControlProfileDTO();

                                    // Count() on an array is its Length, so the loop visits every
                                    // slot created above.
                                    for (int i = 0; i < players.Count(); i++)
                                    {
                                        // Only players 0 to 2 can take per-game overrides, and
                                        // enableSettings must be exactly "True" (case-sensitive).
                                        // Every other case copies the globally applied gun
                                        // settings instead.
                                        if (i <= 2 && mameGameSettings.gunControls.players[i].enableSettings == "True")
                                        {
                                            // The override text is stored as its position in the
                                            // matching combo box; IndexOf returns -1 when the text
                                            // is not among the items. Example: text equal to the
                                            // third item gives 2.
                                            players[i].OnscreenTrigger = GamesGunControlsOverrideOnScreenTriggerComboBox.Items.IndexOf(mameGameSettings.gunControls.players[i].OnscreenTrigger);
                                            players[i].OffscreenTrigger = GamesGunControlsOverrideOffScreenTriggerComboBox.Items.IndexOf(mameGameSettings.gunControls.players[i].OffscreenTrigger);
                                            players[i].OnscreenSmallButton = GamesGunControlsOverrideOnScreenSmallButtonComboBox.Items.IndexOf(mameGameSettings.gunControls.players[i].OnscreenSmallButton);
                                            players[i].OffscreenSmallButton = GamesGunControlsOverrideOffScreenSmallButtonComboBox.Items.IndexOf(mameGameSettings.gunControls.players[i].OffscreenSmallButton);
                                            players[i].OnscreenLargeButton = GamesGunControlsOverrideOnScreenLargeButtonComboBox.Items.IndexOf(mameGameSettings.gunControls.players[i].OnscreenLargeButton);
                                            players[i].OffscreenLargeButton = GamesGunControlsOverrideOffScreenLargeButtonComboBox.Items.IndexOf(mameGameSettings.gunControls.players[i].OffscreenLargeButton);
                                            players[i].CalDelay = GamesGunControlsOverrideCalDelayComboBox.Items.IndexOf(mameGameSettings.gunControls.players[i].CalDelay);
                                            players[i].Tracking = GamesGunControlsOverrideTrackingComboBox.Items.IndexOf(mameGameSettings.gunControls.players[i].Tracking);
                                            // These flags are compared case-insensitively, so
                                            // "true" and "TRUE" both map to true and anything else
                                            // maps to false. A null value throws, and the outer
                                            // catch then abandons the whole write.
                                            if (mameGameSettings.gunControls.players[i].TriggerCalOnscreen.ToUpper().Equals("TRUE"))
                                            {
                                                players[i].TriggerCalOnscreen = true;
                                            } else
                                            {
                                                players[i].TriggerCalOnscreen = false;
                                            }
                                            if (mameGameSettings.gunControls.players[i].TriggerCalOffscreen.ToUpper().Equals("TRUE"))
                                            {
                                                players[i].TriggerCalOffscreen = true;
                                            }
                                            else
                                            {
                                                players[i].TriggerCalOffscreen = false;
                                            }
                                            if (mameGameSettings.gunControls.players[i].SmallButtonCalOnscreen.ToUpper().Equals("TRUE"))
                                            {
                                                players[i].SmallButtonCalOnscreen = true;
                                            }
                                            else
                                            {
                                                players[i].SmallButtonCalOnscreen = false;
                                            }
                                            if (mameGameSettings.gunControls.players[i].SmallButtonCalOffscreen.ToUpper().Equals("TRUE"))
                                            {
                                                players[i].SmallButtonCalOffscreen = true;
                                            }
                                            else
                                            {
                                                players[i].SmallButtonCalOffscreen = false;
                                            }
                                            if (mameGameSettings.gunControls.players[i].LargeButtonCalOnscreen.ToUpper().Equals("TRUE"))
                                            {
                                                players[i].LargeButtonCalOnscreen = true;
                                            }
                                            else
                                            {
                                                players[i].LargeButtonCalOnscreen = false;
                                            }
                                            if (mameGameSettings.gunControls.players[i].LargeButtonCalOffscreen.ToUpper().Equals("TRUE"))
                                            {
                                                players[i].LargeButtonCalOffscreen = true;
                                            }
                                            else
                                            {
                                                players[i].LargeButtonCalOffscreen = false;
                                            }
                                        } else
                                        {
                                            // Players with no override take all fourteen values
                                            // straight from appliedGunControlChanges at the same
                                            // index.
                                            players[i].OnscreenTrigger = appliedGunControlChanges[i].OnscreenTrigger;
                                            players[i].OffscreenTrigger = appliedGunControlChanges[i].OffscreenTrigger;
                                            players[i].OnscreenSmallButton = appliedGunControlChanges[i].OnscreenSmallButton;
                                            players[i].OffscreenSmallButton = appliedGunControlChanges[i].OffscreenSmallButton;
                                            players[i].OnscreenLargeButton = appliedGunControlChanges[i].OnscreenLargeButton;
                                            players[i].OffscreenLargeButton = appliedGunControlChanges[i].OffscreenLargeButton;
                                            players[i].CalDelay = appliedGunControlChanges[i].CalDelay;
                                            players[i].Tracking = appliedGunControlChanges[i].Tracking;
                                            players[i].TriggerCalOnscreen = appliedGunControlChanges[i].TriggerCalOnscreen;
                                            players[i].TriggerCalOffscreen = appliedGunControlChanges[i].TriggerCalOffscreen;
                                            players[i].SmallButtonCalOnscreen = appliedGunControlChanges[i].SmallButtonCalOnscreen;
                                            players[i].SmallButtonCalOffscreen = appliedGunControlChanges[i].SmallButtonCalOffscreen;
                                            players[i].LargeButtonCalOnscreen = appliedGunControlChanges[i].LargeButtonCalOnscreen;
                                            players[i].LargeButtonCalOffscreen = appliedGunControlChanges[i].LargeButtonCalOffscreen;
                                        }
                                    }

                                    // The whole remap write happens inside this one call, while
                                    // both locks are still held.
                                    mnr.run(controllerSettings, players, newpath, mice, joystickEnumerations);
                                }
                                else
                                {
                                    //Or else delete it
                                    if (File.Exists(newpath + "BranoLix.cfg"))
                                    {
                                        // updateMameConfigIni(false) runs only when a cfg file was
                                        // actually deleted.
                                        File.Delete(newpath + "BranoLix.cfg");
                                        updateMameConfigIni(false);
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    // Stopping before setting Interval and starting again restarts the full 3000
                    // ms count, so a burst of calls during loading ends in a single deferred
                    // attempt 3 s after the last one.
                    saveMameControllerSettingsWaitTimer.Stop();
                    saveMameControllerSettingsWaitTimer.Interval = 3000;
                    saveMameControllerSettingsWaitTimer.Start();
                }
            }
        }

        /// <summary>
        /// Builds a new DeviceTree for each class entry and keeps the nodes whose ClassGuid equals
        /// that entry's key. With the single entry the code labels "HID", this is one pass, and the
        /// result is empty when nothing matches.
        /// </summary>
        private List<DeviceNode> loadMameJoystickIdRemapperControllers() {
            List<DeviceNode> HidDeviceNodes = new List<DeviceNode>();
            Dictionary<Guid, String> deviceClasses = new Dictionary<Guid, String>()
            {
                { new Guid("{745a17a0-74d3-11d0-b6fe-00a0c90f57da}"), "HID" },
            };

            foreach (KeyValuePair<Guid, String> deviceClass in deviceClasses)  {
                var first = new DeviceTree();
                var DeviceNodes = first.DeviceNodes;
                foreach (var entry in DeviceNodes.Where(d => d.ClassGuid == deviceClass.Key))  {
                    HidDeviceNodes.Add(entry);
                }
            }
            return HidDeviceNodes;
        }

        /// <summary>
        /// Polls every process for an emulator window showing a loaded game and syncs gameRunning,
        /// mameInterop and the text boxes with what it finds. It handles a newly started game only
        /// when the emulator status shows Stopped or blank and DetectMameCheckBox is checked. Every
        /// exception, including ones from closed processes or WMI, is swallowed.
        /// </summary>
        private void detectMameRunning() {
            try {
                Process[] processlist = Process.GetProcesses();
                List<GameProcess> gameProcesses = new List<GameProcess>();
                GameProcess proc = null;
                if (processlist != null) {
                    for (int i=0; i<processlist.Length; i++) {
                        // The match is a substring match on the lowercased process name, so any
                        // process whose name contains "mame" is inspected.
                        if (processlist[i].ProcessName.ToLower().Contains("mame")) {
                            string windowTitle = processlist[i].MainWindowTitle;
                            if (windowTitle.Contains("[") && windowTitle.Contains("]")) {
                                // The title is cut from its first "[" and every bracket is
                                // removed. Example: "Title [sf2]" gives "sf2"; "T [a] [b]" gives
                                // "a b".
                                var gameName = windowTitle.Substring(windowTitle.IndexOf("[")).Replace("[", "").Replace("]", "").Trim();
                                // Titles reporting no driver, and names containing an underscore,
                                // are never treated as a running game.
                                if (!windowTitle.Contains("No Driver Loaded") && !gameName.Contains("_")) {
                                    gameProcesses.Add(new GameProcess(processlist[i], gameName));
                                }
                            }
                        }
                    }
                    bool runningGameExists = false;
                    foreach (GameProcess gamesProcess in gameProcesses) {
                        // The check is a substring test against the game name box, and only counts
                        // while the emulator box says "(Running)".
                        if (EmulatorNameTextBox.Text.Contains("(Running)") && GameNameTextBox.Text.Contains(gamesProcess.getGameName())) {
                            runningGameExists = true;
                        }
                    }
                    // The UI shows a game as running but no matching process was found, so the
                    // tracked state is cleared and interop is stopped.
                    if (EmulatorNameTextBox.Text.Contains("(Running)") && !runningGameExists) {
                        gameRunning = new GameProcess(null, null);
                        mameInterop.stop();
                    }
                    // With more than one candidate game process, the tracked process is killed and
                    // the method returns without picking a new game.
                    if (gameProcesses.Count > 1 && gameRunning.getProcess()!=null) {
                        try {
                            gameRunning.getProcess().Kill();
                        } catch (Exception) { }
                        gameRunning = new GameProcess(null, null);
                        mameInterop.stop();
                        return;
                    }
                    // Only the first candidate is considered, in the order that
                    // Process.GetProcesses returned them.
                    if (gameProcesses.Count > 0) {
                        proc = gameProcesses[0];
                    }
                    if (proc != null && DetectMameCheckBox.Checked) {
                            // A new game is picked up only when no game is currently marked as
                            // running.
                            if (EmulatorNameTextBox.Text.Contains("(Stopped)") || EmulatorNameTextBox.Text.Trim().Equals("")) {
                                var processOLD = proc.getProcess();
                                var gameNameOLD = proc.getGameName();
                                // The tracked GameProcess is updated in place through its setters
                                // rather than replaced.
                                gameRunning.setProcess(processOLD);
                                gameRunning.setGameName(gameNameOLD);
                                mameInterop.start(gameNameOLD);

                                // The executable path comes from WMI; a null result skips all the
                                // config handling below.
                                string mainModuleFilepath = GetMainModuleFilepath(processOLD.Id);
                                // Config syncing also requires mamesettings.ini to exist in
                                // appDataPath.
                                if (mainModuleFilepath != null && System.IO.File.Exists(appDataPath + "mamesettings.ini")) {
                                    var folderBreakIndex = mainModuleFilepath.LastIndexOf("\\");
                                    // This needs the last backslash past index 2. "C:\mame.exe"
                                    // has index 2 and is skipped; "C:\Emu\mame.exe" has index 6
                                    // and is handled.
                                    if (folderBreakIndex > 2) {
                                        var oldMameFileName = MameExeTextBox.Text;
                                        var mameFolderPath = mainModuleFilepath.Substring(0, folderBreakIndex + 1);

                                        // When the running executable differs from the stored one,
                                        // the remap file for the old folder is removed first.
                                        // Unforced, this only restarts the timer if loading is not
                                        // complete.
                                        if (!oldMameFileName.Equals(mainModuleFilepath) && EnableMameAutoConfigCheckBox.Checked) {
                                            mameRemapperWriteFile(false, false);
                                            updateMameConfigIni(false);
                                        }

                                        // The first mame.ini found is used, checked in this order:
                                        // the executable's folder, then ini\, then ini\presets\.
                                        // The executable box is updated only together with a
                                        // config hit.
                                        if (verifyMameConfigIni(mameFolderPath + "mame.ini")) {
                                            MameConfigTextBox.Text = getNewFileIfExistsElseOldFile(MameConfigTextBox.Text, mameFolderPath + "mame.ini");
                                            MameExeTextBox.Text = getNewFileIfExistsElseOldFile(MameExeTextBox.Text, mainModuleFilepath);
                                        } else if (verifyMameConfigIni(mameFolderPath + "ini\\mame.ini")) {
                                            MameConfigTextBox.Text = getNewFileIfExistsElseOldFile(MameConfigTextBox.Text, mameFolderPath + "ini\\mame.ini");
                                            MameExeTextBox.Text = getNewFileIfExistsElseOldFile(MameExeTextBox.Text, mainModuleFilepath);
                                        } else if (verifyMameConfigIni(mameFolderPath + "ini\\presets\\mame.ini")) {
                                            MameConfigTextBox.Text = getNewFileIfExistsElseOldFile(MameConfigTextBox.Text, mameFolderPath + "ini\\presets\\mame.ini");
                                            MameExeTextBox.Text = getNewFileIfExistsElseOldFile(MameExeTextBox.Text, mainModuleFilepath);
                                        }

                                            // This is re-evaluated after the boxes above may have
                                            // changed. oldMameFileName still holds the previous
                                            // path, so the test matches the one at the earlier
                                            // step.
                                            if (!oldMameFileName.Equals(mainModuleFilepath) && EnableMameAutoConfigCheckBox.Checked) {

                                                string selected = MameExeTextBox.Text;
                                                Process[] processlist0 = Process.GetProcesses();
                                                for (int i = 0; i < processlist0.Length; i++) {
                                                    if (processlist0[i].ProcessName.ToLower().Contains("mame")) {
                                                        // Each matching process is looked up in WMI by id to
                                                        // get its full executable path.
                                                        ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ProcessId, ExecutablePath FROM Win32_Process WHERE ProcessId = " + processlist0[i].Id);
                                                        using (searcher) {
                                                            foreach (ManagementObject result in searcher.Get()) {
                                                                if (result != null) {
                                                                    string id = (string)result["ExecutablePath"];
                                                                    // Only processes whose path equals the selected
                                                                    // executable exactly (case-sensitive) are killed, so
                                                                    // emulator copies in other folders keep running.
                                                                    if (selected.Equals(id)) {
                                                                        try {
                                                                            processlist0[i].Kill();
                                                                        }
                                                                        catch (Exception) { }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                                // The executable is relaunched with one quoted
                                                // argument and ini\ as its working folder. If that
                                                // folder is missing, Start throws and the outer
                                                // catch ends the method.
                                                Process.Start(new ProcessStartInfo {
                                                    FileName = mainModuleFilepath,
                                                    Arguments = string.Format("\"{0}\"", "-cc"),
                                                    WorkingDirectory = mameFolderPath + "ini\\"
                                                });
                                            
                                            // This blocks the calling thread for 3 s after the
                                            // launch before the forced write.
                                            System.Threading.Thread.Sleep(3000);
                                            if (EnableMameAutoConfigCheckBox.Checked) {
                                                // force is true here, so the write is not deferred
                                                // even if loading is still flagged incomplete.
                                                mameRemapperWriteFile(true, true);
                                                updateMameConfigIni(true);
                                            }
                                        }

                                        // The config is re-resolved with the same search order,
                                        // because the relaunch may have created a mame.ini that
                                        // did not exist before.
                                        if (verifyMameConfigIni(mameFolderPath + "mame.ini")) {
                                            MameConfigTextBox.Text = getNewFileIfExistsElseOldFile(MameConfigTextBox.Text, mameFolderPath + "mame.ini");
                                        } else if (verifyMameConfigIni(mameFolderPath + "ini\\mame.ini")) {
                                            MameConfigTextBox.Text = getNewFileIfExistsElseOldFile(MameConfigTextBox.Text, mameFolderPath + "ini\\mame.ini");
                                        } else if (verifyMameConfigIni(mameFolderPath + "ini\\presets\\mame.ini")) {
                                            MameConfigTextBox.Text = getNewFileIfExistsElseOldFile(MameConfigTextBox.Text, mameFolderPath + "ini\\presets\\mame.ini");
                                        }
                                        // The executable box is set here unconditionally, unlike
                                        // the earlier block where it depended on finding a config.
                                        MameExeTextBox.Text = getNewFileIfExistsElseOldFile(MameExeTextBox.Text, mainModuleFilepath);

                                        // updateMameConfigIni receives true only when auto-config
                                        // is on and verifyMameIdRemapper also passes.
                                        if (EnableMameAutoConfigCheckBox.Checked && verifyMameIdRemapper()) {
                                            updateMameConfigIni(true);
                                        } else {
                                            updateMameConfigIni(false);
                                        }
                                    }
                                }
                            }
                    }
                }
            } catch (Exception) { }
        }

        private void proc_dataReceivedFromMame(object sender, DataReceivedEventArgs e) {
            
        }

        /// <summary>
        /// Queries WMI for the process by id and returns the ExecutablePath of the first non-null
        /// row, which may itself be null. It returns null when the process is gone and no row comes
        /// back.
        /// </summary>
        private string GetMainModuleFilepath(int processId) {
            string wmiQueryString = "SELECT ProcessId, ExecutablePath FROM Win32_Process WHERE ProcessId = " + processId;
            using (var searcher = new ManagementObjectSearcher(wmiQueryString)) {
                using (var results = searcher.Get()) {
                    foreach (var result in results) {
                        if (result != null) {
                            return (string)result["ExecutablePath"];
                        }
                    }
                }
            }
            return null;
        }

        public void resetDeviceByName(string name) {

        }


        /// <summary>
        /// Returns the second '#'-separated segment, uppercased. Example:
        /// "\\?\HID#VID_1234&amp;PID_5678#7&amp;0&amp;0000" gives "VID_1234&amp;PID_5678". A path
        /// with no '#' gives an empty string.
        /// </summary>
        private string getHidUniqueNameFromDevicePathName(string devicePathName) {
            string hidUniqueName = "";
            devicePathName = devicePathName.ToLower();
            if (devicePathName.Contains("#")) { //hid
                var splitDevicePathName = devicePathName.Split('#');
                if (splitDevicePathName.Length > 1) {
                    hidUniqueName = splitDevicePathName[1].ToUpper();
                }
            }
            return hidUniqueName;
        }

        /// <summary>
        /// Keeps entries that contain partialPath, using a case-sensitive ordinal match and
        /// preserving input order. An empty partialPath matches every entry.
        /// </summary>
        private List<string> findMatchingJoystickShortPaths(List<string> shortPaths, string partialPath) {
            var matches = new List<string>();
            foreach (var shortPath in shortPaths) {
                if (shortPath.Contains(partialPath)) {
                    matches.Add(shortPath);
                }
            }
            return matches;
        }

        /// <summary>
        /// Lists raw-input mice in enumeration order, each with an instance path and a display
        /// label. The labels are built to be shown, and are also written to the debug log. A thrown
        /// exception returns whatever entries were added before it.
        /// </summary>
        private List<DeviceEnumeration> getMouseEnumeration() {
            List<DeviceEnumeration> mouseEnumerations = new List<DeviceEnumeration>();
            List<string> log = new List<string>();
            try {
                RawInputMouse mouseDevices = new RawInputMouse(this.Handle);
                mouseDevices.AddMessageFilter();
                var mice = mouseDevices.GetMiceInEnumerationOrder(this.Handle);
                mouseDevices.RemoveMessageFilter();
                mouseDevices.ReleaseHandle();
                for (int i = 0; i < mice.Count; i++) {
                    // When the HID utility is unavailable, a mouse is skipped entirely rather than
                    // added without a label.
                    if (HidDeviceFactory.getHidUtility() != null) {
                        var idComponents = HidDeviceFactory.getHidUtility().getHidDeviceIdFromDevicePathName(mice[i].deviceInstancePath);
                        var deviceEnumeration = new DeviceEnumeration();
                        try {
                            // Example: "\\?\HID#VID_1234&PID_5678#7&ab&0&0000#{...}" becomes
                            // "HID#VID_1234&PID_5678#7&ab&0&0000#" up to the brace. Dropping four
                            // leading characters and one trailing character, then swapping '#' for
                            // '\', gives "HID\VID_1234&PID_5678\7&AB&0&0000".
                            var split = mice[i].deviceInstancePath.Substring(0, mice[i].deviceInstancePath.IndexOf("{"));
                            string substring0 = split.Substring(4, (split.Length - 4));
                            substring0 = substring0.Substring(0, substring0.Length - 1);
                            deviceEnumeration.deviceInstancePath = substring0.ToUpper().Replace("#", "\\").ToUpper();
                            // hidType keeps the segment's original case. A path without "{" throws
                            // inside this try and leaves both fields unset, but the entry is still
                            // added.
                            deviceEnumeration.hidType = substring0.Split('#')[0];
                        } catch (Exception) { }
                        // Known vendor and product id pairs get a fixed label with a slot number
                        // from 1 to 8. The vendor id is compared after uppercasing, while the
                        // product id is compared as returned.
                        if (idComponents.getVid().ToUpper().Equals("D209") && idComponents.getPid().Equals("1601")) {
                            deviceEnumeration.deviceName = "Light Gun #1 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("D209") && idComponents.getPid().Equals("1602")) {
                            deviceEnumeration.deviceName = "Light Gun #2 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("D209") && idComponents.getPid().Equals("1603")) {
                            deviceEnumeration.deviceName = "Light Gun #3 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("D209") && idComponents.getPid().Equals("1604")) {
                            deviceEnumeration.deviceName = "Light Gun #4 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("D209") && idComponents.getPid().Equals("1605")) {
                            deviceEnumeration.deviceName = "Light Gun #5 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("D209") && idComponents.getPid().Equals("1606")) {
                            deviceEnumeration.deviceName = "Light Gun #6 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("D209") && idComponents.getPid().Equals("1607")) {
                            deviceEnumeration.deviceName = "Light Gun #7 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("D209") && idComponents.getPid().Equals("1608")) {
                            deviceEnumeration.deviceName = "Light Gun #8 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        }//29A5
                        else if (idComponents.getVid().ToUpper().Equals("29A5") && idComponents.getPid().Equals("0081")) {
                            deviceEnumeration.deviceName = "Aim-Force One #1 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("29A5") && idComponents.getPid().Equals("0082")) {
                            deviceEnumeration.deviceName = "Aim-Force One #2 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("29A5") && idComponents.getPid().Equals("0083")) {
                            deviceEnumeration.deviceName = "Aim-Force One #3 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("29A5") && idComponents.getPid().Equals("0084")) {
                            deviceEnumeration.deviceName = "Aim-Force One #4 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("29A5") && idComponents.getPid().Equals("0085")) {
                            deviceEnumeration.deviceName = "Aim-Force One #5 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("29A5") && idComponents.getPid().Equals("0086")) {
                            deviceEnumeration.deviceName = "Aim-Force One #6 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("29A5") && idComponents.getPid().Equals("0087")) {
                            deviceEnumeration.deviceName = "Aim-Force One #7 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else if (idComponents.getVid().ToUpper().Equals("29A5") && idComponents.getPid().Equals("0088")) {
                            deviceEnumeration.deviceName = "Aim-Force One #8 : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        } else {
                
                            // Any other mouse keeps its own device name. In every label, '&' in
                            // the device type is shown as '#'.
                            deviceEnumeration.deviceName = mice[i].deviceName + " : [" + mice[i].deviceType.Replace("&", "#") + "]";
                        }
                        mouseEnumerations.Add(deviceEnumeration);
                        log.Add(deviceEnumeration.deviceName);

                    }
                }
            } catch (Exception) { }
            // The log is written even after an exception, so it lists exactly the entries that
            // were returned.
            addDebugLogs("Get Mouse Enumeration", log);
            return mouseEnumerations;
        }

        /// <summary>
        /// Opens the system device properties dialog for the selected mouse. This relies on
        /// mouseEnumerations being in the same order as the list box rows.
        /// </summary>
        private void MousePropertiesButton_Click_1(object sender, EventArgs e) {
            IntPtr ptr = IntPtr.Zero;
            try {
                // Turning redirection off lets the System32 path below reach the native folder
                // from a 32-bit process. Redirection is per thread and is restored at the end.
                Wow64DisableWow64FsRedirection(ref ptr);
            } catch (Exception) { }
            // Needs a selected row. With SelectedIndex at -1 this throws into the catch below,
            // and redirection is still turned back on.
            try {
                var fullGuid = mouseEnumerations[MouseEnumerationListBox.SelectedIndex].deviceInstancePath;

                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                var sysDir = Environment.ExpandEnvironmentVariables(@"%windir%\System32");
                startInfo.FileName = sysDir + "\\rundll32.exe";
                // The instance path is passed in quotes, so its backslashes and ampersands reach
                // rundll32 as a single argument.
                startInfo.Arguments = "devmgr.dll,DeviceProperties_RunDLL /DeviceID \"" + fullGuid + "\"";
                process.StartInfo = startInfo;
                process.Start();
            } catch (Exception) { }
            try {
                // This runs in its own try, so the redirection state is restored even when the
                // work above failed.
                Wow64RevertWow64FsRedirection(ptr);
            } catch (Exception) { }
        }

        /// <summary>
        /// Returns id, PnP id and description for every PnP entity named exactly "HID-compliant
        /// game controller". WMI exceptions are not caught here and reach the caller.
        /// </summary>
        private static List<USBDeviceInfo> GetUSBDevices() {
            List<USBDeviceInfo> devices = new List<USBDeviceInfo>();

            ManagementObjectCollection collection;
            using (var searcher = new ManagementObjectSearcher(@"Select * From Win32_PnPEntity  Where Name = 'HID-compliant game controller'"))
                collection = searcher.Get();
            
            foreach (var device in collection) {
                devices.Add(new USBDeviceInfo(
                (string)device.GetPropertyValue("DeviceID"),
                (string)device.GetPropertyValue("PNPDeviceID"),
                (string)device.GetPropertyValue("Description")
                ));
            }
            // The collection is disposed only after every entry has been copied into devices.
            collection.Dispose();
            return devices;
        }

        /// <summary>
        /// Swaps the selected mouse with the one below it and hands the whole new order to the
        /// enumeration task.
        /// </summary>
        private void MoveDownMouseButton_Click(object sender, EventArgs e) {
            IntPtr ptr = IntPtr.Zero;
            try {
                Wow64DisableWow64FsRedirection(ref ptr);
            } catch (Exception) { }
            try {
                List<string> enumOrder = new List<string>();
                // Example: with 4 entries and row 1 selected, the order written is 0, 2, 1, 3. On
                // the last row the index i + 1 is out of range, so the catch skips the file and
                // the task.
                for (var i = 0; i < mouseEnumerations.Count; i++) {
                    if (i == MouseEnumerationListBox.SelectedIndex) {
                        enumOrder.Add(mouseEnumerations[i + 1].deviceInstancePath);
                    } else if (i == MouseEnumerationListBox.SelectedIndex + 1) {
                        enumOrder.Add(mouseEnumerations[i - 1].deviceInstancePath);
                    } else {
                        enumOrder.Add(mouseEnumerations[i].deviceInstancePath);
                    }
                }
                // The file is overwritten each time and holds the complete order, not just the
                // swapped pair.
                TextWriter tw = new StreamWriter(appDataPath + "enumsettings.ini", false);
                foreach (var order in enumOrder) {
                    // Each device is written as a record of three lines: a class label, a class
                    // GUID, and the instance path.
                    tw.WriteLine("Mouse");
                    tw.WriteLine("{4d36e96f-e325-11ce-bfc1-08002be10318}");
                    tw.WriteLine(order);
                }
                tw.Flush();
                tw.Close();

                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.FileName = "schtasks.exe";
                // The reorder itself runs in the "BranoLix Enumeration" task, which must already
                // exist. The checkbox handler creates it.
                startInfo.Arguments = "/RUN /TN \"BranoLix Enumeration\"";

                process.StartInfo = startInfo;
                // schtasks returns without waiting for the task, so the reorder may finish after
                // this handler returns.
                process.Start();
                // Stores the row the moved mouse now occupies.
                mouseEnumerationSelectedIndex = (int)(MouseEnumerationListBox.SelectedIndex) + 1;
            } catch (Exception) { }
            try {
                Wow64RevertWow64FsRedirection(ptr);
            } catch (Exception) { }
        }

        /// <summary>
        /// The mirror of the move-down handler: it swaps the selected row with the one above it.
        /// </summary>
        private void MoveUpMouseButton_Click(object sender, EventArgs e) {
            IntPtr ptr = IntPtr.Zero;
            try {
                Wow64DisableWow64FsRedirection(ref ptr);
            } catch (Exception) { }
            try {
                List<string> enumOrder = new List<string>();
                for (var i = 0; i < mouseEnumerations.Count; i++) {
                    // Example: with row 2 selected, the order written is 0, 2, 1, 3. On row 0 the
                    // index i - 1 is -1, so the catch skips the write.
                    if (i == MouseEnumerationListBox.SelectedIndex-1) {
                        enumOrder.Add(mouseEnumerations[i + 1].deviceInstancePath);
                    } else if (i == MouseEnumerationListBox.SelectedIndex) {
                        enumOrder.Add(mouseEnumerations[i - 1].deviceInstancePath);
                    } else {
                        enumOrder.Add(mouseEnumerations[i].deviceInstancePath);
                    }
                }
                TextWriter tw = new StreamWriter(appDataPath + "enumsettings.ini", false);
                foreach (var order in enumOrder) {
                    tw.WriteLine("Mouse");
                    tw.WriteLine("{4d36e96f-e325-11ce-bfc1-08002be10318}");
                    tw.WriteLine(order);
                }
                tw.Flush();
                tw.Close();

                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.FileName = "schtasks.exe";
                startInfo.Arguments = "/RUN /TN \"BranoLix Enumeration\"";

                process.StartInfo = startInfo;
                process.Start();

                // Stores the row the moved mouse now occupies, one above its old position.
                mouseEnumerationSelectedIndex = (int)(MouseEnumerationListBox.SelectedIndex) - 1;
            } catch (Exception) { }
            try {
                Wow64RevertWow64FsRedirection(ptr);
            } catch (Exception) { }
        }

        private void RestartJoystickButton_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the bundled 64-bit enumeration helper to create or remove the scheduled task,
        /// depending on the new checkbox state.
        /// </summary>
        private void EnableControllerEnumerationCheckBox_CheckedChanged(object sender, EventArgs e) {
            string param = "";
            if (EnableControllerEnumerationCheckBox.Checked) {
                param = "CreateEnumerationTask";
            } else {
                param = "RemoveEnumerationTask";
            }
            IntPtr ptr = IntPtr.Zero;
            try {
                Wow64DisableWow64FsRedirection(ref ptr);
            } catch (Exception) { }
            try {
                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.FileName = appDataPath + "ControllerEnumeration64\\Enumeration64.exe";
                // The action name is quoted as a single argument, and the helper process is not
                // awaited.
                startInfo.Arguments = "\"" + param + "\"";
                process.StartInfo = startInfo;
                process.Start();
            } catch (Exception) { }
            try {
                Wow64RevertWow64FsRedirection(ptr);
            } catch (Exception) { }
        }

        /// <summary>
        /// Updates the enabled state of the move buttons from the selected row and the row count.
        /// </summary>
        private void MouseEnumerationListBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (MouseEnumerationListBox.SelectedIndex == 0) {
                MoveUpMouseButton.Enabled = false;
            } else if (MouseEnumerationListBox.SelectedIndex > 0) {
                MoveUpMouseButton.Enabled = true;
            }
            // Examples: with one row selected at 0, both buttons are disabled. With SelectedIndex
            // -1 and at least one row, Down is enabled and Up keeps its state. With no rows, Down
            // is disabled.
            if (MouseEnumerationListBox.SelectedIndex < MouseEnumerationListBox.Items.Count-1) {
                MoveDownMouseButton.Enabled = true;
            } else if (MouseEnumerationListBox.SelectedIndex == MouseEnumerationListBox.Items.Count - 1) {
                MoveDownMouseButton.Enabled = false;
            }
        }

        /// <summary>
        /// Shows a modal capture dialog and returns the key it reports, which may be empty.
        /// Settings are saved before the caller stores the new key.
        /// </summary>
        private string getKeyboardCapture(Players player, string name) {
            keyboardCapture = new KeyboardCapture(player, name, rawInputCapture);
            keyboardCapture.StartPosition = FormStartPosition.Manual;
            // Places the dialog 180 px right and 80 px below the form's top-left corner.
            keyboardCapture.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            keyboardCapture.ShowDialog();
            // The dialog is modal, so this reads the key only after the dialog has closed.
            string key = keyboardCapture.getPrettyKey();
            saveMameControllerSettings();

            //To prevent focus being on the textbox and getting into a cycle of key capturing
            //Must focus to an inactive control
            MameAutoConfigurationCustomPlayer1TabControl.Focus();
            MameAutoConfigurationCustomPlayer2TabControl.Focus();
            MameAutoConfigurationCustomPlayer3TabControl.Focus();
            MameAutoConfigurationCustomPlayer4TabControl.Focus();
            MameAutoConfigurationCustomPlayer5TabControl.Focus();
            MameAutoConfigurationCustomPlayer6TabControl.Focus();
            return key;
        }

        //MAME SETTINGS
        //PLAYER1

        //KEYBOARD
        private void MameAutoConfigKeyboardPlayer1UpTextBox_Click(object sender, EventArgs e) {
            // Captures a key for player 1 Up and stores it in the form's controller settings.
            var key = getKeyboardCapture(Players.One, "Up");
            // The text box shows the key only when one was captured; an empty result leaves the
            // old text.
            if (key != null && key != "") {
                MameAutoConfigKeyboardPlayer1UpTextBox.Text = key;
            }
            if (key != "") {
                MapKeyboardToMame keyboardMapper = new MapKeyboardToMame();
                // The key is converted to the emulator's key name, and
                // convertMameButtonDashesToNull is applied before storing it.
                key = keyboardMapper.mapToMameKey(key);
                controllerSettings.player1.keyboard.up = convertMameButtonDashesToNull(key);
                // The save inside getKeyboardCapture ran before this assignment, so this second
                // save is the one that persists the new key.
                saveMameControllerSettings();
            }
        }

    }



}//end of name space
