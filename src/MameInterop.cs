/*
 * Connects the native Mame.dll output interface to recoil for players one to three. Initialize
 * passes four callbacks to init_mame, and each change of an output's state reaches
 * mame_updatestate as an id and an integer. The public start(romName) reads gameoutputs.xml and
 * the user's game settings. From them it fills per-player lists of "name:state" strings, power
 * levels and recoil modes, and starts the matching RealtimeReporting workers. UpdateThread builds
 * the same "name:state" form from each reported change and looks it up in those lists to fire,
 * start or stop recoil. The callbacks act only while foundGame is set, which start sets on a match
 * and stop clears; Dispose calls close_mame.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.DirectX.DirectInput;
using System.Reflection;


namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Fields are shared between start and stop and the background threads that mame_updatestate
    /// creates. Those threads read the per-player lists without a lock. OutputHash and tempText are
    /// each used as their own lock object.
    /// </summary>
    class MameInterop : IDisposable
    {
        /// <summary>
        /// Registers a client id, a name and four callbacks with the native library; Initialize
        /// discards the int result. Native code holds the delegates only as function pointers,
        /// which the garbage collector does not track, so they must stay reachable for as long as
        /// callbacks can arrive.
        /// </summary>
        [DllImport("Mame.dll", EntryPoint = "init_mame")]
        private static extern int init_mame(int clientid, string name,
                                            [MarshalAs(UnmanagedType.FunctionPtr)] MAME_START start,
                                            [MarshalAs(UnmanagedType.FunctionPtr)] MAME_STOP stop,
                                            [MarshalAs(UnmanagedType.FunctionPtr)] MAME_COPYDATA copydata,
                                            [MarshalAs(UnmanagedType.FunctionPtr)] MAME_UPDATESTATE updatestate);

        /// <summary>
        /// Returns a pointer to a native ANSI string naming output id. UpdateThread reads it with
        /// Marshal.PtrToStringAnsi and caches the name in OutputHash, so each id is looked up at
        /// most once between two calls of start.
        /// </summary>
        [DllImport("Mame.dll", EntryPoint = "map_id_to_outname")]
        private static extern IntPtr map_id_to_outname(int id);

        /// <summary>
        /// Ends the native session; only Dispose calls it.
        /// </summary>
        [DllImport("Mame.dll", EntryPoint = "close_mame")]
        private static extern int close_mame();

        #region Delegates MAME Data interface DLL

        /// <summary>
        /// Holds only the most recently created worker thread. Each call of mame_updatestate
        /// replaces it, and nothing joins it or reads it later.
        /// </summary>
        private Thread updateThread;
        /// <summary>
        /// Signatures of the callbacks the native side invokes; each returns an int, and every
        /// handler in this class returns 1.
        /// </summary>
        private delegate int MAME_START();
        /// <summary>
        /// Keeping each delegate in a field ties its lifetime to this object. If it were only a
        /// local, it could be collected while native code still held its pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        private MAME_START start_ptr;

        private delegate int MAME_STOP();
        [MarshalAs(UnmanagedType.FunctionPtr)]
        private MAME_STOP stop_ptr;

        /// <summary>
        /// Receives an id and a pointer to an ANSI string; mame_copydata copies the text into a
        /// managed string before returning.
        /// </summary>
        private delegate int MAME_COPYDATA(int id, IntPtr name);
        [MarshalAs(UnmanagedType.FunctionPtr)]
        private MAME_COPYDATA copydata_ptr;

        /// <summary>
        /// Receives an output id and its new integer state; the name belonging to the id is fetched
        /// separately through map_id_to_outname.
        /// </summary>
        private delegate int MAME_UPDATESTATE(int id, int state);
        [MarshalAs(UnmanagedType.FunctionPtr)]
        private MAME_UPDATESTATE updatestate_ptr;

        #endregion Delegates MAME Data interface DLL

        /// <summary>
        /// UI controls handed to the first constructor. start and stop write Text, emulatorNameText
        /// and gameNameText directly, so those methods must run on the thread that created the
        /// controls. Worker threads write only tempText, which stop later copies into Text1.
        /// </summary>
        private TextBox Text1;
        private TextBox emulatorNameText;
        private TextBox gameNameText;
        private CheckBox detectMameCheckBox;
        private TextBox mameExeText;
        private TextBox mameConfigText;
        /// <summary>
        /// Both paths are joined to folder and file names without a separator, so each must already
        /// end with one. For example, appDataPath ending in a backslash gives appDataPath +
        /// "Mame\\GameHooks" as a proper subfolder.
        /// </summary>
        private string appDataPath;
        private string appDataGameHooksPath;
        /// <summary>
        /// Cache from output id to trimmed output name, filled the first time UpdateThread sees an
        /// id and emptied at each start. Locking on it keeps two workers that see a new id together
        /// from both calling Add, which Hashtable rejects for a duplicate key.
        /// </summary>
        private Hashtable OutputHash = new Hashtable();
        /// <summary>
        /// Log of reported values as lines of the form "[id] text", with room for 10000 characters
        /// reserved. Writers stop appending once it holds 9000 or more characters, and the buffer
        /// is its own lock. For example, id 3 on an output named Out1 with state 1 appends "[3]
        /// Out1:1".
        /// </summary>
        private StringBuilder tempText = new StringBuilder("", 10000);
        /// <summary>
        /// Game list deserialized from gameoutputs.xml in start; each game carries a name and the
        /// rom names it applies to.
        /// </summary>
        private Mame mameOutputs = new Mame();
        private Game lastGame;
        /// <summary>
        /// Gate for both data callbacks: set when start finds romName in gameoutputs.xml and
        /// cleared in stop. While it is false, reported data is neither logged nor acted on.
        /// </summary>
        private bool foundGame = false;
        private Dictionary<string, Output> uniqueGameOutputs = new Dictionary<string, Output>();
        private string lastRomName = "";

        private Form mainForm;
        private RealtimeReporting realtimeReporting;
        private MameGameSettings mameGameSettings;

        /// <summary>
        /// Per player, the "name:state" strings from TOGGLE entries. Each time UpdateThread sees
        /// one of them, it fires a single recoil pulse.
        /// </summary>
        private List<string> player_1_Toggle_OutputStates = new List<string>();
        private List<string> player_2_Toggle_OutputStates = new List<string>();
        private List<string> player_3_Toggle_OutputStates = new List<string>();

        /// <summary>
        /// Per player, the "name:state" strings that begin rate-based recoil, from START and
        /// DELAY_STOP entries. Each entry lines up by index with the Start_Rate and
        /// Rapid_Rate_Delay lists. start adds to all three together, and UpdateThread reads the
        /// rate and delay at the same index.
        /// </summary>
        private List<string> player_1_Start_OutputStates = new List<string>();
        private List<string> player_2_Start_OutputStates = new List<string>();
        private List<string> player_3_Start_OutputStates = new List<string>();

        /// <summary>
        /// The parsed first rate of each START or DELAY_STOP entry, at the index of its output
        /// string.
        /// </summary>
        private List<int> player_1_Start_Rate_OutputStates = new List<int>();
        private List<int> player_2_Start_Rate_OutputStates = new List<int>();
        private List<int> player_3_Start_Rate_OutputStates = new List<int>();

        /// <summary>
        /// Delay per Start entry: -1 for a plain START entry, which UpdateThread treats as no delay
        /// to set, or the parsed delay for DELAY_STOP. Example: START Out1:1 with rate 3, then
        /// DELAY_STOP Out2:1 with rate 5 and delay 200, give [Out1:1, Out2:1], [3, 5] and [-1,
        /// 200].
        /// </summary>
        private List<int> player_1_Rapid_Rate_Delay_OutputStates = new List<int>();
        private List<int> player_2_Rapid_Rate_Delay_OutputStates = new List<int>();
        private List<int> player_3_Rapid_Rate_Delay_OutputStates = new List<int>();

        /// <summary>
        /// Per player, the "name:state" strings from STOP entries; a match ends that player's
        /// rate-based recoil.
        /// </summary>
        private List<string> player_1_Stop_OutputStates = new List<string>();
        private List<string> player_2_Stop_OutputStates = new List<string>();
        private List<string> player_3_Stop_OutputStates = new List<string>();

        /// <summary>
        /// Set for a player once any of its DELAY_STOP entries loads. From then on every Start
        /// match for that player goes through the trigger-released check, plain START entries
        /// included.
        /// </summary>
        private bool player_1_Rapid_Rate_Delay_Enable = false;
        private bool player_2_Rapid_Rate_Delay_Enable = false;
        private bool player_3_Rapid_Rate_Delay_Enable = false;

        /// <summary>
        /// Trigger settings for players whose recoil comes from CONTROLS. start sets these to null
        /// and creates one only when such a setting is loaded.
        /// </summary>
        private ForceFeedbackRecoilProfileDTO player_1_Force_Feedback_Controls = new ForceFeedbackRecoilProfileDTO();
        private ForceFeedbackRecoilProfileDTO player_2_Force_Feedback_Controls = new ForceFeedbackRecoilProfileDTO();
        private ForceFeedbackRecoilProfileDTO player_3_Force_Feedback_Controls = new ForceFeedbackRecoilProfileDTO();

        /// <summary>
        /// Recoil power per player: the configured value minus one, capped at 127, and cast to byte
        /// when passed to recoil calls. Example: "100" stores 99 and "300" stores 127.
        /// </summary>
        private int player_1_power = 0;
        private int player_2_power = 0;
        private int player_3_power = 0;

        /// <summary>
        /// Recoil mode per player, sent to RealtimeReporting at the end of start. start assigns it
        /// only when a recoil source loads, and players left without force feedback are set to
        /// RecoilModes.controls there.
        /// </summary>
        private RecoilModes player_1_recoilMode;
        private RecoilModes player_2_recoilMode;
        private RecoilModes player_3_recoilMode;


        /// <summary>
        /// Gun button mapping per player, built from mameGameSettings.gunControls. Null means the
        /// player's entry is disabled or absent, and that null is passed to setNewSetting as it is.
        /// </summary>
        private ControlProfileDTO player_1_Gun_Controls = null;
        private ControlProfileDTO player_2_Gun_Controls = null;
        private ControlProfileDTO player_3_Gun_Controls = null;

        /// <summary>
        /// Set when start loads any recoil source for the player. Players still false at the end of
        /// start are returned to RecoilModes.controls and their recoil is restarted.
        /// </summary>
        private bool player_1_Force_Feedback_Enabled = false;
        private bool player_2_Force_Feedback_Enabled = false;
        private bool player_3_Force_Feedback_Enabled = false;

        /// <summary>
        /// Stores the UI controls, paths and settings objects without touching the native library,
        /// so Initialize must still be called to register the callbacks. start fetches
        /// mameGameSettings and realtimeReporting again from the form, replacing the objects given
        /// here.
        /// </summary>
        public MameInterop(Form mainForm, RealtimeReporting realtimeReporting, MameGameSettings mameGameSettings, string appDataPath, string appDataGameHooksPath, 
            TextBox mainText, TextBox emulatorName, TextBox gameName, CheckBox detectMame, TextBox mameExe, TextBox mameConfig)
        {
            this.mainForm = mainForm;
            this.Text1 = mainText;
            this.emulatorNameText = emulatorName;
            this.gameNameText = gameName;
            this.detectMameCheckBox = detectMame;
            this.mameExeText = mameExe;
            this.mameConfigText = mameConfig;
            this.appDataGameHooksPath = appDataGameHooksPath;
            this.appDataPath = appDataPath;
            this.realtimeReporting = realtimeReporting;
            this.mameGameSettings = mameGameSettings;
        }

        /// <summary>
        /// Registers with the native library at once. With this constructor the UI controls, paths
        /// and settings fields stay null, and start and stop read them.
        /// </summary>
        public MameInterop(int clientid, string name)
        {
            Initialize(clientid, name);

        }

        /// <summary>
        /// Wraps each handler in a delegate, keeps it in a field and passes all four to init_mame.
        /// The fields are assigned first, so init_mame never receives a null callback.
        /// </summary>
        public void Initialize(int clientid, string name)
        {
            //create storage for delegates
            start_ptr = new MAME_START(mame_start);
            stop_ptr = new MAME_STOP(mame_stop);
            copydata_ptr = new MAME_COPYDATA(mame_copydata);
            updatestate_ptr = new MAME_UPDATESTATE(mame_updatestate);

            init_mame(clientid, name, start_ptr, stop_ptr, copydata_ptr, updatestate_ptr);
        }

        #region MAME Data interface DLL Methods

        /// <summary>
        /// Native start notification; it does no work and reports success. Per-game setup is in the
        /// public start(romName).
        /// </summary>
        private int mame_start()
        {
            return 1;
        }
        
        /// <summary>
        /// Prepares recoil for a newly started rom in three stages. First it rebuilds the gun
        /// button mappings from gunControls. Then it loads gameoutputs.xml and the matching game's
        /// per-player recoil settings into the lists and workers. Finally it enables each player
        /// that has a recoil source or falls it back to controls mode. The first two stages each
        /// sit in a try with an empty catch, so a failure stops that stage and keeps what it had
        /// already set, while the final stage always runs. Always returns 1.
        /// </summary>
        public int start(String romName)
        {
            // Drops the id names cached for the previous game and empties the on-screen log; the
            // tempText buffer itself is kept.
            OutputHash.Clear();
            Text1.Text = "";

            // Reloads the settings from the main form on each start, so changes made since the
            // last game are used. mainForm must be a Form1, and this cast runs before any try.
            mameGameSettings = ((Form1)mainForm).getMameGameSettings();

            try
            {
                // Cleared first, so a player missing from gunControls.players ends up with no
                // mapping rather than one kept from the previous game.
                player_1_Gun_Controls = null;
                player_2_Gun_Controls = null;
                player_3_Gun_Controls = null;

                if (mameGameSettings.gunControls != null)
                {
                    // Entries are read in order, and a later entry for the same player replaces an
                    // earlier one. An entry whose player text is not one, two or three (in any
                    // case) stays Unset and matches no branch below.
                    foreach (GunControlsPlayers gunControlsPlayers in mameGameSettings.gunControls.players)
                    {
                        Players player = Players.Unset;

                        if (gunControlsPlayers.player.ToUpper().Equals("ONE"))
                        {
                            player = Players.One;
                        }
                        else if (gunControlsPlayers.player.ToUpper().Equals("TWO"))
                        {
                            player = Players.Two;
                        }
                        else if (gunControlsPlayers.player.ToUpper().Equals("THREE"))
                        {
                            player = Players.Three;
                        }

                        if (player.Equals(Players.One))
                        {
                            // Only the text true, in any case, enables the mapping; any other
                            // value sets it to null. A null field in an enabled entry throws on
                            // ToUpper and ends the whole loop through the catch, so later entries
                            // are not read.
                            if (gunControlsPlayers.enableSettings.ToUpper().Equals("TRUE"))
                            {
                                player_1_Gun_Controls = new ControlProfileDTO();
                                // Button names become indices 0 to 11 through
                                // getGunControlsIndexFromString, and unknown names map to 11.
                                player_1_Gun_Controls.OnscreenTrigger = getGunControlsIndexFromString(gunControlsPlayers.OnscreenTrigger);
                                player_1_Gun_Controls.OffscreenTrigger = getGunControlsIndexFromString(gunControlsPlayers.OffscreenTrigger);
                                player_1_Gun_Controls.OnscreenSmallButton = getGunControlsIndexFromString(gunControlsPlayers.OnscreenSmallButton);
                                player_1_Gun_Controls.OffscreenSmallButton = getGunControlsIndexFromString(gunControlsPlayers.OffscreenSmallButton);
                                player_1_Gun_Controls.OnscreenLargeButton = getGunControlsIndexFromString(gunControlsPlayers.OnscreenLargeButton);
                                player_1_Gun_Controls.OffscreenLargeButton = getGunControlsIndexFromString(gunControlsPlayers.OffscreenLargeButton);

                                // Tracking is 1 only for joystick, in any case; every other value,
                                // an empty string included, gives 0.
                                if (gunControlsPlayers.Tracking.ToUpper().Equals("JOYSTICK"))
                                {
                                    player_1_Gun_Controls.Tracking = 1;
                                }
                                else
                                {
                                    player_1_Gun_Controls.Tracking = 0;
                                }

                                // The CalDelay text becomes an index from 0 to 7 by its leading
                                // number.
                                player_1_Gun_Controls.CalDelay = getGunCalDelayIndexFromString(gunControlsPlayers.CalDelay);

                                // Each of the six calibration flags is true only for the text true
                                // in any case.
                                if (gunControlsPlayers.TriggerCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_1_Gun_Controls.TriggerCalOnscreen = true;
                                }
                                else
                                {
                                    player_1_Gun_Controls.TriggerCalOnscreen = false;
                                }

                                if (gunControlsPlayers.TriggerCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_1_Gun_Controls.TriggerCalOffscreen = true;
                                }
                                else
                                {
                                    player_1_Gun_Controls.TriggerCalOffscreen = false;
                                }

                                if (gunControlsPlayers.SmallButtonCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_1_Gun_Controls.SmallButtonCalOnscreen = true;
                                }
                                else
                                {
                                    player_1_Gun_Controls.SmallButtonCalOnscreen = false;
                                }

                                if (gunControlsPlayers.SmallButtonCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_1_Gun_Controls.SmallButtonCalOffscreen = true;
                                }
                                else
                                {
                                    player_1_Gun_Controls.SmallButtonCalOffscreen = false;
                                }

                                if (gunControlsPlayers.LargeButtonCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_1_Gun_Controls.LargeButtonCalOnscreen = true;
                                }
                                else
                                {
                                    player_1_Gun_Controls.LargeButtonCalOnscreen = false;
                                }

                                if (gunControlsPlayers.LargeButtonCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_1_Gun_Controls.LargeButtonCalOffscreen = true;
                                }
                                else
                                {
                                    player_1_Gun_Controls.LargeButtonCalOffscreen = false;
                                }
                            }
                            else
                            {
                                player_1_Gun_Controls = null;
                            }
                        }
                        else if (player.Equals(Players.Two))
                        {
                            // Same conversion as for player one, written to player_2_Gun_Controls.
                            if (gunControlsPlayers.enableSettings.ToUpper().Equals("TRUE"))
                            {
                                player_2_Gun_Controls = new ControlProfileDTO();
                                player_2_Gun_Controls.OnscreenTrigger = getGunControlsIndexFromString(gunControlsPlayers.OnscreenTrigger);
                                player_2_Gun_Controls.OffscreenTrigger = getGunControlsIndexFromString(gunControlsPlayers.OffscreenTrigger);
                                player_2_Gun_Controls.OnscreenSmallButton = getGunControlsIndexFromString(gunControlsPlayers.OnscreenSmallButton);
                                player_2_Gun_Controls.OffscreenSmallButton = getGunControlsIndexFromString(gunControlsPlayers.OffscreenSmallButton);
                                player_2_Gun_Controls.OnscreenLargeButton = getGunControlsIndexFromString(gunControlsPlayers.OnscreenLargeButton);
                                player_2_Gun_Controls.OffscreenLargeButton = getGunControlsIndexFromString(gunControlsPlayers.OffscreenLargeButton);

                                if (gunControlsPlayers.Tracking.ToUpper().Equals("JOYSTICK"))
                                {
                                    player_2_Gun_Controls.Tracking = 1;
                                }
                                else
                                {
                                    player_2_Gun_Controls.Tracking = 0;
                                }

                                player_2_Gun_Controls.CalDelay = getGunCalDelayIndexFromString(gunControlsPlayers.CalDelay);

                                if (gunControlsPlayers.TriggerCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_2_Gun_Controls.TriggerCalOnscreen = true;
                                }
                                else
                                {
                                    player_2_Gun_Controls.TriggerCalOnscreen = false;
                                }

                                if (gunControlsPlayers.TriggerCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_2_Gun_Controls.TriggerCalOffscreen = true;
                                }
                                else
                                {
                                    player_2_Gun_Controls.TriggerCalOffscreen = false;
                                }

                                if (gunControlsPlayers.SmallButtonCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_2_Gun_Controls.SmallButtonCalOnscreen = true;
                                }
                                else
                                {
                                    player_2_Gun_Controls.SmallButtonCalOnscreen = false;
                                }

                                if (gunControlsPlayers.SmallButtonCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_2_Gun_Controls.SmallButtonCalOffscreen = true;
                                }
                                else
                                {
                                    player_2_Gun_Controls.SmallButtonCalOffscreen = false;
                                }

                                if (gunControlsPlayers.LargeButtonCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_2_Gun_Controls.LargeButtonCalOnscreen = true;
                                }
                                else
                                {
                                    player_2_Gun_Controls.LargeButtonCalOnscreen = false;
                                }

                                if (gunControlsPlayers.LargeButtonCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_2_Gun_Controls.LargeButtonCalOffscreen = true;
                                }
                                else
                                {
                                    player_2_Gun_Controls.LargeButtonCalOffscreen = false;
                                }
                            }
                            else
                            {
                                player_2_Gun_Controls = null;
                            }
                        }
                        else if (player.Equals(Players.Three))
                        {
                            // Same conversion as for player one, written to player_3_Gun_Controls.
                            if (gunControlsPlayers.enableSettings.ToUpper().Equals("TRUE"))
                            {
                                player_3_Gun_Controls = new ControlProfileDTO();
                                player_3_Gun_Controls.OnscreenTrigger = getGunControlsIndexFromString(gunControlsPlayers.OnscreenTrigger);
                                player_3_Gun_Controls.OffscreenTrigger = getGunControlsIndexFromString(gunControlsPlayers.OffscreenTrigger);
                                player_3_Gun_Controls.OnscreenSmallButton = getGunControlsIndexFromString(gunControlsPlayers.OnscreenSmallButton);
                                player_3_Gun_Controls.OffscreenSmallButton = getGunControlsIndexFromString(gunControlsPlayers.OffscreenSmallButton);
                                player_3_Gun_Controls.OnscreenLargeButton = getGunControlsIndexFromString(gunControlsPlayers.OnscreenLargeButton);
                                player_3_Gun_Controls.OffscreenLargeButton = getGunControlsIndexFromString(gunControlsPlayers.OffscreenLargeButton);

                                if (gunControlsPlayers.Tracking.ToUpper().Equals("JOYSTICK"))
                                {
                                    player_3_Gun_Controls.Tracking = 1;
                                }
                                else
                                {
                                    player_3_Gun_Controls.Tracking = 0;
                                }

                                player_3_Gun_Controls.CalDelay = getGunCalDelayIndexFromString(gunControlsPlayers.CalDelay);

                                if (gunControlsPlayers.TriggerCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_3_Gun_Controls.TriggerCalOnscreen = true;
                                }
                                else
                                {
                                    player_3_Gun_Controls.TriggerCalOnscreen = false;
                                }

                                if (gunControlsPlayers.TriggerCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_3_Gun_Controls.TriggerCalOffscreen = true;
                                }
                                else
                                {
                                    player_3_Gun_Controls.TriggerCalOffscreen = false;
                                }

                                if (gunControlsPlayers.SmallButtonCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_3_Gun_Controls.SmallButtonCalOnscreen = true;
                                }
                                else
                                {
                                    player_3_Gun_Controls.SmallButtonCalOnscreen = false;
                                }

                                if (gunControlsPlayers.SmallButtonCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_3_Gun_Controls.SmallButtonCalOffscreen = true;
                                }
                                else
                                {
                                    player_3_Gun_Controls.SmallButtonCalOffscreen = false;
                                }

                                if (gunControlsPlayers.LargeButtonCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_3_Gun_Controls.LargeButtonCalOnscreen = true;
                                }
                                else
                                {
                                    player_3_Gun_Controls.LargeButtonCalOnscreen = false;
                                }

                                if (gunControlsPlayers.LargeButtonCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    player_3_Gun_Controls.LargeButtonCalOffscreen = true;
                                }
                                else
                                {
                                    player_3_Gun_Controls.LargeButtonCalOffscreen = false;
                                }
                            }
                            else
                            {
                                player_3_Gun_Controls = null;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }

            // Loads the game definitions and this game's per-player recoil settings. Any exception
            // skips the rest of this stage, but the enable and fallback steps after it still run.
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(mameOutputs.GetType());
                string path = appDataGameHooksPath + "gameoutputs.xml";

                // On first use the file is created from the copy embedded in the assembly. Because
                // it is written only when missing, later edits to the file on disk are kept across
                // runs.
                if (!File.Exists(path))
                {
                    // Creates Mame and Mame\\GameHooks under appDataPath when absent;
                    // CreateDirectory on an existing folder is not needed, so each is checked
                    // first.
                    if (!Directory.Exists(appDataPath + "Mame"))
                    {
                        Directory.CreateDirectory(appDataPath + "Mame");
                    }

                    if (!Directory.Exists(appDataPath + "Mame\\GameHooks"))
                    {
                        Directory.CreateDirectory(appDataPath + "Mame\\GameHooks");
                    }

                    // Copies the embedded resource to path one byte at a time, for s1.Length
                    // bytes. A missing resource gives a null stream, and a missing target
                    // directory makes the FileStream constructor throw. Either way control goes to
                    // the catch at the end of this stage.
                    using (Stream s1 = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("BranoLix_v2_Pro_Utility.gameoutputs.xml"))
                    using (FileStream fs1 = new FileStream(path, FileMode.Create))
                    {
                        for (int j = 0; j < s1.Length; j++)
                        {
                            fs1.WriteByte((byte)s1.ReadByte());
                        }
                        fs1.Close();
                    }
                }

                // Fetches the reporting object again from the form and stops each player's current
                // recoil before the per-game lists are rebuilt.
                realtimeReporting = ((Form1)mainForm).getRealtimeReportingSettings();
                realtimeReporting.stopAimtrakRecoil(Players.One);
                realtimeReporting.stopAimtrakRecoil(Players.Two);
                realtimeReporting.stopAimtrakRecoil(Players.Three);

                // Resets every per-player list, flag, power and enable setting so nothing carries
                // over from the previous rom. The recoilMode fields are not reset here; the end of
                // start settles them.
                player_1_Toggle_OutputStates.Clear();
                player_2_Toggle_OutputStates.Clear();
                player_3_Toggle_OutputStates.Clear();

                player_1_Start_OutputStates.Clear();
                player_2_Start_OutputStates.Clear();
                player_3_Start_OutputStates.Clear();

                player_1_Start_Rate_OutputStates.Clear();
                player_2_Start_Rate_OutputStates.Clear();
                player_3_Start_Rate_OutputStates.Clear();

                player_1_Rapid_Rate_Delay_OutputStates.Clear();
                player_2_Rapid_Rate_Delay_OutputStates.Clear();
                player_3_Rapid_Rate_Delay_OutputStates.Clear();

                player_1_Rapid_Rate_Delay_Enable = false;
                player_2_Rapid_Rate_Delay_Enable = false;
                player_3_Rapid_Rate_Delay_Enable = false;

                player_1_Stop_OutputStates.Clear();
                player_2_Stop_OutputStates.Clear();
                player_3_Stop_OutputStates.Clear();

                // Set to null here; the CONTROLS branch creates a fresh object only for players
                // that need one.
                player_1_Force_Feedback_Controls = null;
                player_2_Force_Feedback_Controls = null;
                player_3_Force_Feedback_Controls = null;

                player_1_power = 0;
                player_2_power = 0;
                player_3_power = 0;

                player_1_Force_Feedback_Enabled = false;
                player_2_Force_Feedback_Enabled = false;
                player_3_Force_Feedback_Enabled = false;

                // Without the file nothing below runs, no list is filled, and every player falls
                // back to controls mode at the end.
                if (File.Exists(appDataGameHooksPath + "gameoutputs.xml"))
                {
                    StreamReader myFileStream = new StreamReader(appDataGameHooksPath + "gameoutputs.xml");
                    // Replaces any game list loaded by an earlier start with the whole
                    // deserialized Mame object.
                    mameOutputs = (Mame)mySerializer.Deserialize(myFileStream);
                    myFileStream.Close();

                    // Takes the first game whose roms list contains romName exactly, with case
                    // counted. The break after the match stops a later game listing the same rom
                    // from overriding it.
                    for (int i = 0; i < mameOutputs.games.Count; i++)
                    {
                        Game game = mameOutputs.games[i];

                        if (game.roms.Contains(romName))
                        {
                            lastRomName = romName;
                            lastGame = game;
                            // foundGame opens both data callbacks from here on; it is cleared only
                            // in stop.
                            foundGame = true;

                            // Shows the game name with its rom; a game named X for rom y shows "X
                            // (y)".
                            gameNameText.Text = game.name + " (" + romName + ")";
                            emulatorNameText.Text = "MAME (Running)";

                            uniqueGameOutputs = new Dictionary<String, Output>();

                            // Uses the user settings whose name equals the game name, with case
                            // counted. Only the first such entry applies because of the break
                            // after it.
                            for(int j = 0; j < mameGameSettings.games.Count; j++)
                            {
                                GameSettings gameSettings = mameGameSettings.games[j];

                                if(game.name.Equals(gameSettings.name))
                                {
                                    foreach(GamePlayer gamePlayer in gameSettings.gamePlayers)
                                    {
                                        // Each gamePlayer applies to player one, two or three by
                                        // its player text in any case. An Unset player still
                                        // reaches the recoil branches below but matches none of
                                        // their player checks, so it loads nothing.
                                        Players player = Players.Unset;

                                        if (gamePlayer.player.ToUpper().Equals("ONE"))
                                        {
                                            player = Players.One;
                                        }
                                        else if (gamePlayer.player.ToUpper().Equals("TWO"))
                                        {
                                            player = Players.Two;
                                        }
                                        else if (gamePlayer.player.ToUpper().Equals("THREE"))
                                        {
                                            player = Players.Three;
                                        }

                                        if (player.Equals(Players.One))
                                        {
                                            try
                                            {
                                                // Power is the configured number minus one, capped
                                                // at 127; "1" gives 0, "128" gives 127 and "500"
                                                // gives 127. A non-numeric value throws, and the
                                                // catch keeps the current value, 0 after the reset
                                                // above, while loading continues with the recoil
                                                // settings.
                                                player_1_power = int.Parse(gamePlayer.recoil.power) - 1;

                                                if (player_1_power > 127)
                                                {
                                                    player_1_power = 127;
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                            }
                                        }
                                        else if (player.Equals(Players.Two))
                                        {
                                            try
                                            {
                                                player_2_power = int.Parse(gamePlayer.recoil.power) - 1;

                                                if (player_2_power > 127)
                                                {
                                                    player_2_power = 127;
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                            }
                                        }
                                        else if (player.Equals(Players.Three))
                                        {
                                            try
                                            {
                                                player_3_power = int.Parse(gamePlayer.recoil.power) - 1;

                                                if (player_3_power > 127)
                                                {
                                                    player_3_power = 127;
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                            }
                                        }

                                        // enableSettings picks the recoil source: REALTIME drives
                                        // recoil from game outputs and CONTROLS from the trigger
                                        // settings, in any case. Any other value loads nothing for
                                        // this player. A null recoil or enableSettings throws here
                                        // and ends the stage, because this read comes before the
                                        // null checks below.
                                        if (gamePlayer.recoil.enableSettings.ToUpper().Equals("REALTIME"))
                                        {
                                            if (gamePlayer.recoil != null)
                                            {
                                                if (gamePlayer.recoil.realTime != null)
                                                {
                                                    if (gamePlayer.recoil.realTime.output != null)
                                                    {
                                                        // Only the first outputState of each output is used,
                                                        // and it is skipped when it contains _DISABLED in
                                                        // any case. The string is stored as written, and
                                                        // UpdateThread compares it against "name:state" with
                                                        // case counted.
                                                        foreach (GameOutput gameOutput in gamePlayer.recoil.realTime.output)
                                                        {
                                                            // Outputs with an empty outputState list are
                                                            // skipped, which also keeps outputState[0] from
                                                            // throwing.
                                                            if (gameOutput.outputState.Count > 0)
                                                            {
                                                                if (!gameOutput.outputState[0].ToUpper().Contains("_DISABLED"))
                                                                {
                                                                    // The modes TOGGLE, START, STOP and DELAY_STOP are
                                                                    // matched in any case, and any other mode is
                                                                    // ignored. Each accepted mode sets the player to
                                                                    // realTimeGameOutput.
                                                                    if (gameOutput.mode.ToUpper().Equals("TOGGLE"))
                                                                    {
                                                                        if (player.Equals(Players.One))
                                                                        {
                                                                            player_1_recoilMode = RecoilModes.realTimeGameOutput;
                                                                            player_1_Toggle_OutputStates.Add(gameOutput.outputState[0]);
                                                                        }
                                                                        else if (player.Equals(Players.Two))
                                                                        {
                                                                            player_2_recoilMode = RecoilModes.realTimeGameOutput;
                                                                            player_2_Toggle_OutputStates.Add(gameOutput.outputState[0]);
                                                                        }
                                                                        else if (player.Equals(Players.Three))
                                                                        {
                                                                            player_3_recoilMode = RecoilModes.realTimeGameOutput;
                                                                            player_3_Toggle_OutputStates.Add(gameOutput.outputState[0]);
                                                                        }
                                                                    }
                                                                    else if (gameOutput.mode.ToUpper().Equals("START"))
                                                                    {
                                                                        // For START only the first rate is parsed. The parse
                                                                        // comes before the three Adds, so an unreadable or
                                                                        // missing rate drops the entry from all three
                                                                        // parallel lists together and keeps their indices
                                                                        // aligned.
                                                                        if (player.Equals(Players.One))
                                                                        {
                                                                            try
                                                                            {
                                                                                player_1_recoilMode = RecoilModes.realTimeGameOutput;
                                                                                string delay = gameOutput.rate[0];
                                                                                int result = int.Parse(delay);
                                                                                player_1_Start_OutputStates.Add(gameOutput.outputState[0]);
                                                                                player_1_Start_Rate_OutputStates.Add(result);
                                                                                // -1 marks a START entry that carries no delay of
                                                                                // its own.
                                                                                player_1_Rapid_Rate_Delay_OutputStates.Add(-1);

                                                                            }
                                                                            catch (Exception e)
                                                                            {
                                                                            }
                                                                        }
                                                                        else if (player.Equals(Players.Two))
                                                                        {
                                                                            try
                                                                            {
                                                                                player_2_recoilMode = RecoilModes.realTimeGameOutput;
                                                                                string delay = gameOutput.rate[0];
                                                                                int result = int.Parse(delay);
                                                                                player_2_Start_OutputStates.Add(gameOutput.outputState[0]);
                                                                                player_2_Start_Rate_OutputStates.Add(result);
                                                                                player_2_Rapid_Rate_Delay_OutputStates.Add(-1);

                                                                            }
                                                                            catch (Exception e)
                                                                            {
                                                                            }
                                                                        }
                                                                        else if (player.Equals(Players.Three))
                                                                        {
                                                                            try
                                                                            {
                                                                                player_3_recoilMode = RecoilModes.realTimeGameOutput;
                                                                                string delay = gameOutput.rate[0];
                                                                                int result = int.Parse(delay);
                                                                                player_3_Start_OutputStates.Add(gameOutput.outputState[0]);
                                                                                player_3_Start_Rate_OutputStates.Add(result);
                                                                                player_3_Rapid_Rate_Delay_OutputStates.Add(-1);
                                                                            }
                                                                            catch (Exception e)
                                                                            {
                                                                            }
                                                                        }
                                                                    }
                                                                    else if (gameOutput.mode.ToUpper().Equals("STOP"))
                                                                    {
                                                                        // STOP entries carry no numbers; they only name the
                                                                        // value that ends this player's rate-based recoil.
                                                                        if (player.Equals(Players.One))
                                                                        {
                                                                            player_1_recoilMode = RecoilModes.realTimeGameOutput;
                                                                            player_1_Stop_OutputStates.Add(gameOutput.outputState[0]);
                                                                        }
                                                                        else if (player.Equals(Players.Two))
                                                                        {
                                                                            player_2_recoilMode = RecoilModes.realTimeGameOutput;
                                                                            player_2_Stop_OutputStates.Add(gameOutput.outputState[0]);
                                                                        }
                                                                        else if (player.Equals(Players.Three))
                                                                        {
                                                                            player_3_recoilMode = RecoilModes.realTimeGameOutput;
                                                                            player_3_Stop_OutputStates.Add(gameOutput.outputState[0]);
                                                                        }
                                                                    }
                                                                    else if (gameOutput.mode.ToUpper().Equals("DELAY_STOP"))
                                                                    {
                                                                        // DELAY_STOP adds to the same three Start lists as
                                                                        // START, with the parsed delay in place of -1, then
                                                                        // turns on the player's rapid-rate-delay mode and
                                                                        // starts its worker. The rate and the delay are both
                                                                        // parsed before anything is added. A bad value
                                                                        // therefore leaves the lists aligned, and this entry
                                                                        // does not turn the mode on.
                                                                        if (player.Equals(Players.One))
                                                                        {
                                                                            try
                                                                            {
                                                                                player_1_recoilMode = RecoilModes.realTimeGameOutput;
                                                                                string outputRate = gameOutput.rate[0];
                                                                                int outputRateInt = int.Parse(outputRate);
                                                                                // delay is a single string, while rate is a list of
                                                                                // which only the first item is read.
                                                                                string delay = gameOutput.delay;
                                                                                int delayInt = int.Parse(delay);

                                                                                player_1_Start_OutputStates.Add(gameOutput.outputState[0]);
                                                                                player_1_Start_Rate_OutputStates.Add(outputRateInt);
                                                                                player_1_Rapid_Rate_Delay_OutputStates.Add(delayInt);

                                                                                player_1_Rapid_Rate_Delay_Enable = true;
                                                                                // Starts the player's rapid-rate-delay worker once
                                                                                // for each DELAY_STOP entry loaded; stop ends it
                                                                                // with stopRapidRateDelay.
                                                                                realtimeReporting.startRapidRateDelay(Players.One);

                                                                            }
                                                                            catch (Exception e)
                                                                            {
                                                                            }
                                                                        }
                                                                        else if (player.Equals(Players.Two))
                                                                        {
                                                                            try
                                                                            {
                                                                                player_2_recoilMode = RecoilModes.realTimeGameOutput;
                                                                                string outputRate = gameOutput.rate[0];
                                                                                int outputRateInt = int.Parse(outputRate);
                                                                                string delay = gameOutput.delay;
                                                                                int delayInt = int.Parse(delay);

                                                                                player_2_Start_OutputStates.Add(gameOutput.outputState[0]);
                                                                                player_2_Start_Rate_OutputStates.Add(outputRateInt);
                                                                                player_2_Rapid_Rate_Delay_OutputStates.Add(delayInt);

                                                                                player_2_Rapid_Rate_Delay_Enable = true;
                                                                                realtimeReporting.startRapidRateDelay(Players.Two);
                                                                            }
                                                                            catch (Exception e)
                                                                            {
                                                                            }
                                                                        }
                                                                        else if (player.Equals(Players.Three))
                                                                        {
                                                                            try
                                                                            {
                                                                                player_3_recoilMode = RecoilModes.realTimeGameOutput;
                                                                                string outputRate = gameOutput.rate[0];
                                                                                int outputRateInt = int.Parse(outputRate);
                                                                                string delay = gameOutput.delay;
                                                                                int delayInt = int.Parse(delay);

                                                                                player_3_Start_OutputStates.Add(gameOutput.outputState[0]);
                                                                                player_3_Start_Rate_OutputStates.Add(outputRateInt);
                                                                                player_3_Rapid_Rate_Delay_OutputStates.Add(delayInt);

                                                                                player_3_Rapid_Rate_Delay_Enable = true;
                                                                                realtimeReporting.startRapidRateDelay(Players.Three);
                                                                            }
                                                                            catch (Exception e)
                                                                            {
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (gamePlayer.recoil.enableSettings.ToUpper().Equals("CONTROLS"))
                                        {
                                            // CONTROLS needs both recoilControls and its trigger.
                                            // If either is null nothing is set, and the player
                                            // falls back to controls mode at the end unless
                                            // another entry enabled it.
                                            if (gamePlayer.recoil.recoilControls != null)
                                            {
                                                if (gamePlayer.recoil.recoilControls.trigger != null)
                                                {
                                                    if (player.Equals(Players.One))
                                                    {
                                                        // Created on first use in this start; a second
                                                        // CONTROLS entry for the same player overwrites this
                                                        // object's fields and starts its worker again.
                                                        if (player_1_Force_Feedback_Controls == null)
                                                        {
                                                            player_1_Force_Feedback_Controls = new ForceFeedbackRecoilProfileDTO();
                                                        }

                                                        // The on-screen and off-screen flags are true only
                                                        // for the text true, and triggerAutomatic only for
                                                        // automatic, each in any case.
                                                        if (gamePlayer.recoil.recoilControls.trigger.onScreen.ToUpper().Equals("TRUE"))
                                                        {
                                                            player_1_Force_Feedback_Controls.triggerOnscreenEnabled = true;
                                                        }
                                                        else
                                                        {
                                                            player_1_Force_Feedback_Controls.triggerOnscreenEnabled = false;
                                                        }

                                                        if (gamePlayer.recoil.recoilControls.trigger.offScreen.ToUpper().Equals("TRUE"))
                                                        {
                                                            player_1_Force_Feedback_Controls.triggerOffscreenEnabled = true;
                                                        }
                                                        else
                                                        {
                                                            player_1_Force_Feedback_Controls.triggerOffscreenEnabled = false;
                                                        }

                                                        if (gamePlayer.recoil.recoilControls.trigger.rateType.ToUpper().Equals("AUTOMATIC"))
                                                        {
                                                            player_1_Force_Feedback_Controls.triggerAutomatic = true;
                                                        }
                                                        else
                                                        {
                                                            player_1_Force_Feedback_Controls.triggerAutomatic = false;
                                                        }

                                                        // The trigger rate is the configured number minus
                                                        // one as a byte, or 1 when the text is not a number;
                                                        // "5" gives 4 and "1" gives 0.
                                                        int result = 0;

                                                        if (int.TryParse(gamePlayer.recoil.recoilControls.trigger.rate, out result))
                                                        {
                                                            player_1_Force_Feedback_Controls.triggerRate = (byte)(result - 1);
                                                        }
                                                        else
                                                        {
                                                            player_1_Force_Feedback_Controls.triggerRate = 1;
                                                        }


                                                        // Marks the player as driven by its trigger settings
                                                        // and enabled, so the fallback at the end leaves it
                                                        // alone.
                                                        player_1_recoilMode = RecoilModes.realTimeControls;
                                                        player_1_Force_Feedback_Enabled = true;

                                                        // setNewSetting receives the power and gun mapping
                                                        // before the worker starts. recoilStrength takes the
                                                        // same power, so both sides use one value.
                                                        realtimeReporting.setNewSetting(Players.One, player_1_power, player_1_Gun_Controls);

                                                        player_1_Force_Feedback_Controls.recoilStrength = (byte)player_1_power;

                                                        // Starts the worker that applies these trigger
                                                        // settings; stopRealTimeControls in stop ends it.
                                                        realtimeReporting.startAimtrakRealTimeControlsThread(Players.One, player_1_Force_Feedback_Controls);
                                                    }
                                                    else if (player.Equals(Players.Two))
                                                    {
                                                        // Same trigger handling as for player one, using
                                                        // player two's fields.
                                                        if (player_2_Force_Feedback_Controls == null)
                                                        {
                                                            player_2_Force_Feedback_Controls = new ForceFeedbackRecoilProfileDTO();
                                                        }

                                                        if (gamePlayer.recoil.recoilControls.trigger.onScreen.ToUpper().Equals("TRUE"))
                                                        {
                                                            player_2_Force_Feedback_Controls.triggerOnscreenEnabled = true;
                                                        }
                                                        else
                                                        {
                                                            player_2_Force_Feedback_Controls.triggerOnscreenEnabled = false;
                                                        }

                                                        if (gamePlayer.recoil.recoilControls.trigger.offScreen.ToUpper().Equals("TRUE"))
                                                        {
                                                            player_2_Force_Feedback_Controls.triggerOffscreenEnabled = true;
                                                        }
                                                        else
                                                        {
                                                            player_2_Force_Feedback_Controls.triggerOffscreenEnabled = false;
                                                        }

                                                        if (gamePlayer.recoil.recoilControls.trigger.rateType.ToUpper().Equals("AUTOMATIC"))
                                                        {
                                                            player_2_Force_Feedback_Controls.triggerAutomatic = true;
                                                        }
                                                        else
                                                        {
                                                            player_2_Force_Feedback_Controls.triggerAutomatic = false;
                                                        }

                                                        int result = 0;

                                                        if (int.TryParse(gamePlayer.recoil.recoilControls.trigger.rate, out result))
                                                        {
                                                            player_2_Force_Feedback_Controls.triggerRate = (byte)(result - 1);
                                                        }
                                                        else
                                                        {
                                                            player_2_Force_Feedback_Controls.triggerRate = 1;
                                                        }

                                                        player_2_recoilMode = RecoilModes.realTimeControls;
                                                        player_2_Force_Feedback_Enabled = true;

                                                        realtimeReporting.setNewSetting(Players.Two, player_2_power, player_2_Gun_Controls);

                                                        player_2_Force_Feedback_Controls.recoilStrength = (byte)player_2_power;

                                                        realtimeReporting.startAimtrakRealTimeControlsThread(Players.Two, player_2_Force_Feedback_Controls);
                                                    }
                                                    else if (player.Equals(Players.Three))
                                                    {
                                                        // Same trigger handling as for player one, using
                                                        // player three's fields.
                                                        if (player_3_Force_Feedback_Controls == null)
                                                        {
                                                            player_3_Force_Feedback_Controls = new ForceFeedbackRecoilProfileDTO();
                                                        }

                                                        if (gamePlayer.recoil.recoilControls.trigger.onScreen.ToUpper().Equals("TRUE"))
                                                        {
                                                            player_3_Force_Feedback_Controls.triggerOnscreenEnabled = true;
                                                        }
                                                        else
                                                        {
                                                            player_3_Force_Feedback_Controls.triggerOnscreenEnabled = false;
                                                        }

                                                        if (gamePlayer.recoil.recoilControls.trigger.offScreen.ToUpper().Equals("TRUE"))
                                                        {
                                                            player_3_Force_Feedback_Controls.triggerOffscreenEnabled = true;
                                                        }
                                                        else
                                                        {
                                                            player_3_Force_Feedback_Controls.triggerOffscreenEnabled = false;
                                                        }

                                                        if (gamePlayer.recoil.recoilControls.trigger.rateType.ToUpper().Equals("AUTOMATIC"))
                                                        {
                                                            player_3_Force_Feedback_Controls.triggerAutomatic = true;
                                                        }
                                                        else
                                                        {
                                                            player_3_Force_Feedback_Controls.triggerAutomatic = false;
                                                        }

                                                        int result = 0;

                                                        if (int.TryParse(gamePlayer.recoil.recoilControls.trigger.rate, out result))
                                                        {
                                                            player_3_Force_Feedback_Controls.triggerRate = (byte)(result - 1);
                                                        }
                                                        else
                                                        {
                                                            player_3_Force_Feedback_Controls.triggerRate = 1;
                                                        }

                                                        player_3_recoilMode = RecoilModes.realTimeControls;
                                                        player_3_Force_Feedback_Enabled = true;

                                                        realtimeReporting.setNewSetting(Players.Three, player_3_power, player_3_Gun_Controls);

                                                        player_3_Force_Feedback_Controls.recoilStrength = (byte)player_3_power;

                                                        realtimeReporting.startAimtrakRealTimeControlsThread(Players.Three, player_3_Force_Feedback_Controls);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Only the first settings entry carrying this game's name is
                                    // applied.
                                    break;
                                }
                            }

                            // Ends the game search at the first rom match.
                            break;
                        }
                    }
                }

            }
            catch (Exception e)
            {
            }
            
            //Recoil
            if (player_1_Start_OutputStates.Count > 0)
            {
                // Any Start entry, whether from START or DELAY_STOP, enables force feedback for
                // the player and starts its start-recoil worker with the player's power. A player
                // with both Start and Toggle entries gets setNewSetting twice with the same
                // values.
                player_1_Force_Feedback_Enabled = true;
                realtimeReporting.setNewSetting(Players.One, player_1_power, player_1_Gun_Controls);
                realtimeReporting.StartAimtrakRealTimeStartRecoilThread(Players.One, player_1_power);
            }

            if (player_2_Start_OutputStates.Count > 0)
            {
                // Same as player one, for player two's Start entries.
                player_2_Force_Feedback_Enabled = true;
                realtimeReporting.setNewSetting(Players.Two, player_2_power, player_2_Gun_Controls);
                realtimeReporting.StartAimtrakRealTimeStartRecoilThread(Players.Two, player_2_power);
            }

            if (player_3_Start_OutputStates.Count > 0)
            {
                // Same as player one, for player three's Start entries.
                player_3_Force_Feedback_Enabled = true;
                realtimeReporting.setNewSetting(Players.Three, player_3_power, player_3_Gun_Controls);
                realtimeReporting.StartAimtrakRealTimeStartRecoilThread(Players.Three, player_3_power);
            }

            if (player_1_Toggle_OutputStates.Count > 0)
            {
                // Toggle entries need no worker, because UpdateThread fires each pulse directly;
                // only the setting is applied.
                player_1_Force_Feedback_Enabled = true;
                realtimeReporting.setNewSetting(Players.One, player_1_power, player_1_Gun_Controls);
            }

            if (player_2_Toggle_OutputStates.Count > 0)
            {
                player_2_Force_Feedback_Enabled = true;
                realtimeReporting.setNewSetting(Players.Two, player_2_power, player_2_Gun_Controls);
            }

            if (player_3_Toggle_OutputStates.Count > 0)
            {
                player_3_Force_Feedback_Enabled = true;
                realtimeReporting.setNewSetting(Players.Three, player_3_power, player_3_Gun_Controls);
            }

            // Sends each player's mode as assigned in this start. A player with force feedback had
            // its mode set in this call; the others are overridden just below.
            realtimeReporting.setRecoilMode(Players.One, player_1_recoilMode);
            realtimeReporting.setRecoilMode(Players.Two, player_2_recoilMode);
            realtimeReporting.setRecoilMode(Players.Three, player_3_recoilMode);

            if (!player_1_Force_Feedback_Enabled)
            {
                // Players with no recoil source return to RecoilModes.controls, and the recoil
                // stopped before loading is restarted for them.
                player_1_recoilMode = RecoilModes.controls;
                realtimeReporting.setRecoilMode(Players.One, player_1_recoilMode);
                realtimeReporting.restartAimtrakRecoil(Players.One);
            }

            if (!player_2_Force_Feedback_Enabled)
            {
                player_2_recoilMode = RecoilModes.controls;
                realtimeReporting.setRecoilMode(Players.Two, player_2_recoilMode);
                realtimeReporting.restartAimtrakRecoil(Players.Two);
            }

            if (!player_3_Force_Feedback_Enabled)
            {
                player_3_recoilMode = RecoilModes.controls;
                realtimeReporting.setRecoilMode(Players.Three, player_3_recoilMode);
                realtimeReporting.restartAimtrakRecoil(Players.Three);
            }

            // The fallback label shows only the rom name. It relies on stop having cleared
            // foundGame since the previous match.
            if (!foundGame)
            {
                gameNameText.Text = "Game (" + romName + ")";
                emulatorNameText.Text = "MAME (Running)";
            }
            
            return 1;
        }

        /// <summary>
        /// Maps a calibration delay text to an index by its leading number and a space: "5 " gives
        /// 0, "10 " 1, "15 " 2, "20 " 3, "30 " 4, "40 " 5, "50 " 6 and "60 " 7. The space keeps a
        /// text starting with "50 " from matching "5 ". Any other text, a bare number with no space
        /// included, gives 7, the same as "60 ", and null throws.
        /// </summary>
        private int getGunCalDelayIndexFromString(string CalDelay)
        {
            int calDelay = 7;

            if (CalDelay.StartsWith("5 "))
            {
                calDelay = 0;
            }
            else if (CalDelay.StartsWith("10 "))
            {
                calDelay = 1;
            }
            else if (CalDelay.StartsWith("15 "))
            {
                calDelay = 2;
            }
            else if (CalDelay.StartsWith("20 "))
            {
                calDelay = 3;
            }
            else if (CalDelay.StartsWith("30 "))
            {
                calDelay = 4;
            }
            else if (CalDelay.StartsWith("40 "))
            {
                calDelay = 5;
            }
            else if (CalDelay.StartsWith("50 "))
            {
                calDelay = 6;
            }
            else if (CalDelay.StartsWith("60 "))
            {
                calDelay = 7;
            }
            return calDelay;
        }

        /// <summary>
        /// Maps a button name, in any case, to an index: mouse left, right and middle give 0 to 2,
        /// and joy button 1 to 8 give 3 to 10. Any other name, including an empty string, gives 11,
        /// so the starting -1 is always replaced. Null throws on ToUpper, and the caller's catch
        /// absorbs it.
        /// </summary>
        private int getGunControlsIndexFromString(string buttonName)
        {
            int result = -1;
            if (buttonName.ToUpper().Equals("MOUSE LEFT"))
            {
                result = 0;
            }
            else if (buttonName.ToUpper().Equals("MOUSE RIGHT"))
            {
                result = 1;
            }
            else if (buttonName.ToUpper().Equals("MOUSE MIDDLE"))
            {
                result = 2;
            }
            else if (buttonName.ToUpper().Equals("JOY BUTTON 1"))
            {
                result = 3;
            }
            else if (buttonName.ToUpper().Equals("JOY BUTTON 2"))
            {
                result = 4;
            }
            else if (buttonName.ToUpper().Equals("JOY BUTTON 3"))
            {
                result = 5;
            }
            else if (buttonName.ToUpper().Equals("JOY BUTTON 4"))
            {
                result = 6;
            }
            else if (buttonName.ToUpper().Equals("JOY BUTTON 5"))
            {
                result = 7;
            }
            else if (buttonName.ToUpper().Equals("JOY BUTTON 6"))
            {
                result = 8;
            }
            else if (buttonName.ToUpper().Equals("JOY BUTTON 7"))
            {
                result = 9;
            }
            else if (buttonName.ToUpper().Equals("JOY BUTTON 8"))
            {
                result = 10;
            }
            else 
            {
                result = 11;
            }
            return result;
        }

        /// <summary>
        /// Native stop notification; it does no work and reports success. Teardown is in the public
        /// stop.
        /// </summary>
        private int mame_stop()
        {
            return 1;
        }

        /// <summary>
        /// Tears down per-game recoil in a fixed order. It shows the log, clears foundGame and
        /// stops all three kinds of worker for every player. After a pause it restores each
        /// player's earlier setting, and after another pause it restarts recoil and sets controls
        /// mode. It blocks for at least a second and writes UI controls, so it must run on the
        /// thread that owns them. Always returns 1.
        /// </summary>
        public int stop()
        {
            // Copies the log under its lock because worker threads may still be appending; the
            // buffer is kept, not emptied.
            lock (tempText)
            {
                Text1.Text = tempText.ToString();
            }
            emulatorNameText.Text = "MAME (Stopped)";
            // Cleared before the workers stop, so reports arriving from now on are dropped.
            // Threads already past their foundGame check can still call into realtimeReporting
            // during this teardown.
            foundGame = false;
            // Stops the trigger-settings workers, then rate recoil, then rapid-rate-delay, each
            // for all three players.
            realtimeReporting.stopRealTimeControls(Players.One);
            realtimeReporting.stopRealTimeControls(Players.Two);
            realtimeReporting.stopRealTimeControls(Players.Three);
            realtimeReporting.stopRealTimeRecoil(Players.One);
            realtimeReporting.stopRealTimeRecoil(Players.Two);
            realtimeReporting.stopRealTimeRecoil(Players.Three);
            realtimeReporting.stopRapidRateDelay(Players.One);
            realtimeReporting.stopRapidRateDelay(Players.Two);
            realtimeReporting.stopRapidRateDelay(Players.Three);
            // Half-second pause between stopping the workers and restoring settings, and again
            // before restarting recoil; each phase finishes for all three players before the next
            // begins.
            Thread.Sleep(500);
            // Puts back each player's setting as it was before setNewSetting, through
            // restoreOldSetting.
            realtimeReporting.restoreOldSetting(Players.One);
            realtimeReporting.restoreOldSetting(Players.Two);
            realtimeReporting.restoreOldSetting(Players.Three);
            Thread.Sleep(500);
            realtimeReporting.restartAimtrakRecoil(Players.One);
            realtimeReporting.restartAimtrakRecoil(Players.Two);
            realtimeReporting.restartAimtrakRecoil(Players.Three);
            // Leaves every player in controls mode, the same state start gives players without a
            // recoil source.
            realtimeReporting.setRecoilMode(Players.One, RecoilModes.controls);
            realtimeReporting.setRecoilMode(Players.Two, RecoilModes.controls);
            realtimeReporting.setRecoilMode(Players.Three, RecoilModes.controls);
            return 1;
        }

        /// <summary>
        /// Returns true when any state of any output in outputList equals, ignoring case, any state
        /// of outputToCompare. The break leaves only the innermost loop, so scanning goes on, but
        /// result never returns to false. An empty list gives false.
        /// </summary>
        private bool containsOutputState(List<Output> outputList, Output outputToCompare)
        {
            bool result = false;
            foreach (Output output in outputList)
            {
                foreach (string state in output.outputState)
                {
                    foreach (string state2 in outputToCompare.outputState)
                    {
                        if (state2.ToUpper().Equals(state.ToUpper()))
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Logs a text value from the native side as "[id] text" while a game is active; nothing is
        /// acted on here. The string is read from the pointer before taking the lock. The
        /// 9000-character check keeps the buffer from growing without limit, although one line may
        /// take it a little past that.
        /// </summary>
        private int mame_copydata(int id, IntPtr nm)
        {
            if (foundGame)
            {
                String val = Marshal.PtrToStringAnsi(nm).Trim();
                lock (tempText)
                {
                    if (tempText.Length < 9000)
                    {
                        tempText.Append("[" + id.ToString() + "] " + val + Environment.NewLine);
                    }
                }
            }
            return 1;
        }

        private int mame_updatestate(int id, int state)
        {
            // Each state change runs on its own background thread so the native callback returns
            // at once. Handlers can therefore overlap and finish out of order; they only read the
            // per-player lists, and take turns on the name cache and the log buffer.
            updateThread = new Thread(() => UpdateThread(realtimeReporting, id, state));
            // Background threads do not keep the process alive, so handlers still pending end with
            // the application.
            updateThread.IsBackground = true;
            updateThread.Start();
            return 1;
        }

        /// <summary>
        /// Turns one reported change into a "name:state" key and runs every action whose list holds
        /// it, in the order toggle, start, stop, then logs the key. A key found in several lists
        /// triggers each of them. For example, a key in both a player's Start and Stop lists starts
        /// that player's rate recoil and then stops it in the same call. Names containing
        /// Orientation are neither acted on nor logged.
        /// </summary>
        private void UpdateThread(RealtimeReporting realtimeReporting, int id, int state)
        {
            if (foundGame)
            {
                // The cache lookup and the native name lookup both run under the OutputHash lock.
                // A second worker with the same id therefore waits and then reads the cached name.
                // Names are trimmed when stored and again when read.
                String nm = null;
                lock (OutputHash)
                {
                    if (OutputHash[id] == null)
                    {
                        nm = Marshal.PtrToStringAnsi(map_id_to_outname(id)).Trim();
                        OutputHash.Add(id, nm);
                    }
                    else
                    {
                        nm = ((String)OutputHash[id]).Trim();
                    }
                }

                if (!nm.Contains("Orientation"))
                {
                    // Example: id 5 named Out1 with state 1 gives the key Out1:1, which must match
                    // a stored output string exactly, case included.
                    String val = nm + ":" + state;

                    //Toggle
                    if (player_1_Toggle_OutputStates.Contains(val))
                    {
                        // A Toggle match fires one recoil pulse at the player's power, cast to
                        // byte.
                        realtimeReporting.AimtrakRecoil(Players.One, (byte)player_1_power);
                    }

                    if (player_2_Toggle_OutputStates.Contains(val))
                    {
                        // Same as player one, for player two's Toggle list.
                        realtimeReporting.AimtrakRecoil(Players.Two, (byte)player_2_power);
                    }

                    if (player_3_Toggle_OutputStates.Contains(val))
                    {
                        // Same as player one, for player three's Toggle list.
                        realtimeReporting.AimtrakRecoil(Players.Three, (byte)player_3_power);
                    }

                    //Start
                    if (player_1_Start_OutputStates.Contains(val))
                    {
                        // IndexOf returns the first entry with this key, so a duplicate key later
                        // in the list always uses the first entry's rate and delay. The same index
                        // reads the rate and delay lists that were built alongside.
                        int idx = player_1_Start_OutputStates.IndexOf(val);
                        // With rapid-rate-delay on, an entry that carries a delay sets it first.
                        // Rate recoil then starts only if realtimeReporting reports the trigger
                        // released, and UpdateRapidRateDelay runs on every match. Example: a START
                        // entry with delay -1 skips enableRapidRateDelay but still goes through
                        // the trigger check.
                        if (player_1_Rapid_Rate_Delay_Enable)
                        {
                            if (player_1_Rapid_Rate_Delay_OutputStates[idx] != -1)
                            {
                                realtimeReporting.enableRapidRateDelay(Players.One, player_1_Rapid_Rate_Delay_OutputStates[idx]);
                            }

                            if (realtimeReporting.CheckTriggerReleased(Players.One))
                            {
                                realtimeReporting.StartRealTimeRecoilRate(Players.One, player_1_Start_Rate_OutputStates[idx]);
                            }

                            realtimeReporting.UpdateRapidRateDelay(Players.One);
                        }
                        else
                        {
                            // Without rapid-rate-delay, rate recoil starts at the entry's rate on
                            // every match.
                            realtimeReporting.StartRealTimeRecoilRate(Players.One, player_1_Start_Rate_OutputStates[idx]);
                        }
                    }

                    if (player_2_Start_OutputStates.Contains(val))
                    {
                        // Same start handling as player one, using player two's lists.
                        int idx = player_2_Start_OutputStates.IndexOf(val);
                        if (player_2_Rapid_Rate_Delay_Enable)
                        {
                            if (player_2_Rapid_Rate_Delay_OutputStates[idx] != -1)
                            {
                                realtimeReporting.enableRapidRateDelay(Players.Two, player_2_Rapid_Rate_Delay_OutputStates[idx]);
                            }

                            if (realtimeReporting.CheckTriggerReleased(Players.Two))
                            {
                                realtimeReporting.StartRealTimeRecoilRate(Players.Two, player_2_Start_Rate_OutputStates[idx]);
                            }

                            realtimeReporting.UpdateRapidRateDelay(Players.Two);
                        }
                        else
                        {
                            realtimeReporting.StartRealTimeRecoilRate(Players.Two, player_2_Start_Rate_OutputStates[idx]);
                        }
                    }

                    if (player_3_Start_OutputStates.Contains(val))
                    {
                        // Same start handling as player one, using player three's lists.
                        int idx = player_3_Start_OutputStates.IndexOf(val);
                        if (player_3_Rapid_Rate_Delay_Enable)
                        {
                            if (player_3_Rapid_Rate_Delay_OutputStates[idx] != -1)
                            {
                                realtimeReporting.enableRapidRateDelay(Players.Three, player_3_Rapid_Rate_Delay_OutputStates[idx]);
                            }

                            if (realtimeReporting.CheckTriggerReleased(Players.Three))
                            {
                                realtimeReporting.StartRealTimeRecoilRate(Players.Three, player_3_Start_Rate_OutputStates[idx]);
                            }

                            realtimeReporting.UpdateRapidRateDelay(Players.Three);
                        }
                        else
                        {
                            realtimeReporting.StartRealTimeRecoilRate(Players.Three, player_3_Start_Rate_OutputStates[idx]);
                        }
                    }

                    //Stop
                    if (player_1_Stop_OutputStates.Contains(val))
                    {
                        // A Stop match ends the rate-based recoil started through the Start lists.
                        realtimeReporting.StopRealTimeRecoilRate(Players.One);
                    }

                    if (player_2_Stop_OutputStates.Contains(val))
                    {
                        realtimeReporting.StopRealTimeRecoilRate(Players.Two);
                    }

                    if (player_3_Stop_OutputStates.Contains(val))
                    {
                        realtimeReporting.StopRealTimeRecoilRate(Players.Three);
                    }

                    // Logs the key under the tempText lock with the same 9000-character limit as
                    // mame_copydata; stop later shows the buffer in Text1.
                    lock (tempText)
                    {
                        if (tempText.Length < 9000)
                        {
                            tempText.Append("[" + id.ToString() + "] " + val + Environment.NewLine);
                        }
                    }
                }
            }
        }

        #endregion MAME Data interface DLL Methods

        /// <summary>
        /// Ends the native session through close_mame. The callback delegates live in fields of
        /// this object, so they stay reachable while that call runs.
        /// </summary>
        public void Dispose()
        {
            close_mame();
        }
    }
}
