/*
 * Maps XInput controllers onto the DirectInput enumeration order and keeps the form's joystick
 * pickers in step with that mapping. The map-all button runs a reused mapping dialog. It pairs the
 * dialog's ordered result with xInputDevicesOrderedByPlayer to split the enumerations into one
 * wired and one wireless XInputPlayerEnumeration. It then rebuilds the joystick list box and MAME
 * player combo boxes from getJoystickEnumeration and serializes both groupings to
 * xinputdinputmapped.xml under the roaming application data folder. The reset button deletes that
 * same file, empties the static enumeration state and rebuilds the same controls.
 * adjustDInputPlayerEnumeration renumbers a stored enumeration for the devices found now,
 * getXInputPlayerEnumerationName looks up one stored number by device name, and
 * xInputPollDelegateCall applies panel images and colours on the UI thread from any calling
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Management;
using System.Threading;
using Microsoft.DirectX.DirectInput;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        //variables needed for compare callback to work.
        private static int WM_QUERYENDSESSION = 0x11;
        private static bool systemShutdown = false;

        #region USB Device Change Detection
        /// <summary>
        /// Holds the device ID, PnP device ID and description of one device; the setters are
        /// private, so the values are fixed once the constructor has run.
        /// </summary>
        private class USBDeviceInfo
        {
            public USBDeviceInfo(string deviceID, string pnpDeviceID, string description)
            {
                this.DeviceID = deviceID;
                this.PnpDeviceID = pnpDeviceID;
                this.Description = description;
            }
            public string DeviceID { get; private set; }
            public string PnpDeviceID { get; private set; }
            public string Description { get; private set; }
        }
        #endregion USB Device Change Detection

        //XBox 360 stuff
        private static int totalPlayers = 9;

        #region xinput variables

        //a static timer need to get this to work.
        private static System.Windows.Forms.Timer UsbInsertedTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Current list of joystick devices. Both button handlers below replace the whole list with
        /// a fresh getJoystickEnumeration result before refilling the controls from it. Because it
        /// is static, every Form1 instance sees the same list.
        /// </summary>
        public static List<DeviceEnumeration> joystickEnumerations = new List<DeviceEnumeration>();
        /// <summary>
        /// XInput devices in player order. The map-all handler reads entry i alongside the i-th
        /// mapped device to decide wired or wireless, so this order must line up with the mapping
        /// dialog's order. The reset handler sets it to null, and the map-all loop checks for that
        /// before indexing.
        /// </summary>
        public static List<DeviceXInput> xInputDevicesOrderedByPlayer = new List<DeviceXInput>();
        /// <summary>
        /// Wired and wireless groupings, built fresh by the map-all handler and written to the XML
        /// file as its Wired and Wireless members; the reset handler replaces both with empty
        /// instances.
        /// </summary>
        private static XInputPlayerEnumeration xInputWiredPlayerEnumeration = new XInputPlayerEnumeration();
        private static XInputPlayerEnumeration xInputWirelessPlayerEnumeration = new XInputPlayerEnumeration();
        public static int xInputPollSleepTime = 200;
        public static bool stopXInputPoll = false;
        #endregion xinput variables

        //sorry you have to have this explicitely defined.
        private delegate void MarshalToForm(string action, string textToAdd);
        /// <summary>
        /// Has the same parameters as xInputPollDelegateCall, so that method can wrap itself in
        /// this delegate and run again on the UI thread through Control.Invoke.
        /// </summary>
        public delegate void xInputPollDelegate(Image XIputPlayerOnePanelBackGround,
            Image XIputPlayerTwoPanelBackGround, Image XIputPlayerThreePanelBackGround,
            Image XIputPlayerFourPanelBackGround,
            Color XIputPlayerOnePanelBackColor, Color XIputPlayerTwoPanelBackColor,
            Color XIputPlayerThreePanelBackColor,
            Color XIputPlayerFourPanelBackColor);

        #region Startup Configration

        /// <summary>
        /// checks if the version of windows is XP or 7.
        /// </summary>
        /// <returns></returns>
        private bool isWindows7AndOlder()
        {
            // Returns true only on the NT platform, and only when the major version is at most 6
            // and the minor version is at most 1. Version 6.1 gives true. Version 6.2 fails the
            // minor test and 10.0 fails the major test, so both give false.
            OperatingSystem os = System.Environment.OSVersion;
            // Get version information about the os.
            Version vs = os.Version;
            if (os.Platform == PlatformID.Win32NT)
            {
                if (vs.Major <= 6 && vs.Minor <= 1)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion Startup Configration

        /// <summary>
        /// Gathers, in list order, the DirectInput numbers of every enumeration whose dInputName
        /// equals stickDeviceName, then returns the one at position currentStick - 1 as text, so
        /// currentStick counts from 1. For example, two matching entries holding [2, 1] and [3]
        /// give [2, 1, 3], and currentStick 2 yields "1". With no matching name the result stays
        /// null.
        /// </summary>
        private string getXInputPlayerEnumerationName(int currentStick, string stickDeviceName, List<XInputPlayerEnumeration> xInputPlayerEnumerations, List<int> connectedXboxPlayerControllers, int currentPlayer)
        {
            string retval = null;
            List<int> dInputEnumerations = new List<int>();
            foreach (XInputPlayerEnumeration xInputPlayerEnumeration in xInputPlayerEnumerations)
            {
                // String Equals here is an ordinal, case-sensitive match, so names must agree
                // exactly; calling it needs a non-null stickDeviceName.
                if (stickDeviceName.Equals(xInputPlayerEnumeration.dInputName))
                {
                    //I add this so I can remove these for the drop down on the utitly
                    //becuase they are for the xinput devices.
                    foreach(int enumii in xInputPlayerEnumeration.dInputPlayerEnumeration){
                        dInputEnumerations.Add(enumii);
                    }
                }
            }


            // Only indexes when at least one name matched; otherwise the method returns null
            // instead of reading from an empty list.
            if (dInputEnumerations.Count > 0)
            {
                retval = dInputEnumerations[currentStick - 1].ToString();
            }
            return retval;
        }


        #region xinput methods

        /// <summary>
        /// Launch the XInput properties form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xinputPlayerOnePropertiesButton_Click(object sender, EventArgs e)
        {
            // Opens the modal properties dialog for the device highlighted in
            // JoystickEnumerationListBox, labelled for player one; the four player handlers differ
            // only in that label.
            XInputPropertiesForm enterControllerPropertiesForm = new XInputPropertiesForm(JoystickEnumerationListBox.SelectedItem.ToString(), "Player One");
            enterControllerPropertiesForm.StartPosition = FormStartPosition.Manual;
            // A manual start position puts the dialog 20 pixels right of and 150 pixels below the
            // main form's top-left corner, so it follows the form wherever it has been moved.
            enterControllerPropertiesForm.Location = new Point(this.Location.X + 20,
                                                            this.Location.Y + 150);
            enterControllerPropertiesForm.ShowDialog();
        }


        /// <summary>
        /// Launch the XInput properties form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xinputPlayerTwoPropertiesButton_Click(object sender, EventArgs e)
        {
            // Same as the player one handler, with the "Player Two" label.
            XInputPropertiesForm enterControllerPropertiesForm = new XInputPropertiesForm(JoystickEnumerationListBox.SelectedItem.ToString(), "Player Two");
            enterControllerPropertiesForm.StartPosition = FormStartPosition.Manual;
            enterControllerPropertiesForm.Location = new Point(this.Location.X + 20,
                                                            this.Location.Y + 150);
            enterControllerPropertiesForm.ShowDialog();
        }
        /// <summary>
        /// Launch the XInput properties form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xinputPlayerThreePropertiesButton_Click(object sender, EventArgs e)
        {
            // Same as the player one handler, with the "Player Three" label.
            XInputPropertiesForm enterControllerPropertiesForm = new XInputPropertiesForm(JoystickEnumerationListBox.SelectedItem.ToString(), "Player Three");
            enterControllerPropertiesForm.StartPosition = FormStartPosition.Manual;
            enterControllerPropertiesForm.Location = new Point(this.Location.X + 20,
                                                            this.Location.Y + 150);
            enterControllerPropertiesForm.ShowDialog();
        }
        /// <summary>
        /// Launch the XInput properties form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xinputPlayerFourPropertiesButton_Click(object sender, EventArgs e)
        {
            // Same as the player one handler, with the "Player Four" label.
            XInputPropertiesForm enterControllerPropertiesForm = new XInputPropertiesForm(JoystickEnumerationListBox.SelectedItem.ToString(), "Player Four");
            enterControllerPropertiesForm.StartPosition = FormStartPosition.Manual;
            enterControllerPropertiesForm.Location = new Point(this.Location.X + 20,
                                                            this.Location.Y + 150);
            enterControllerPropertiesForm.ShowDialog();
        }

        /// <summary>
        /// Launches the map all controllers form and saves the resulting mapping.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XInputMapAllControllersButton_Click(object sender, EventArgs e)
        {
            // The mapping, the control rebuild and the save all run inside this try. Any exception
            // ends the handler without a message, and whatever fields and controls were already
            // updated keep their new state.
            try
            {
                // mapAllXInputControllers is a single reused form, so its previous mapping is
                // cleared before it is shown again.
                mapAllXInputControllers.restartMapping();
                mapAllXInputControllers.StartPosition = FormStartPosition.Manual;
                // Placed 202 pixels right of and 140 pixels below the main form's top-left corner.
                mapAllXInputControllers.Location = new Point(this.Location.X + 202,
                                                                this.Location.Y + 140);
                // ShowDialog blocks until the user closes the mapping form, so the order read on
                // the next line is the finished result.
                mapAllXInputControllers.ShowDialog();
                // A null order means the dialog produced nothing to save, and the whole rebuild
                // and save below are skipped.
                List<DeviceEnumeration> mappedDInputOrder = mapAllXInputControllers.getMappedDInputOrder();

                //if there is astuff to save.
                if(mappedDInputOrder != null)
                {
                    // New wired and wireless groupings with empty lists replace the old ones, so a
                    // new mapping never mixes with numbers left over from an earlier run.
                    xInputWiredPlayerEnumeration = new XInputPlayerEnumeration();
                    xInputWirelessPlayerEnumeration = new XInputPlayerEnumeration();
                    xInputWiredPlayerEnumeration.dInputPlayerEnumeration = new List<int>();
                    xInputWirelessPlayerEnumeration.dInputPlayerEnumeration = new List<int>();
                    // count walks xInputDevicesOrderedByPlayer in step with the mapped order,
                    // pairing the i-th mapped DirectInput device with the i-th player-ordered
                    // XInput device. It advances only when that entry exists, and when the list is
                    // null no device is paired.
                    int count = 0;
                    foreach (DeviceEnumeration deviceEnumeration in mappedDInputOrder)
                    {
                        // For example, player-ordered devices wired, wireless, wired with mapped
                        // order A, B, C give a wired grouping named from A that holds the
                        // identicalOrderId values of A and C, and a wireless grouping named from B
                        // that holds only B's value.
                        if (xInputDevicesOrderedByPlayer != null &&
                            xInputDevicesOrderedByPlayer[count] != null)
                        {
                            if (xInputDevicesOrderedByPlayer[count].xInputWireless)
                            {
                                // Only the first device of each kind sets the grouping's
                                // DirectInput and XInput names; later devices of that kind just
                                // append their order id, so one name pair stands for every id in
                                // the list.
                                if (xInputWirelessPlayerEnumeration.dInputName == null)
                                {
                                    xInputWirelessPlayerEnumeration.dInputName = deviceEnumeration.deviceOriginalName;
                                    xInputWirelessPlayerEnumeration.XInputName = deviceEnumeration.deviceXInputControllerName;
                                }
                                xInputWirelessPlayerEnumeration.dInputPlayerEnumeration.Add(deviceEnumeration.identicalOrderId);
                            }
                            else
                            {
                                if (xInputWiredPlayerEnumeration.dInputName == null)
                                {
                                    xInputWiredPlayerEnumeration.dInputName = deviceEnumeration.deviceOriginalName;
                                    xInputWiredPlayerEnumeration.XInputName = deviceEnumeration.deviceXInputControllerName;
                                }
                                xInputWiredPlayerEnumeration.dInputPlayerEnumeration.Add(deviceEnumeration.identicalOrderId);
                            }
                            count++;
                        }
                    }

                    //redo the joystick enumergation pickup of found devices
                    joystickEnumerations = getJoystickEnumeration();

                    // Each MAME joystick combo box is emptied and gets "Disabled" as its first
                    // entry before any device is added.
                    JoystickEnumerationListBox.Items.Clear();
                    MameAutoConfigJoystickPlayer1ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer1ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickPlayer2ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer2ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickPlayer3ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer3ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickPlayer4ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer4ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickPlayer5ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer5ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickPlayer6ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer6ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Clear();
                    MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Add("Disabled");

                    foreach (DeviceEnumeration deviceEnumeration in joystickEnumerations)
                    {
                        // The list box prefers the combined name when one exists and falls back to
                        // the plain device name.
                        if (deviceEnumeration.deviceCombinedName != null)
                        {
                            JoystickEnumerationListBox.Items.Add(deviceEnumeration.deviceCombinedName);
                        }
                        else
                        {
                            JoystickEnumerationListBox.Items.Add(deviceEnumeration.deviceName);
                        }

                        // Devices whose name contains "Light Gun" still appear in the list box but
                        // are kept out of every joystick combo box.
                        if (!deviceEnumeration.deviceName.Contains("Light Gun"))
                        {
                            MameAutoConfigJoystickPlayer1ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickPlayer2ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickPlayer3ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickPlayer4ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickPlayer5ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickPlayer6ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Add(deviceEnumeration.deviceName);
                        }

                    }

                    //get the xinput devices
                    //get the destinct items for the dropdowns
                    List<string> xinputPlayerNames = new List<string>();
                    // Builds a list of distinct XInput player names, skipping light guns and
                    // devices without such a name. The list is sorted and appended after the
                    // individual device names in each combo box.
                    foreach (DeviceEnumeration deviceEnumeration in joystickEnumerations)
                    {
                        if (!deviceEnumeration.deviceName.Contains("Light Gun") &&
                            deviceEnumeration.deviceXInputPlayerName != null &&
                            !xinputPlayerNames.Contains(deviceEnumeration.deviceXInputPlayerName))
                        {
                            xinputPlayerNames.Add(deviceEnumeration.deviceXInputPlayerName);
                        }
                    }
                    xinputPlayerNames.Sort();

                    foreach (string xinputPlayerName in xinputPlayerNames)
                    {
                        MameAutoConfigJoystickPlayer1ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickPlayer2ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickPlayer3ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickPlayer4ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickPlayer5ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickPlayer6ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Add(xinputPlayerName);
                    }



                    // If player 1's saved controller name is not among the listed devices, it is
                    // added back so the saved choice stays selectable and the SelectedItem
                    // assignment below can find it; players 2 to 6 repeat the same step.
                    if (controllerSettings.player1.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer1ComboBox.Items.Contains(controllerSettings.player1.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer1ComboBox.Items.Add(controllerSettings.player1.joystick.controller.name);
                        }

                    }

                    if (controllerSettings.player2.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer2ComboBox.Items.Contains(controllerSettings.player2.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer2ComboBox.Items.Add(controllerSettings.player2.joystick.controller.name);
                        }

                    }

                    if (controllerSettings.player3.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer3ComboBox.Items.Contains(controllerSettings.player3.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer3ComboBox.Items.Add(controllerSettings.player3.joystick.controller.name);
                        }
                    }


                    if (controllerSettings.player4.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer4ComboBox.Items.Contains(controllerSettings.player4.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer4ComboBox.Items.Add(controllerSettings.player4.joystick.controller.name);
                        }

                    }

                    if (controllerSettings.player5.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer5ComboBox.Items.Contains(controllerSettings.player5.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer5ComboBox.Items.Add(controllerSettings.player5.joystick.controller.name);
                        }

                    }

                    if (controllerSettings.player6.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer6ComboBox.Items.Contains(controllerSettings.player6.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer6ComboBox.Items.Add(controllerSettings.player6.joystick.controller.name);
                        }
                    }

                    // Restores each player's saved selection through
                    // convertMameNullControllerToDisabled; this runs after the add-back step, so
                    // the saved name is already among the items.
                    MameAutoConfigJoystickPlayer1ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player1.joystick.controller.name);
                    MameAutoConfigJoystickPlayer2ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player2.joystick.controller.name);
                    MameAutoConfigJoystickPlayer3ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player3.joystick.controller.name);
                    MameAutoConfigJoystickPlayer4ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player4.joystick.controller.name);
                    MameAutoConfigJoystickPlayer5ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player5.joystick.controller.name);
                    MameAutoConfigJoystickPlayer6ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player6.joystick.controller.name);
                    


                    if (mappedDInputOrder != null)
                    {
                        // Both groupings are wrapped in one object, so the file holds the wireless
                        // and wired enumerations side by side.
                        XInputToDInputMapped xInputDInputMapping = new XInputToDInputMapped();
                        xInputDInputMapping.Wireless = xInputWirelessPlayerEnumeration;
                        xInputDInputMapping.Wired = xInputWiredPlayerEnumeration;
                        // This path under the roaming ApplicationData folder points at the same
                        // file the reset handler deletes.
                        string joysticksPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BranoLix\\Controllers\\Joysticks\\";
                        try
                        {
                            string fileName = joysticksPath + "xinputdinputmapped.xml";
                            // Controllers and then Controllers\Joysticks are created under
                            // appDataPath in that order, because the StreamWriter below cannot
                            // create missing folders.
                            if (!System.IO.Directory.Exists(appDataPath + "Controllers"))
                            {
                                System.IO.Directory.CreateDirectory(appDataPath + "Controllers");
                            }
                            if (!System.IO.Directory.Exists(appDataPath + "Controllers\\Joysticks"))
                            {
                                System.IO.Directory.CreateDirectory(appDataPath + "Controllers\\Joysticks");
                            }
                            // Opening the StreamWriter with only a path overwrites any existing
                            // file, so each mapping run fully replaces the previous one.
                            System.IO.StreamWriter xInputDInputMappingFXWriter = new System.IO.StreamWriter(fileName);
                            System.Xml.Serialization.XmlSerializer xInputDInputMappingXmlSerializer = new System.Xml.Serialization.XmlSerializer(
                                typeof(XInputToDInputMapped));
                            xInputDInputMappingXmlSerializer.Serialize(xInputDInputMappingFXWriter, xInputDInputMapping);

                            // Closing the writer flushes the XML to disk. An IO or serialization
                            // failure lands in the empty catch, so the refreshed lists stay on
                            // screen even when nothing was saved.
                            xInputDInputMappingFXWriter.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }




            }
            catch (Exception)
            {
            }

        }

        //OK,so new plan.
        //I need to control this to many seems like puzzles of the worlds shapes.
        //and direct input order
        private List<int> adjustDInputPlayerEnumeration(XInputPlayerEnumeration xInputPlayerEnumeration,
                                                        List<DeviceXInput> foundXInputMappedDInputDevices,
                                                        List<DeviceXInput> xInputDevicesOrderedByPlayer,
                                                        int allMappedDevicesCount)
        {
            // Renumbers a stored DirectInput enumeration to fit the devices found now. Player
            // slots that no connected XInput device holds are filled in, and the stored numbers
            // for the remaining positions are kept. Those numbers are then compacted to 1 through
            // the found-device count in their original relative order. The result is empty when
            // the stored list is shorter than the found list or the inner checks fail, and any
            // exception returns whatever partial list was built.
            List<int> retvalDinputPlayerEnumeration = new List<int>();
            try
            {
                //sanity check.. yea i mean sanity check.
                if (xInputPlayerEnumeration.dInputPlayerEnumeration.Count >=
                    foundXInputMappedDInputDevices.Count)
                {
                    //devlare the Lists tha are for sorting here.
                    List<int> mappedDevicesDEnumerationList = new List<int>();//how it was enunerated.
                    List<int> origDeviceOrder = new List<int>();
                    List<int> foundPlayerslist = new List<int>();
                    List<int> allPossiblePlayerSlotsList = new List<int>();
                    List<int> adjustedAllDevicesDinputEnumerations = new List<int>();
                    //now for the integers used to do the sorting.
                    int allConnectedDevicesCount = 0;
                    // Unpopulated slots are stored entries with no found device behind them; for
                    // example, 3 stored numbers and 2 found devices leave 1.
                    int currentPlayerEnumerationsCount = xInputPlayerEnumeration.dInputPlayerEnumeration.Count;
                    int currentMappedDevicesCount = foundXInputMappedDInputDevices.Count;
                    int currentUnpopulatedPlayerSlots = currentPlayerEnumerationsCount - currentMappedDevicesCount;

                    //sanity check
                    // also that there hwas a valid playlist and at least one device
                    if (xInputPlayerEnumeration.XInputName != null &&
                        foundXInputMappedDInputDevices.Count > 0 &&
                        xInputPlayerEnumeration.dInputPlayerEnumeration != null &&
                        currentPlayerEnumerationsCount > 0)
                    {
                        bool isWireless = foundXInputMappedDInputDevices[0].xInputWireless;
                        //need the revised dev order
                        //devicesOrderedByStock are those detected, but may not be at the right player/
                        //fact is none will be on the right xinput start slot.

                        List<int> playerStartx = new List<int>();
                        // Collects the player numbers already held by connected XInput devices.
                        // Any of 1 to 4 missing from it becomes a free slot below, with 2 and 3
                        // counted only once allMappedDevicesCount reaches them and 4 only when it
                        // is exactly 4.
                        foreach (DeviceXInput deviceXInput in xInputDevicesOrderedByPlayer)
                        {
                            playerStartx.Add(deviceXInput.xInputPlayer);
                        }

                        //hard reset of missing xinput device player slots.
                        if (!playerStartx.Contains(1))
                        {
                            allPossiblePlayerSlotsList.Add(1);
                        }

                        if (!playerStartx.Contains(2) &&
                            allMappedDevicesCount >= 2)
                        {
                            allPossiblePlayerSlotsList.Add(2);
                        }

                        if (!playerStartx.Contains(3) &&
                            allMappedDevicesCount >= 3)
                        {
                            allPossiblePlayerSlotsList.Add(3);
                        }


                        if (!playerStartx.Contains(4) &&
                            allMappedDevicesCount == 4)
                        {
                            allPossiblePlayerSlotsList.Add(4);
                        }


                        //for integer control to tell when someone switched
                        foreach (DeviceXInput foundXInputMappedDInputDevice in foundXInputMappedDInputDevices)
                        {
                            // Each found device adds its XInput player number, and
                            // allConnectedDevicesCount ends equal to the number of found devices.
                            foundPlayerslist.Add(foundXInputMappedDInputDevice.xInputPlayer);
                            adjustedAllDevicesDinputEnumerations.Add(foundXInputMappedDInputDevice.xInputPlayer);
                            allConnectedDevicesCount++;
                        }


                        //fill out the unused player slots onto the unoccupied slot list.
                        int countx = 0;
                        // Free slots are appended in order until the list is as long as the stored
                        // enumeration. This reads allPossiblePlayerSlotsList by index, so it needs
                        // at least as many free slots as there are unpopulated positions.
                        if (currentUnpopulatedPlayerSlots > 0)
                        {
                            while (adjustedAllDevicesDinputEnumerations.Count < currentPlayerEnumerationsCount)
                            {
                                adjustedAllDevicesDinputEnumerations.Add(allPossiblePlayerSlotsList[countx]);
                                countx++;
                            }
                        }
                        //sort it once just to make sure.
                        adjustedAllDevicesDinputEnumerations.Sort();
                        //the first loop has to see if the device
                        //was in the proper slot to start
                        //I num it 1 to allConnectedDevices count  for the second loop.
                        //the assumption here is the number wasis adde dafter they are sorted by the order of
                        //enumeration and found xinput controller Slots.
                        for (int i = 0; i < adjustedAllDevicesDinputEnumerations.Count; i++)
                        {
                            //we want to exclude the start slots, became we know they are there
                            //IMPORTANT: the correct dput enumerations to use 
                            //are the ones that were not left in the proper slot.
                            if (!allPossiblePlayerSlotsList.Contains(adjustedAllDevicesDinputEnumerations[i]))
                            {
                                //IMPORTANT: the correct dput enumerations to use 
                                //are the ones that were not left in the proper slot.
                                mappedDevicesDEnumerationList.Add(xInputPlayerEnumeration.dInputPlayerEnumeration[i]);
                            }

                        }


                        //now we fill a list with 1 - max players.
                        List<int> playerOrderListInt = new List<int>();

                        // Worked example: stored [4, 2, 5], found players 2 and 3,
                        // allMappedDevicesCount 3. Slot 1 is free, so the slot list becomes [2, 3,
                        // 1], sorted to [1, 2, 3]. The filter drops index 0, which holds the free
                        // slot, and keeps the stored numbers at indexes 1 and 2, giving [2, 5].
                        // This target list is then [1, 2].
                        for (int i = 0; i < allConnectedDevicesCount; i++)
                        {
                            playerOrderListInt.Add(i + 1);
                        }

                        // so this will master our sorted array what way to sort low to high.
                        IEnumerable<int> enumerations = mappedDevicesDEnumerationList.OrderBy(v => v);
                        // origDeviceOrder holds the kept numbers sorted ascending and pairs with
                        // the targets 1 to n index by index; in the example [2, 5] pairs with [1,
                        // 2].
                        origDeviceOrder = enumerations.ToList<int>();



                        //addt he orginal enumerations of those devices that did not move, this goes in our new array.
                        foreach (int origDeviceStaySlotNumber in mappedDevicesDEnumerationList)
                        {
                            //create the list
                            retvalDinputPlayerEnumeration.Add(origDeviceStaySlotNumber);
                        }


                        //now for our new array of ints to seed this new array, we replace the devices enumerated
                        //with their new player placements.
                        for (int i = 0; i < allConnectedDevicesCount; i++)
                        {
                            //get the position of original
                            if (origDeviceOrder[i] != playerOrderListInt[i])
                            {
                                //get the player number to *replace
                                int idxDevice = retvalDinputPlayerEnumeration.IndexOf(origDeviceOrder[i]);
                                // Each kept number that differs from its target is found in the
                                // result by value and overwritten: [2, 5] becomes [1, 5] and then
                                // [1, 2]. Finding by value relies on the kept numbers being
                                // distinct.
                                retvalDinputPlayerEnumeration[idxDevice] = playerOrderListInt[i];
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Holds the renumbered list, or an empty or partial list when a check failed or an
            // exception was caught.
            return retvalDinputPlayerEnumeration;
        }

        /// <summary>
        /// Updates the XInput player panels, marshalling the call to the UI thread when needed.
        /// </summary>
        public void xInputPollDelegateCall(Image XIputPlayerOnePanelBackGround,
            Image XIputPlayerTwoPanelBackGround, Image XIputPlayerThreePanelBackGround,
            Image XIputPlayerFourPanelBackGround,
            Color XIputPlayerOnePanelBackColor, Color XIputPlayerTwoPanelBackColor,
            Color XIputPlayerThreePanelBackColor,
            Color XIputPlayerFourPanelBackColor)
        {
            // Called off the UI thread, the method wraps itself in xInputPollDelegate and calls
            // Invoke on XIputPlayerOnePanel, which waits for the UI thread to run it. It then
            // returns, so the assignments below only ever run on the UI thread.
            if (this.XIputPlayerOnePanel.InvokeRequired || this.xInputControllerNamePlayerOneLabel.InvokeRequired)
            {
                try
                {
                    this.XIputPlayerOnePanel.Invoke(new xInputPollDelegate(xInputPollDelegateCall), XIputPlayerOnePanelBackGround, XIputPlayerTwoPanelBackGround, XIputPlayerThreePanelBackGround, XIputPlayerFourPanelBackGround, XIputPlayerOnePanelBackColor, XIputPlayerTwoPanelBackColor, XIputPlayerThreePanelBackColor, XIputPlayerFourPanelBackColor);
                    return;
                }
                catch (System.InvalidOperationException invalidOperationException)
                {
                    //I eat this, I can wait for the button three second sounds to not play 
                    //after deconstructing the form.
                    return;
                }
            }
            // Applies the four background images and four colours; player N's image and colour
            // both go to panel N.
            this.XIputPlayerOnePanel.BackgroundImage = XIputPlayerOnePanelBackGround;
            this.XIputPlayerTwoPanel.BackgroundImage = XIputPlayerTwoPanelBackGround;
            this.XIputPlayerThreePanel.BackgroundImage = XIputPlayerThreePanelBackGround;
            this.XIputPlayerFourPanel.BackgroundImage = XIputPlayerFourPanelBackGround;
            this.XIputPlayerOnePanel.BackColor = XIputPlayerOnePanelBackColor;
            this.XIputPlayerTwoPanel.BackColor = XIputPlayerTwoPanelBackColor;
            this.XIputPlayerThreePanel.BackColor = XIputPlayerThreePanelBackColor;
            this.XIputPlayerFourPanel.BackColor = XIputPlayerFourPanelBackColor;

        }

        /// <summary>
        /// Handles the click event reset of all contollers.  Assumes that
        /// they reset windows controller ordering of the USB ids from startup.
        /// and deletes the serialized settings
        /// settings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XInputResetControllersButton_Click(object sender, EventArgs e)
        {
            // Builds the same ApplicationData path the map-all handler writes to; nothing happens
            // unless that file exists and the user answers Yes.
            string appDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BranoLix\\Controllers\\Joysticks\\";
            string xinputdInputPropertiesFile = appDataPath + "xinputdinputmapped.xml";
            if (System.IO.File.Exists(xinputdInputPropertiesFile))
            {
                if (System.Windows.Forms.MessageBox.Show("Are you sure you want to reset you mapping?", "Reset You Mapping?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // After the file is deleted, both groupings are emptied and the player-ordered
                    // XInput list is set to null. A later map-all run then pairs no devices until
                    // that list is filled again.
                    System.IO.File.Delete(xinputdInputPropertiesFile);
                    xInputWirelessPlayerEnumeration = new XInputPlayerEnumeration();
                    xInputWiredPlayerEnumeration = new XInputPlayerEnumeration();
                    xInputDevicesOrderedByPlayer = null;
                    //redo the joystick enumergation pickup of found devices
                    joystickEnumerations = getJoystickEnumeration();

                    // From here the controls are rebuilt exactly as in the map-all handler:
                    // "Disabled" first, then non-light-gun device names, then the sorted distinct
                    // XInput player names.
                    JoystickEnumerationListBox.Items.Clear();
                    MameAutoConfigJoystickPlayer1ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer1ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickPlayer2ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer2ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickPlayer3ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer3ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickPlayer4ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer4ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickPlayer5ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer5ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickPlayer6ComboBox.Items.Clear();
                    MameAutoConfigJoystickPlayer6ComboBox.Items.Add("Disabled");
                    MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Clear();
                    MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Add("Disabled");

                    // The list box shows the combined name when present, otherwise the device
                    // name.
                    foreach (DeviceEnumeration deviceEnumeration in joystickEnumerations)
                    {
                        if (deviceEnumeration.deviceCombinedName != null)
                        {
                            JoystickEnumerationListBox.Items.Add(deviceEnumeration.deviceCombinedName);
                        }
                        else
                        {
                            JoystickEnumerationListBox.Items.Add(deviceEnumeration.deviceName);
                        }

                        // Light guns stay in the list box but out of the joystick combo boxes.
                        if (!deviceEnumeration.deviceName.Contains("Light Gun"))
                        {
                            MameAutoConfigJoystickPlayer1ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickPlayer2ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickPlayer3ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickPlayer4ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickPlayer5ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickPlayer6ComboBox.Items.Add(deviceEnumeration.deviceName);
                            MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Add(deviceEnumeration.deviceName);
                        }

                    }

                    //get the xinput devices
                    //get the destinct items for the dropdowns
                    List<string> xinputPlayerNames = new List<string>();
                    // Collects each distinct XInput player name once, sorted, for every combo box.
                    foreach (DeviceEnumeration deviceEnumeration in joystickEnumerations)
                    {
                        if (!deviceEnumeration.deviceName.Contains("Light Gun") &&
                            deviceEnumeration.deviceXInputPlayerName != null &&
                            !xinputPlayerNames.Contains(deviceEnumeration.deviceXInputPlayerName))
                        {
                            xinputPlayerNames.Add(deviceEnumeration.deviceXInputPlayerName);
                        }
                    }
                    xinputPlayerNames.Sort();

                    foreach (string xinputPlayerName in xinputPlayerNames)
                    {
                        MameAutoConfigJoystickPlayer1ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickPlayer2ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickPlayer3ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickPlayer4ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickPlayer5ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickPlayer6ComboBox.Items.Add(xinputPlayerName);
                        MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Add(xinputPlayerName);
                    }



                    // Saved names missing from the fresh list are added back so the selection
                    // below can find them.
                    if (controllerSettings.player1.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer1ComboBox.Items.Contains(controllerSettings.player1.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer1ComboBox.Items.Add(controllerSettings.player1.joystick.controller.name);
                        }

                    }

                    if (controllerSettings.player2.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer2ComboBox.Items.Contains(controllerSettings.player2.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer2ComboBox.Items.Add(controllerSettings.player2.joystick.controller.name);
                        }

                    }

                    if (controllerSettings.player3.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer3ComboBox.Items.Contains(controllerSettings.player3.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer3ComboBox.Items.Add(controllerSettings.player3.joystick.controller.name);
                        }
                    }


                    if (controllerSettings.player4.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer4ComboBox.Items.Contains(controllerSettings.player4.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer4ComboBox.Items.Add(controllerSettings.player4.joystick.controller.name);
                        }

                    }

                    if (controllerSettings.player5.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer5ComboBox.Items.Contains(controllerSettings.player5.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer5ComboBox.Items.Add(controllerSettings.player5.joystick.controller.name);
                        }

                    }

                    if (controllerSettings.player6.joystick.controller.name != null)
                    {
                        if (!MameAutoConfigJoystickPlayer6ComboBox.Items.Contains(controllerSettings.player6.joystick.controller.name))
                        {
                            MameAutoConfigJoystickPlayer6ComboBox.Items.Add(controllerSettings.player6.joystick.controller.name);
                        }
                    }

                    // Restores each player's saved selection after the items are in place.
                    MameAutoConfigJoystickPlayer1ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player1.joystick.controller.name);
                    MameAutoConfigJoystickPlayer2ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player2.joystick.controller.name);
                    MameAutoConfigJoystickPlayer3ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player3.joystick.controller.name);
                    MameAutoConfigJoystickPlayer4ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player4.joystick.controller.name);
                    MameAutoConfigJoystickPlayer5ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player5.joystick.controller.name);
                    MameAutoConfigJoystickPlayer6ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player6.joystick.controller.name);
                    

                }
            }
        }
        #endregion xinput methods
    }
}
