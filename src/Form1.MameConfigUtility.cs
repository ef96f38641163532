/*
 * Loads the MAME controller settings from an XML file under the application data folder into the
 * shared controllerSettings object. It writes a default file first if none exists, then reads the
 * file back, logs the assigned controller names and refreshes the UI.
 * initializeMameControllerSettings builds any missing nested objects so that later code can reach
 * into them without hitting nulls. The three converters translate between null or empty values and
 * the "--------" and "Disabled" placeholders, and "--------" round-trips through the two button
 * converters as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
//---------------------------------------------------
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Management;
using System.Security.Principal;
using Microsoft.VisualBasic;
using Microsoft.DirectX.DirectInput;


namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Steps run in order under lockThisControllersettingsLoadSave: build a complete object,
        /// make sure the file exists, deserialize it, log controller names, then update the UI.
        /// </summary>
        private void loadMameControllerSettings()
        {
            //this function loads the mame controller settings from the settings folder

            lock (lockThisControllersettingsLoadSave)
            {
                // Runs first so that controllerSettings is complete before the defaults loader and
                // the save step touch it, and so that a failed deserialization still leaves a
                // usable object in place.
                initializeMameControllerSettings();

                // appDataPath is joined without a separator, so it needs a trailing backslash for
                // the file to land inside that folder.
                string fileName = appDataPath + @"Mame\AutoConfigUtility\controllersettings.xml";

                // Filled by the logging block below and passed to addDebugLogs; it stays empty if
                // the first log line throws.
                List<string> logInformation = new List<string>();

                //if the settings file doesn't exist, then create it with default settings
                if (File.Exists(fileName) == false)
                {
                    // check if folders exist, create them if they don't
                    if (Directory.Exists(appDataPath + "Mame") == false)
                    {
                        // The folders are created before saving so that the default file has a
                        // directory to be written into.
                        Directory.CreateDirectory(appDataPath + "Mame");
                    }

                    // check if folders exist, create them if they don't
                    if (Directory.Exists(appDataPath + @"Mame\AutoConfigUtility") == false)
                    {
                        Directory.CreateDirectory(appDataPath + @"Mame\AutoConfigUtility");
                    }

                    // The defaults fill the in-memory object that initializeMameControllerSettings
                    // has already completed, and the save then writes it to fileName.
                    loadMameControllerSettingsDefaults();
                    addDebugLogs("Load Default Mame Controller Settings", null);
                    saveMameControllerSettings(true);
                }

                //if the settings file exists, then load the settings from it
                if (File.Exists(fileName) == true)
                {
                    // Create a serializer 
                    XmlSerializer serializer = new XmlSerializer(typeof(MameAutoConfigUtility.CONTROLLER_SETTINGS));
                    // Both handlers are empty, so unknown elements and attributes in the file are
                    // skipped without any effect.
                    serializer.UnknownNode += new XmlNodeEventHandler(serializer_UnknownNode);
                    serializer.UnknownAttribute += new XmlAttributeEventHandler(serializer_UnknownAttribute);
                    // A FileStream is needed to read the XML document.
                    try
                    {
                        // Any exception here, such as a missing, locked or malformed file, is
                        // swallowed, and controllerSettings keeps the object built before this
                        // step.
                        FileStream fs = new FileStream(fileName, FileMode.Open);
                        // The deserialized object replaces the one built by
                        // initializeMameControllerSettings. Members that the XML lacks therefore
                        // come from the types' own constructors rather than from that method,
                        // because it is not run again.
                        controllerSettings = (MameAutoConfigUtility.CONTROLLER_SETTINGS)serializer.Deserialize(fs);
                        fs.Close();
                    }
                    catch (Exception) { }

                    // Only players 1 to 3 have trackball and spinner entries, matching what
                    // initializeMameControllerSettings builds. If any nested member is null, the
                    // exception stops the list at that point, and the entries gathered so far are
                    // still logged.
                    try
                    {
                        logInformation.Add("Player 1 Trackball Controller: " + controllerSettings.player1.trackball.controller.name);
                        logInformation.Add("Player 2 Trackball Controller: " + controllerSettings.player2.trackball.controller.name);
                        logInformation.Add("Player 3 Trackball Controller: " + controllerSettings.player3.trackball.controller.name);
                        logInformation.Add("Player 1 Spinner Controller: " + controllerSettings.player1.spinner.controller.name);
                        logInformation.Add("Player 2 Spinner Controller: " + controllerSettings.player2.spinner.controller.name);
                        logInformation.Add("Player 3 Spinner Controller: " + controllerSettings.player3.spinner.controller.name);
                        logInformation.Add("Player 1 Joystick Controller: " + controllerSettings.player1.joystick.controller.name);
                        logInformation.Add("Player 2 Joystick Controller: " + controllerSettings.player2.joystick.controller.name);
                        logInformation.Add("Player 3 Joystick Controller: " + controllerSettings.player3.joystick.controller.name);
                        logInformation.Add("Player 4 Joystick Controller: " + controllerSettings.player4.joystick.controller.name);
                        logInformation.Add("Player 5 Joystick Controller: " + controllerSettings.player5.joystick.controller.name);
                        logInformation.Add("Player 6 Joystick Controller: " + controllerSettings.player6.joystick.controller.name);
                    }
                    catch (Exception) { }

                    addDebugLogs("Load Mame Controller Settings Method", logInformation);
                    // Runs last, once controllerSettings holds its final loaded value.
                    setMameControllerSettingsUi();
                }
            } // end lock
        } // end loadSettings

        /// <summary>
        /// Left empty, so unknown XML nodes are ignored.
        /// </summary>
        private void serializer_UnknownNode(object sender, XmlNodeEventArgs e)
        {
        }

        /// <summary>
        /// Left empty, so unknown XML attributes are ignored.
        /// </summary>
        private void serializer_UnknownAttribute(object sender, XmlAttributeEventArgs e)
        {
        }

        /// <summary>
        /// Creates only the parts that are null and leaves existing values untouched. Parents are
        /// checked before children because each later check dereferences the object created above
        /// it: players first, then their devices, then the devices' controllers, then the advanced
        /// groups.
        /// </summary>
        private void initializeMameControllerSettings()
        {

            if (controllerSettings == null)
            {
                controllerSettings = new MameAutoConfigUtility.CONTROLLER_SETTINGS();
            }

            // fill in missing data previous to any manipulation to avoid index out of bounds exceptions
            if (controllerSettings.player1 == null)
            {
                // All six players are created before any device check, since the device checks
                // read player1 through player6.
                controllerSettings.player1 = new MameAutoConfigUtility.Player();
            }

            if (controllerSettings.player2 == null)
            {
                controllerSettings.player2 = new MameAutoConfigUtility.Player();
            }

            if (controllerSettings.player3 == null)
            {
                controllerSettings.player3 = new MameAutoConfigUtility.Player();
            }

            if (controllerSettings.player4 == null)
            {
                controllerSettings.player4 = new MameAutoConfigUtility.Player();
            }

            if (controllerSettings.player5 == null)
            {
                controllerSettings.player5 = new MameAutoConfigUtility.Player();
            }

            if (controllerSettings.player6 == null)
            {
                controllerSettings.player6 = new MameAutoConfigUtility.Player();
            }

            // Players 1 to 3 each get a keyboard, joystick, gun, trackball and spinner.
            if (controllerSettings.player1.keyboard == null)
            {
                controllerSettings.player1.keyboard = new MameAutoConfigUtility.Keyboard();
            }

            if (controllerSettings.player1.joystick == null)
            {
                controllerSettings.player1.joystick = new MameAutoConfigUtility.Joystick();
            }

            if (controllerSettings.player1.gun == null)
            {
                controllerSettings.player1.gun = new MameAutoConfigUtility.Gun();
            }

            if (controllerSettings.player1.trackball == null)
            {
                controllerSettings.player1.trackball = new MameAutoConfigUtility.Trackball();
            }

            if (controllerSettings.player1.spinner == null)
            {
                controllerSettings.player1.spinner = new MameAutoConfigUtility.Spinner();
            }

            if (controllerSettings.player2.keyboard == null)
            {
                controllerSettings.player2.keyboard = new MameAutoConfigUtility.Keyboard();
            }

            if (controllerSettings.player2.joystick == null)
            {
                controllerSettings.player2.joystick = new MameAutoConfigUtility.Joystick();
            }

            if (controllerSettings.player2.gun == null)
            {
                controllerSettings.player2.gun = new MameAutoConfigUtility.Gun();
            }

            if (controllerSettings.player2.trackball == null)
            {
                controllerSettings.player2.trackball = new MameAutoConfigUtility.Trackball();
            }

            if (controllerSettings.player2.spinner == null)
            {
                controllerSettings.player2.spinner = new MameAutoConfigUtility.Spinner();
            }

            if (controllerSettings.player3.keyboard == null)
            {
                controllerSettings.player3.keyboard = new MameAutoConfigUtility.Keyboard();
            }

            if (controllerSettings.player3.joystick == null)
            {
                controllerSettings.player3.joystick = new MameAutoConfigUtility.Joystick();
            }

            if (controllerSettings.player3.gun == null)
            {
                controllerSettings.player3.gun = new MameAutoConfigUtility.Gun();
            }

            if (controllerSettings.player3.trackball == null)
            {
                controllerSettings.player3.trackball = new MameAutoConfigUtility.Trackball();
            }

            if (controllerSettings.player3.spinner == null)
            {
                controllerSettings.player3.spinner = new MameAutoConfigUtility.Spinner();
            }

            // Players 4 to 6 get only a keyboard and a joystick, and their gun, trackball and
            // spinner are not touched here.
            if (controllerSettings.player4.keyboard == null)
            {
                controllerSettings.player4.keyboard = new MameAutoConfigUtility.Keyboard();
            }

            if (controllerSettings.player4.joystick == null)
            {
                controllerSettings.player4.joystick = new MameAutoConfigUtility.Joystick();
            }

            if (controllerSettings.player5.keyboard == null)
            {
                controllerSettings.player5.keyboard = new MameAutoConfigUtility.Keyboard();
            }

            if (controllerSettings.player5.joystick == null)
            {
                controllerSettings.player5.joystick = new MameAutoConfigUtility.Joystick();
            }

            if (controllerSettings.player6.keyboard == null)
            {
                controllerSettings.player6.keyboard = new MameAutoConfigUtility.Keyboard();
            }

            if (controllerSettings.player6.joystick == null)
            {
                controllerSettings.player6.joystick = new MameAutoConfigUtility.Joystick();
            }

            // Joystick controllers are created for all six players. This relies on every joystick
            // having been ensured above.
            if (controllerSettings.player1.joystick.controller == null)
            {
                controllerSettings.player1.joystick.controller = new MameAutoConfigUtility.Controller();
            }

            if (controllerSettings.player2.joystick.controller == null)
            {
                controllerSettings.player2.joystick.controller = new MameAutoConfigUtility.Controller();
            }

            if (controllerSettings.player3.joystick.controller == null)
            {
                controllerSettings.player3.joystick.controller = new MameAutoConfigUtility.Controller();
            }

            if (controllerSettings.player4.joystick.controller == null)
            {
                controllerSettings.player4.joystick.controller = new MameAutoConfigUtility.Controller();
            }

            if (controllerSettings.player5.joystick.controller == null)
            {
                controllerSettings.player5.joystick.controller = new MameAutoConfigUtility.Controller();
            }

            if (controllerSettings.player6.joystick.controller == null)
            {
                controllerSettings.player6.joystick.controller = new MameAutoConfigUtility.Controller();
            }

            // Trackball and spinner controllers exist only for players 1 to 3, and no gun receives
            // a controller here.
            if (controllerSettings.player1.trackball.controller == null)
            {
                controllerSettings.player1.trackball.controller = new MameAutoConfigUtility.Controller();
            }

            if (controllerSettings.player2.trackball.controller == null)
            {
                controllerSettings.player2.trackball.controller = new MameAutoConfigUtility.Controller();
            }

            if (controllerSettings.player3.trackball.controller == null)
            {
                controllerSettings.player3.trackball.controller = new MameAutoConfigUtility.Controller();
            }

            if (controllerSettings.player1.spinner.controller == null)
            {
                controllerSettings.player1.spinner.controller = new MameAutoConfigUtility.Controller();
            }

            if (controllerSettings.player2.spinner.controller == null)
            {
                controllerSettings.player2.spinner.controller = new MameAutoConfigUtility.Controller();
            }

            if (controllerSettings.player3.spinner.controller == null)
            {
                controllerSettings.player3.spinner.controller = new MameAutoConfigUtility.Controller();
            }


            // advanced must exist before its analog and digital groups, and those groups must
            // exist before their Directional members.
            if (controllerSettings.advanced == null)
            {
                controllerSettings.advanced = new MameAutoConfigUtility.Advanced();
            }

            if (controllerSettings.advanced.analog == null)
            {
                controllerSettings.advanced.analog = new MameAutoConfigUtility.Analog();
            }

            if (controllerSettings.advanced.digital == null)
            {
                controllerSettings.advanced.digital = new MameAutoConfigUtility.Digital();
            }

            // All four analog groups (lightGuns, trackballs, spinners, joysticks) use the same
            // Directional type.
            if (controllerSettings.advanced.analog.lightGuns == null)
            {
                controllerSettings.advanced.analog.lightGuns = new MameAutoConfigUtility.Directional();
            }

            if (controllerSettings.advanced.analog.trackballs == null)
            {
                controllerSettings.advanced.analog.trackballs = new MameAutoConfigUtility.Directional();
            }

            if (controllerSettings.advanced.analog.spinners == null)
            {
                controllerSettings.advanced.analog.spinners = new MameAutoConfigUtility.Directional();
            }

            if (controllerSettings.advanced.analog.joysticks == null)
            {
                controllerSettings.advanced.analog.joysticks = new MameAutoConfigUtility.Directional();
            }


            // The two digital groups, keyboards and joysticks, also use Directional.
            if (controllerSettings.advanced.digital.keyboards == null)
            {
                controllerSettings.advanced.digital.keyboards = new MameAutoConfigUtility.Directional();
            }

            if (controllerSettings.advanced.digital.joysticks == null)
            {
                controllerSettings.advanced.digital.joysticks = new MameAutoConfigUtility.Directional();
            }
        }


        /// <summary>
        /// Maps an unset button to the dash placeholder. For example, null gives "--------", ""
        /// gives "--------", and "Button 3" comes back unchanged. Whitespace-only text is not
        /// converted.
        /// </summary>
        private string convertMameButtonNullToDashes(string buttonText)
        {
            // "--------" is listed here as well, so a value that already holds the placeholder is
            // returned as the same placeholder.
            if (buttonText == null || buttonText == "" || buttonText == "--------")
            {
                return "--------";
            }
            else
            {
                return buttonText;
            }
        }

        /// <summary>
        /// Inverse of convertMameButtonNullToDashes. It takes an object, so a non-string argument
        /// throws InvalidCastException from the cast. For example, "--------" and "" give null, and
        /// "Button 3" is returned as is.
        /// </summary>
        private string convertMameButtonDashesToNull(object buttonText)
        {
            // The null test comes first, so the casts are only reached for a non-null value.
            if (buttonText == null || (string)buttonText == "" || (string)buttonText == "--------")
            {
                return null;
            }
            else
            {
                return (string)buttonText;
            }
        }

        /// <summary>
        /// Returns "Disabled" for null or whitespace-only text. For example, "   " gives
        /// "Disabled".
        /// </summary>
        private string convertMameNullControllerToDisabled(object selectedControllerText)
        {
            // Trim is used only for the test. Non-blank text is returned with its spaces intact,
            // so " Pad 1 " stays " Pad 1 ".
            if (selectedControllerText == null || ((string)selectedControllerText).Trim() == "")
            {
                return "Disabled";
            }
            else
            {
                return (string)selectedControllerText;
            }
        }
    }
}
