/*
 * Builds the main window's starting state in a fixed order. Before the designer controls exist, it
 * reads the startup arguments and the saved XInput/DirectInput mapping, prepares the per-user
 * AppData folders, and ends other copies of itself and one named external program. After
 * InitializeComponent it wires the timers, the XInput poll thread and the owner-drawn control
 * events, allocates the per-player profile arrays, reads startup and recoil values from the
 * registry, and builds the emulator interop object. It finishes by merging entries from the
 * embedded default XML resources into the user's gameoutputs.xml and gamesettingsV2.xml. The
 * fields declared here hold lock objects, per-player tab colour maps and the game settings object
 * that the last merge fills.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Starts true and is cleared only when the command line holds the "minimized" argument.
		/// The constructor reads it once to decide whether to start the splash thread.
		/// </summary>
		private bool initialLoadToMaximizeForm = true;
		
		private bool AfterFirstHidInitialization = true;
		private string flaggedDeviceName = "";
		private Players flaggedPlayer = Players.Unset;
		/// <summary>
		/// Private, distinct monitor objects for lock statements, one per area of shared work.
		/// Because they are private, no code outside Form1 can lock them. Because they are separate
		/// objects, work held under one does not block work under another.
		/// </summary>
		private object lockThisUsbDeviceChange = new object();
		private object lockThisUsbDeviceChange2 = new object();
		/// <summary>
		/// Starts empty and is a plain List of window messages. A List is not thread-safe, so any
		/// reads and writes from more than one thread have to happen inside a lock.
		/// </summary>
		private List<Message> usbMessageList = new List<Message>();
		private object lockThisJoystickEnumeration = new object();
		private object lockThisControllersettingsLoadSave = new object();
		private object lockThisGameHooksMenu = new object();
        private object lockThisControllerFileUpdate = new object();
        private object lockOnHidChange = new object();
        private object lockMameControllerSettingsUi = new object();
        private object lockGameSettingsRecoilRealTimeCheckedListBoxItem = new object();
		private List<Players> playerChangesInProgress = new List<Players>();
		/// <summary>
		/// Starts as a GameProcess built from two null arguments rather than a null reference. Code
		/// that reads gameRunning before a game has been found therefore has an object to call
		/// into.
		/// </summary>
		private GameProcess gameRunning = new GameProcess(null, null);
		private bool foundHidDevice = true;
		private List<DeviceEnumeration> mouseEnumerations = new List<DeviceEnumeration>();
		/// <summary>
		/// Colour maps keyed by string: one for the shared players tab and one for each of player
		/// tabs 1 through 7. They start empty, and nothing in the constructor fills them.
		/// </summary>
		private Dictionary<string, Color> MameAutomaticConfigurationPlayersTabColors = new Dictionary<string, Color>();
		private Dictionary<string, Color> MameAutomaticConfigurationPlayer1TabColors = new Dictionary<string, Color>();
		private Dictionary<string, Color> MameAutomaticConfigurationPlayer2TabColors = new Dictionary<string, Color>();
		private Dictionary<string, Color> MameAutomaticConfigurationPlayer3TabColors = new Dictionary<string, Color>();
		private Dictionary<string, Color> MameAutomaticConfigurationPlayer4TabColors = new Dictionary<string, Color>();
		private Dictionary<string, Color> MameAutomaticConfigurationPlayer5TabColors = new Dictionary<string, Color>();
		private Dictionary<string, Color> MameAutomaticConfigurationPlayer6TabColors = new Dictionary<string, Color>();
		private Dictionary<string, Color> MameAutomaticConfigurationPlayer7TabColors = new Dictionary<string, Color>();
		/// <summary>
		/// Starts as an empty MameGameSettings. The constructor passes this first instance to the
		/// MameInterop constructor. Later, when the user's gamesettingsV2.xml deserializes, a
		/// different object is stored in this field.
		/// </summary>
		private MameGameSettings mameGameSettings = new MameGameSettings();
		/// <summary>
		/// Public, so players can be queued from outside this part of the class. The repeating
		/// one-second timer created in the constructor services the list on the UI thread.
		/// </summary>
		public List<Players> recoilRestartOnSamePlayerIdsList = new List<Players>();
		
		/// <summary>
		/// The order of steps matters. Folder paths and first-run file copies come first. Access to
		/// controls starts only after InitializeComponent. The XML merges come last, so their
		/// results can fill list boxes that already exist.
		/// </summary>
		public Form1()
		{
			// GetCommandLineArgs puts the program path at element 0, so Length > 1 means at least
			// one real argument was given. Contains compares whole elements with case-sensitive
			// equality. For example, "app.exe minimized" starts minimized, while "app.exe
			// Minimized" or "app.exe -minimized" starts normally.
			string[] cmdargs = Environment.GetCommandLineArgs();
			// Writes the arguments to standard output, which is only visible when a console is
			// attached to the process.
			Console.WriteLine("GetCommandLineArgs: {0}", string.Join(", ", cmdargs));
			if (cmdargs.Length > 1 && cmdargs.Contains("minimized")) {
				// WindowState is set before InitializeComponent has run. Clearing the flag on the
				// next line also suppresses the splash screen for a minimized start.
				this.WindowState = FormWindowState.Minimized;
				initialLoadToMaximizeForm = false;
			}
			
			if (initialLoadToMaximizeForm) {
				// A background thread does not keep the process alive, so the program can exit
				// even while the splash thread is still running.
				splashThread = new Thread(new ThreadStart(StartSplash));
				splashThread.IsBackground = true;
				splashThread.Start();
			}
			
			// The mapping form object is created before any path setup or control creation in this
			// constructor.
			mapAllXInputControllers = new MapAllXInputControllersForm();

			try {
				// Built from the roaming AppData folder plus fixed subfolders, ending in a
				// backslash so that appending the file name gives a full path.
				string hidDirectoryPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)+ "\\BranoLix\\Controllers\\Joysticks\\";
				string xInpuDInputWiredAndWirelessPath = hidDirectoryPath + "xinputdinputmapped.xml";
				// If the file is missing, or reading or deserializing it throws, the empty catch
				// leaves xInputWirelessPlayerEnumeration and xInputWiredPlayerEnumeration holding
				// whatever values they had before this block.
				if (File.Exists(xInpuDInputWiredAndWirelessPath)) {
					XInputToDInputMapped xInputDInputMapped = new XInputToDInputMapped();
					StreamReader reader = new StreamReader(xInpuDInputWiredAndWirelessPath);
					XmlSerializer xInputDInputMapDeserialize = new XmlSerializer(xInputDInputMapped.GetType());
					xInputDInputMapped = (XInputToDInputMapped) xInputDInputMapDeserialize.Deserialize(reader);
					reader.Close();
					// The wireless and wired enumerations are taken from the same deserialized
					// object, so both come from one file read.
					xInputWirelessPlayerEnumeration = xInputDInputMapped.Wireless;
					xInputWiredPlayerEnumeration = xInputDInputMapped.Wired;
				}
			} catch (Exception  ex) {
			}

            // The interval depends on both enumerations. It is 3000 ms only when both
            // dInputPlayerEnumeration members are null; if either the wired or the wireless one is
            // set, it is 200 ms. The value is set before the poll thread starts further down, so
            // the first poll already uses it.
            if (xInputWirelessPlayerEnumeration.dInputPlayerEnumeration == null && xInputWiredPlayerEnumeration.dInputPlayerEnumeration == null) {
                xInputPollSleepTime = 3000; // If the app is started and there are no XInput devices connected so wait a longer time
            } else {
                xInputPollSleepTime = 200;
            }

            // Receives the form itself and the player count. It is built before
            // InitializeComponent, so the designer controls do not exist yet at this point.
            rawInputCapture = new RawInputCapture(this, totalPlayers);
            // ProcessExit is raised on the way out of the process, including for the
            // Environment.Exit calls later in this constructor. OnProcessExit can therefore run
            // even when startup is aborted.
            AppDomain.CurrentDomain.ProcessExit += new EventHandler(OnProcessExit);

			# region Application Path Initiation
			// The trailing backslash lets later code write appDataPath + "Mame" or appDataPath +
			// "mamesettings.ini" without adding a separator.
			appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)+ "\\BranoLix\\";
			try {
				// Directory.CreateDirectory also creates any missing parent folders. A failure
				// here is swallowed, and startup continues.
				if (!Directory.Exists(appDataPath)) { Directory.CreateDirectory(appDataPath); }
			} catch (Exception ex) {
			}
			# endregion
			# region Application Path Initiation
			// Points two levels below appDataPath, at Mame\GameHooks, and also ends in a backslash
			// so file names can be appended directly.
			appDataGameHooksPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BranoLix\\Mame\\GameHooks\\";
			try {	
				string gameHooksGamesPath = appDataGameHooksPath + "gameoutputs.xml";				
				// First-run copy. The embedded resource, named by the default namespace plus the
				// file name, is written to disk only when the user has no copy yet. Changes in an
				// existing user file are therefore never overwritten here.
				if (!File.Exists(gameHooksGamesPath)) {
					// Mame and Mame\GameHooks are created one level at a time before the
					// FileStream opens, because FileMode.Create makes the file but not its folder.
					if (!Directory.Exists(appDataPath + "Mame")) { Directory.CreateDirectory(appDataPath + "Mame"); }
					if (!Directory.Exists(appDataPath + "Mame\\GameHooks")) { Directory.CreateDirectory(appDataPath + "Mame\\GameHooks"); }
					using (Stream fileStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("BranoLix_v2_Pro_Utility.gameoutputs.xml")) {
						using(var fs = new FileStream(gameHooksGamesPath, FileMode.Create)) {
							// Runs once per byte of the resource's Length, writing each ReadByte
							// result as one byte. FileMode.Create truncates any file already at
							// the path.
							for (int i=0;i<fileStream.Length;i++) {
								fs.WriteByte((byte)fileStream.ReadByte());
							}
						}
					}
				}
			} catch (Exception ex) {
			}
			{	
				// The snapshot is taken once. Processes that start afterwards are not seen, and
				// those that end afterwards throw when their name is read, which the existing
				// continue handles.
				Process[] processList = Process.GetProcesses();
				for(int a = 0; a < processList.Length; a++) {
					string processName;
					try {
						processName = processList[a].ProcessName;
					}
					catch(Exception ex) { // The process has ended since the list was taken, so there is nothing to kill
						continue;
					}
					// The match is a lowercase substring test on the process name, so any process
					// whose name contains the fragment counts. The Id comparison skips this
					// process, so a newly started copy ends an older running copy rather than
					// exiting itself.
					if(processName.ToLower().Contains("branolixproutility")) {
						int currentProcessId = Process.GetCurrentProcess().Id;
						if(processList[a].Id != currentProcessId) {
							try{ // Ends the other running instance of this program
								// Kill asks the other process to terminate and returns without
								// waiting for it to finish exiting.
								processList[a].Kill();
							}
							catch(Exception ex) {
								// The other instance belongs to another user account and cannot be closed by the current user
								MessageBox.Show("BranoLix Pro Utility Software\n is running from another user account! \nCannot start application!");
								// Environment.Exit ends the whole process with exit code 1.
								Environment.Exit(1);
								foreach (Players p in Enum.GetValues(typeof(Players)))
								{ // Stops recoil for every player
								    stopRecoil(p, null);
								}

								if (mameInterop != null)
								{
									try {
									    mameInterop.Dispose();
									}
									catch(Exception ex2) {
									}
								}
								exit_program = true;

								this.Hide();
								Close();
							}
						}
					}
					
					// This second test runs for every name in the snapshot. When the fragment
					// matches, the process is looked up again by its exact name, and the first
					// result of that lookup is killed.
					if(processName.ToLower().Contains("aimtrak")) {
						try{ // Ends the running Aimtrak software
							Process.GetProcessesByName(processName)[0].Kill();
						}
						catch(Exception ex) {
							// The Aimtrak software belongs to another user account and cannot be closed by the current user
							MessageBox.Show("Aimtrak software is running from another user account! \nCannot start application!");
							// Exit code 1, as in the block above.
							Environment.Exit(1);
                            foreach (Players p in Enum.GetValues(typeof(Players)))
							{ // Stops recoil for every player
							    stopRecoil(p, null);
							}
							if (mameInterop != null)
							{
								try {
								    mameInterop.Dispose();
								}
								catch(Exception ex2) {
								}
							}
							exit_program = true;
							this.Hide();
							Close();
						}
					}
				}
			}
			# endregion

			// Relative paths used later then resolve against the program's install folder rather
			// than the folder the launcher started it from, such as a sign-in Run entry.
			Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
			
			// Creates the designer controls and assigns their fields. Every control reference
			// below depends on this call having run first; moving that code above it would meet
			// null fields.
			InitializeComponent();
			
			// Created after the controls and before MameInterop, which receives it as an argument
			// further down.
			realtimeReporting = new RealtimeReporting(totalPlayers);
			// UsbInsertedTimer is a designer component, so its Tick handler can only be attached
			// after InitializeComponent.
			UsbInsertedTimer.Tick += new System.EventHandler(UsbInsertedTimerEventProcessor);
			
			// This selected event does not trigger when a tab page is selected without the mouse click but is shown via code.
			// That is why I had to write the new Tabs_VisibleChanged.
			tabControlGunConfiguration.Selected += new TabControlEventHandler(Tabs_SelectedIndexChanged);
			
			// Called during OnDrawItem events when the colorDrawWaitTimer has been initiated
			//   where a value is pulled from the Profiles / from Mame's files into the combo boxes
			// Also called when combo  / text boxes are changed and need to be re-colored based on if the respected values
			// Are the same in the Profiles/Mame configuration files or not
			colorDrawWaitTimer = new System.Timers.Timer(1000);
			// No SynchronizingObject is set, so Elapsed runs on a thread-pool thread, and the
			// handler must marshal to the UI thread itself before touching controls. AutoReset
			// keeps its default of true, and the timer is not started here.
			colorDrawWaitTimer.Elapsed += new ElapsedEventHandler(OnDrawItemWaitTimedEvent);
			
			// Called almost all the time after a USB Device Detection.
			hidDetetionWaitTimer = new System.Timers.Timer();
			// With SynchronizingObject set to the form, Elapsed is marshalled onto the UI thread,
			// so OnHidRemovalDetectionWaitTimedEvent can update tab pages and colours directly.
			hidDetetionWaitTimer.SynchronizingObject = this;
			// AutoReset false makes the timer fire once per Start, one Interval later. With the
			// start near the end of the constructor, that gives one device check about 1000 ms
			// after startup.
			hidDetetionWaitTimer.AutoReset = false;
			hidDetetionWaitTimer.Elapsed += new ElapsedEventHandler(OnHidRemovalDetectionWaitTimedEvent);
			hidDetetionWaitTimer.Interval = 1000; // Wait this amount of time after the last USB change to the system and then update the colors of the tab page names etc.

            // Update Emulator Software settings with a one second delay between the last change
            saveMameControllerSettingsWaitTimer = new System.Timers.Timer();
            // Elapsed is marshalled to the UI thread. No Interval is set here, so the
            // System.Timers.Timer default of 100 ms applies unless it is set elsewhere. With
            // AutoReset true, the timer repeats until stopped.
            saveMameControllerSettingsWaitTimer.SynchronizingObject = this;
            saveMameControllerSettingsWaitTimer.AutoReset = true;
            saveMameControllerSettingsWaitTimer.Elapsed += new ElapsedEventHandler(OnSaveMameControllerSettingsWaitTimedEvent);
            // Load Emulator Settings at startup
            loadMameControllerSettings();

            // This is the 'save' timer for when the user changes the mame game settings dropdown
            saveMameGameSettingsWaitTimer = new System.Timers.Timer();
			// Same setup as the controller save timer: Elapsed on the UI thread, repeating, a
			// default 100 ms interval unless set elsewhere, and not started here.
			saveMameGameSettingsWaitTimer.SynchronizingObject = this;
			saveMameGameSettingsWaitTimer.AutoReset = true;
			saveMameGameSettingsWaitTimer.Elapsed += new ElapsedEventHandler(OnSaveMameGameSettingsWaitTimedEvent);
			
			// Sets the main interface to open as the top page for all menu items the first time as soon as the program finishes loading
			showMainFormAtStartupWaitTimer = new System.Timers.Timer();
			// Also marshalled to the UI thread. AutoReset and Interval keep their defaults (true,
			// 100 ms) here, and the timer is not started in the constructor.
			showMainFormAtStartupWaitTimer.SynchronizingObject = this;
			showMainFormAtStartupWaitTimer.Elapsed += new ElapsedEventHandler(OnShowMainFormAtStartupWaitTimedEvent);
			
			// Informs the user in the /Tabs menu if a joystick player tab changed from DirectInput dropdown box value to a XInput device
			tabDetetionWaitTimer = new System.Timers.Timer();
			tabDetetionWaitTimer.SynchronizingObject = this;
			tabDetetionWaitTimer.Elapsed += new ElapsedEventHandler(OnTabDetectionWaitTimedEvent);
			
			// Eight-second interval. AutoReset keeps its default of true, and the timer is created
			// here but not started.
			tabDetetionWaitTimer.Interval = 8000;
			
			// This is the wait timer that only calls the OnRecoilRestartOnSamePlayerIdsWaitTimedEvent once and only once being the level of player tab changes per second
			// So every 1000 ms if a recoilRestartOnSamePlayerIdsList List has any values in it then if it is playing recoil it is restarted for
			// each player, then the recoilRestartOnSamePlayerIdsList List is cleared
			
			recoilRestartOnSamePlayerIdsWaitTimer = new System.Timers.Timer();
			recoilRestartOnSamePlayerIdsWaitTimer.SynchronizingObject = this;
			recoilRestartOnSamePlayerIdsWaitTimer.Elapsed += new ElapsedEventHandler(OnRecoilRestartOnSamePlayerIdsWaitTimedEvent);

			recoilRestartOnSamePlayerIdsWaitTimer.Interval = 1000; // 1 second is the max level of changing between player tab changes right now per second so when changing players it is smooth.
			// Started at once and repeating. The handler therefore runs about once every 1000 ms
			// on the UI thread for the life of the form, whether or not
			// recoilRestartOnSamePlayerIdsList has entries at that moment.
			recoilRestartOnSamePlayerIdsWaitTimer.Start();

			playerChangesInProgressWaitTimer = new System.Timers.Timer();
			playerChangesInProgressWaitTimer.SynchronizingObject = this;
			playerChangesInProgressWaitTimer.Elapsed += new ElapsedEventHandler(OnPlayerChangesInProgressWaitTimedEvent);
			
			// Ten-second interval. AutoReset keeps its default of true, and the timer is not
			// started in the constructor.
			playerChangesInProgressWaitTimer.Interval = 10000;
			
			// Start the XInput Polling Thread
            ThreadStart xInputPollThreadStart = delegate { StartXInputPoll(this); }; //Inline delegation rather than defining a separate method
            xInputPollThread = new Thread(xInputPollThreadStart);

            // Marked as background so the poll loop does not keep the process running after the
            // form closes and the program ends.
            xInputPollThread.IsBackground = true;
            xInputPollThread.Start();

			// PowerModeChanged is a static event, so the form stays referenced from it until the
			// handler is removed.
			Microsoft.Win32.SystemEvents.PowerModeChanged += OnPowerChange;
			
			# region Colored Combo Box, Text Box, Trackbar event delegation
			// DrawItem is raised only for owner-drawn combo boxes, so the DrawMode assignment on
			// the following line is what makes ComboBox_DrawItem run. OwnerDrawVariable also
			// raises MeasureItem for each item.
			comboBoxControlsProfile1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxControlsProfile1.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxOnscreenTrigger1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxOnscreenTrigger1.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxOnscreenSmallButton1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxOnscreenSmallButton1.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxOnscreenLargeButton1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxOnscreenLargeButton1.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxOffscreenTrigger1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxOffscreenTrigger1.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxOffscreenSmallButton1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxOffscreenSmallButton1.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxOffscreenLargeButton1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxOffscreenLargeButton1.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxTracking1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxTracking1.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxCalDelay1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxCalDelay1.DrawMode  = DrawMode.OwnerDrawVariable;

			// Same handler and mode pairing for the colour profile, gun type and part colour
			// lists. The shared handler receives the specific control as sender.
			comboBoxColorProfile1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxColorProfile1.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxGunType.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxGunType.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxGunShellColor.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxGunShellColor.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxTriggerColor.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxTriggerColor.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxSmallButtonColor.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxSmallButtonColor.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxLargeButtonColor.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxLargeButtonColor.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxNoseGuardColor.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxNoseGuardColor.DrawMode  = DrawMode.OwnerDrawVariable;
			comboBoxNoseGuardColor.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxNoseGuardColor.DrawMode  = DrawMode.OwnerDrawVariable;
			
			// CheckBox has no DrawItem event, so CheckedChanged calls the shared colouring handler
			// whenever a box's state changes, including changes made from code.
			checkBoxTriggerCalOnscreen1.CheckedChanged += new EventHandler(CheckBox_DrawItem);
			checkBoxTriggerCalOffscreen1.CheckedChanged += new EventHandler(CheckBox_DrawItem);
			checkBoxSmallButtonCalOnscreen1.CheckedChanged += new EventHandler(CheckBox_DrawItem);
			checkBoxSmallButtonCalOffscreen1.CheckedChanged += new EventHandler(CheckBox_DrawItem);
			checkBoxLargeButtonCalOnscreen1.CheckedChanged += new EventHandler(CheckBox_DrawItem);
			checkBoxLargeButtonCalOffscreen1.CheckedChanged += new EventHandler(CheckBox_DrawItem);

			// IR gain follows the same pattern: an owner-drawn profile combo box, two radio
			// buttons and a trackbar feeding the colouring handlers.
			comboBoxIRGainProfile1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxIRGainProfile1.DrawMode  = DrawMode.OwnerDrawVariable;
			// Both events are wired. Clicking an unchecked radio button raises CheckedChanged and
			// Click, so RadioButton_DrawItem runs twice for it. Clicking one that is already
			// checked raises only Click. Setting Checked from code raises only CheckedChanged.
			radioButtonAutoGain1.CheckedChanged += new EventHandler(RadioButton_DrawItem);
			radioButtonAutoGain1.Click += new EventHandler(RadioButton_DrawItem);
			radioButtonManualGain1.CheckedChanged += new EventHandler(RadioButton_DrawItem);
			radioButtonManualGain1.Click += new EventHandler(RadioButton_DrawItem);
			// ValueChanged fires for user drags and for code assignments to Value alike, so
			// loading a profile also triggers recolouring.
			trackBarIRGain1.ValueChanged += new EventHandler(TrackBar_DrawItem);
			
			// The recoil profile combo box and recoil trackbar use the same shared handlers as the
			// IR gain controls.
			comboBoxRecoilProfile.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxRecoilProfile.DrawMode  = DrawMode.OwnerDrawVariable;
			trackBarRecoil.ValueChanged += new EventHandler(TrackBar_DrawItem);
			
			comboBoxZAxisProfile1.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
			comboBoxZAxisProfile1.DrawMode  = DrawMode.OwnerDrawVariable;
			// The three Z-axis radio buttons use the same CheckedChanged plus Click wiring as the
			// gain buttons, with the same double-call case when an unchecked button is clicked.
			radioButtonZAxisOff1.CheckedChanged += new EventHandler(RadioButton_DrawItem);
			radioButtonZAxisOff1.Click += new EventHandler(RadioButton_DrawItem);
			radioButtonZAxisIntelligent1.CheckedChanged += new EventHandler(RadioButton_DrawItem);
			radioButtonZAxisIntelligent1.Click += new EventHandler(RadioButton_DrawItem);
			radioButtonZAxisContinuous1.CheckedChanged += new EventHandler(RadioButton_DrawItem);
			radioButtonZAxisContinuous1.Click += new EventHandler(RadioButton_DrawItem);
			
            // The two force feedback profile lists are owner-drawn like the others, so their items
            // are coloured by ComboBox_DrawItem.
            comboBoxForceFeedbackRecoilProfile.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
            comboBoxForceFeedbackRecoilProfile.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxForceFeedbackVibrateProfile.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
            comboBoxForceFeedbackVibrateProfile.DrawMode = DrawMode.OwnerDrawVariable;
            # endregion
            
            // ItemCheck is raised before the item's checked state changes. The handler sees the
            // coming value in e.NewValue while the list still reports the old state.
            gameSettingsRecoilRealTimeCheckedListBox.ItemCheck += new ItemCheckEventHandler(gameSettingsRecoilRealTimeCheckedListBox_ItemCheck);
			gameSettingsRecoilRealTimeCheckedListBox.MouseDoubleClick += new MouseEventHandler(this.gameSettingsRecoilRealTimeCheckedListBox_MouseDoubleClick);
			
			// MouseClick on the form is raised for clicks on the form's own surface, not for
			// clicks that land on its child controls.
			this.MouseClick += new MouseEventHandler(this.MainForm_Click);
			// Four link labels share one handler, which receives the clicked label as sender.
			branoLixLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.branoLixLinkLabel_LinkClicked);
            branoLix2LinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.branoLixLinkLabel_LinkClicked);
            branoLix3LinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.branoLixLinkLabel_LinkClicked);
            branoLix4LinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.branoLixLinkLabel_LinkClicked);
            
            // One Selecting handler serves four tab controls, and tabControlMain gets a second
            // handler as well. Handlers run in the order they were added, and setting e.Cancel in
            // either one stops the tab change.
            joystickTabControl.Selecting += new TabControlCancelEventHandler(this.joystickTabControl_Selecting);
			ControllerMapperTabControl.Selecting += new TabControlCancelEventHandler(this.joystickTabControl_Selecting);
			utilitesTabControl.Selecting += new TabControlCancelEventHandler(this.joystickTabControl_Selecting);
			tabControlMain.Selecting += new TabControlCancelEventHandler(this.joystickTabControl_Selecting);
			tabControlMain.Selecting += new TabControlCancelEventHandler(this.tabControlMain_Selecting);

			// Indexes 0 through 8 are filled by hand, so totalPlayers must be at least 9 or these
			// lines throw IndexOutOfRangeException. Any index from 9 up would be left null.
			this.appliedGunControlChanges = new ControlProfileDTO[totalPlayers];
			this.appliedGunControlChanges[0] = new ControlProfileDTO();
			this.appliedGunControlChanges[1] = new ControlProfileDTO();
			this.appliedGunControlChanges[2] = new ControlProfileDTO();
			this.appliedGunControlChanges[3] = new ControlProfileDTO();
			this.appliedGunControlChanges[4] = new ControlProfileDTO();
			this.appliedGunControlChanges[5] = new ControlProfileDTO();
			this.appliedGunControlChanges[6] = new ControlProfileDTO();
			this.appliedGunControlChanges[7] = new ControlProfileDTO();
			this.appliedGunControlChanges[8] = new ControlProfileDTO();
			// The Z-axis, IR gain, calibration, colour, recoil and both force feedback applied
			// arrays use the same nine-slot pattern and share that size requirement.
			this.appliedZAxisChanges = new ZAxisProfileDTO[totalPlayers];
			this.appliedZAxisChanges[0] = new ZAxisProfileDTO();
			this.appliedZAxisChanges[1] = new ZAxisProfileDTO();
			this.appliedZAxisChanges[2] = new ZAxisProfileDTO();
			this.appliedZAxisChanges[3] = new ZAxisProfileDTO();
			this.appliedZAxisChanges[4] = new ZAxisProfileDTO();
			this.appliedZAxisChanges[5] = new ZAxisProfileDTO();
			this.appliedZAxisChanges[6] = new ZAxisProfileDTO();
			this.appliedZAxisChanges[7] = new ZAxisProfileDTO();
			this.appliedZAxisChanges[8] = new ZAxisProfileDTO();

			this.appliedIRGainChanges = new IRGainProfileDTO[totalPlayers];
			this.appliedIRGainChanges[0] = new IRGainProfileDTO();
			this.appliedIRGainChanges[1] = new IRGainProfileDTO();
			this.appliedIRGainChanges[2] = new IRGainProfileDTO();
			this.appliedIRGainChanges[3] = new IRGainProfileDTO();
			this.appliedIRGainChanges[4] = new IRGainProfileDTO();
			this.appliedIRGainChanges[5] = new IRGainProfileDTO();
			this.appliedIRGainChanges[6] = new IRGainProfileDTO();
			this.appliedIRGainChanges[7] = new IRGainProfileDTO();
			this.appliedIRGainChanges[8] = new IRGainProfileDTO();
			this.appliedCalibrationChanges = new CalibrationProfileDTO[totalPlayers];
			this.appliedCalibrationChanges[0] = new CalibrationProfileDTO();
			this.appliedCalibrationChanges[1] = new CalibrationProfileDTO();
			this.appliedCalibrationChanges[2] = new CalibrationProfileDTO();
			this.appliedCalibrationChanges[3] = new CalibrationProfileDTO();
			this.appliedCalibrationChanges[4] = new CalibrationProfileDTO();
			this.appliedCalibrationChanges[5] = new CalibrationProfileDTO();
			this.appliedCalibrationChanges[6] = new CalibrationProfileDTO();
			this.appliedCalibrationChanges[7] = new CalibrationProfileDTO();
			this.appliedCalibrationChanges[8] = new CalibrationProfileDTO();

			this.appliedColorChanges = new ColorProfileDTO[totalPlayers];
			this.appliedColorChanges[0] = new ColorProfileDTO();
			this.appliedColorChanges[1] = new ColorProfileDTO();
			this.appliedColorChanges[2] = new ColorProfileDTO();
			this.appliedColorChanges[3] = new ColorProfileDTO();
			this.appliedColorChanges[4] = new ColorProfileDTO();
			this.appliedColorChanges[5] = new ColorProfileDTO();
			this.appliedColorChanges[6] = new ColorProfileDTO();
			this.appliedColorChanges[7] = new ColorProfileDTO();
			this.appliedColorChanges[8] = new ColorProfileDTO();

			this.appliedRecoilChanges = new RecoilProfileDTO[totalPlayers];
			this.appliedRecoilChanges[0] = new RecoilProfileDTO();
			this.appliedRecoilChanges[1] = new RecoilProfileDTO();
			this.appliedRecoilChanges[2] = new RecoilProfileDTO();
			this.appliedRecoilChanges[3] = new RecoilProfileDTO();
			this.appliedRecoilChanges[4] = new RecoilProfileDTO();
			this.appliedRecoilChanges[5] = new RecoilProfileDTO();
			this.appliedRecoilChanges[6] = new RecoilProfileDTO();
			this.appliedRecoilChanges[7] = new RecoilProfileDTO();
			this.appliedRecoilChanges[8] = new RecoilProfileDTO();
			
            this.appliedForceFeedbackRecoilChanges = new ForceFeedbackRecoilProfileDTO[totalPlayers];
            this.appliedForceFeedbackRecoilChanges[0] = new ForceFeedbackRecoilProfileDTO();
            this.appliedForceFeedbackRecoilChanges[1] = new ForceFeedbackRecoilProfileDTO();
            this.appliedForceFeedbackRecoilChanges[2] = new ForceFeedbackRecoilProfileDTO();
            this.appliedForceFeedbackRecoilChanges[3] = new ForceFeedbackRecoilProfileDTO();
            this.appliedForceFeedbackRecoilChanges[4] = new ForceFeedbackRecoilProfileDTO();
            this.appliedForceFeedbackRecoilChanges[5] = new ForceFeedbackRecoilProfileDTO();
            this.appliedForceFeedbackRecoilChanges[6] = new ForceFeedbackRecoilProfileDTO();
            this.appliedForceFeedbackRecoilChanges[7] = new ForceFeedbackRecoilProfileDTO();
            this.appliedForceFeedbackRecoilChanges[8] = new ForceFeedbackRecoilProfileDTO();

            this.appliedForceFeedbackVibrateChanges = new ForceFeedbackVibrateProfileDTO[totalPlayers];
            this.appliedForceFeedbackVibrateChanges[0] = new ForceFeedbackVibrateProfileDTO();
            this.appliedForceFeedbackVibrateChanges[1] = new ForceFeedbackVibrateProfileDTO();
            this.appliedForceFeedbackVibrateChanges[2] = new ForceFeedbackVibrateProfileDTO();
            this.appliedForceFeedbackVibrateChanges[3] = new ForceFeedbackVibrateProfileDTO();
            this.appliedForceFeedbackVibrateChanges[4] = new ForceFeedbackVibrateProfileDTO();
            this.appliedForceFeedbackVibrateChanges[5] = new ForceFeedbackVibrateProfileDTO();
            this.appliedForceFeedbackVibrateChanges[6] = new ForceFeedbackVibrateProfileDTO();
            this.appliedForceFeedbackVibrateChanges[7] = new ForceFeedbackVibrateProfileDTO();
            this.appliedForceFeedbackVibrateChanges[8] = new ForceFeedbackVibrateProfileDTO();
			
			
			// The unapplied arrays get their own DTO objects rather than the applied ones. Edits
			// held here do not alter the applied copies until code copies values across.
			this.unappliedGunControlChanges = new ControlProfileDTO[totalPlayers];
			this.unappliedGunControlChanges[0] = new ControlProfileDTO();
			this.unappliedGunControlChanges[1] = new ControlProfileDTO();
			this.unappliedGunControlChanges[2] = new ControlProfileDTO();
			this.unappliedGunControlChanges[3] = new ControlProfileDTO();
			this.unappliedGunControlChanges[4] = new ControlProfileDTO();
			this.unappliedGunControlChanges[5] = new ControlProfileDTO();
			this.unappliedGunControlChanges[6] = new ControlProfileDTO();
			this.unappliedGunControlChanges[7] = new ControlProfileDTO();
			this.unappliedGunControlChanges[8] = new ControlProfileDTO();
			this.unappliedIrGainChanges = new IRGainProfileDTO[totalPlayers];
			this.unappliedIrGainChanges[0] = new IRGainProfileDTO();
			this.unappliedIrGainChanges[1] = new IRGainProfileDTO();
			this.unappliedIrGainChanges[2] = new IRGainProfileDTO();
			this.unappliedIrGainChanges[3] = new IRGainProfileDTO();
			this.unappliedIrGainChanges[4] = new IRGainProfileDTO();
			this.unappliedIrGainChanges[5] = new IRGainProfileDTO();
			this.unappliedIrGainChanges[6] = new IRGainProfileDTO();
			this.unappliedIrGainChanges[7] = new IRGainProfileDTO();
			this.unappliedIrGainChanges[8] = new IRGainProfileDTO();
			this.unappliedZAxisChanges = new ZAxisProfileDTO[totalPlayers];
			this.unappliedZAxisChanges[0] = new ZAxisProfileDTO();
			this.unappliedZAxisChanges[1] = new ZAxisProfileDTO();
			this.unappliedZAxisChanges[2] = new ZAxisProfileDTO();
			this.unappliedZAxisChanges[3] = new ZAxisProfileDTO();
			this.unappliedZAxisChanges[4] = new ZAxisProfileDTO();
			this.unappliedZAxisChanges[5] = new ZAxisProfileDTO();
			this.unappliedZAxisChanges[6] = new ZAxisProfileDTO();
			this.unappliedZAxisChanges[7] = new ZAxisProfileDTO();
			this.unappliedZAxisChanges[8] = new ZAxisProfileDTO();
			this.unappliedCalibrationChanges = new CalibrationProfileDTO[totalPlayers];
			this.unappliedCalibrationChanges[0] = new CalibrationProfileDTO();
			this.unappliedCalibrationChanges[1] = new CalibrationProfileDTO();
			this.unappliedCalibrationChanges[2] = new CalibrationProfileDTO();
			this.unappliedCalibrationChanges[3] = new CalibrationProfileDTO();
			this.unappliedCalibrationChanges[4] = new CalibrationProfileDTO();
			this.unappliedCalibrationChanges[5] = new CalibrationProfileDTO();
			this.unappliedCalibrationChanges[6] = new CalibrationProfileDTO();
			this.unappliedCalibrationChanges[7] = new CalibrationProfileDTO();
			this.unappliedCalibrationChanges[8] = new CalibrationProfileDTO();
			this.unappliedColorChanges = new ColorProfileDTO[totalPlayers];
			this.unappliedColorChanges[0] = new ColorProfileDTO();
			this.unappliedColorChanges[1] = new ColorProfileDTO();
			this.unappliedColorChanges[2] = new ColorProfileDTO();
			this.unappliedColorChanges[3] = new ColorProfileDTO();
			this.unappliedColorChanges[4] = new ColorProfileDTO();
			this.unappliedColorChanges[5] = new ColorProfileDTO();
			this.unappliedColorChanges[6] = new ColorProfileDTO();
			this.unappliedColorChanges[7] = new ColorProfileDTO();
			this.unappliedColorChanges[8] = new ColorProfileDTO();
			this.unappliedRecoilChanges = new RecoilProfileDTO[totalPlayers];
			this.unappliedRecoilChanges[0] = new RecoilProfileDTO();
			this.unappliedRecoilChanges[1] = new RecoilProfileDTO();
			this.unappliedRecoilChanges[2] = new RecoilProfileDTO();
			this.unappliedRecoilChanges[3] = new RecoilProfileDTO();
			this.unappliedRecoilChanges[4] = new RecoilProfileDTO();
			this.unappliedRecoilChanges[5] = new RecoilProfileDTO();
			this.unappliedRecoilChanges[6] = new RecoilProfileDTO();
			this.unappliedRecoilChanges[7] = new RecoilProfileDTO();
			this.unappliedRecoilChanges[8] = new RecoilProfileDTO();
            this.unappliedForceFeedbackRecoilChanges = new ForceFeedbackRecoilProfileDTO[totalPlayers];
            this.unappliedForceFeedbackRecoilChanges[0] = new ForceFeedbackRecoilProfileDTO();
            this.unappliedForceFeedbackRecoilChanges[1] = new ForceFeedbackRecoilProfileDTO();
            this.unappliedForceFeedbackRecoilChanges[2] = new ForceFeedbackRecoilProfileDTO();
            this.unappliedForceFeedbackRecoilChanges[3] = new ForceFeedbackRecoilProfileDTO();
            this.unappliedForceFeedbackRecoilChanges[4] = new ForceFeedbackRecoilProfileDTO();
            this.unappliedForceFeedbackRecoilChanges[5] = new ForceFeedbackRecoilProfileDTO();
            this.unappliedForceFeedbackRecoilChanges[6] = new ForceFeedbackRecoilProfileDTO();
            this.unappliedForceFeedbackRecoilChanges[7] = new ForceFeedbackRecoilProfileDTO();
            this.unappliedForceFeedbackRecoilChanges[8] = new ForceFeedbackRecoilProfileDTO();
            this.unappliedForceFeedbackVibrateChanges = new ForceFeedbackVibrateProfileDTO[totalPlayers];
            this.unappliedForceFeedbackVibrateChanges[0] = new ForceFeedbackVibrateProfileDTO();
            this.unappliedForceFeedbackVibrateChanges[1] = new ForceFeedbackVibrateProfileDTO();
            this.unappliedForceFeedbackVibrateChanges[2] = new ForceFeedbackVibrateProfileDTO();
            this.unappliedForceFeedbackVibrateChanges[3] = new ForceFeedbackVibrateProfileDTO();
            this.unappliedForceFeedbackVibrateChanges[4] = new ForceFeedbackVibrateProfileDTO();
            this.unappliedForceFeedbackVibrateChanges[5] = new ForceFeedbackVibrateProfileDTO();
            this.unappliedForceFeedbackVibrateChanges[6] = new ForceFeedbackVibrateProfileDTO();
            this.unappliedForceFeedbackVibrateChanges[7] = new ForceFeedbackVibrateProfileDTO();
            this.unappliedForceFeedbackVibrateChanges[8] = new ForceFeedbackVibrateProfileDTO();
            
			// Per-player profile containers, filled the same nine-slot way. Further down, only
			// index 0 of each is bound to a combo box.
			this.controlProfiles = new ControlProfiles[totalPlayers];
			this.controlProfiles[0] = new ControlProfiles();
			this.controlProfiles[1] = new ControlProfiles();
			this.controlProfiles[2] = new ControlProfiles();
			this.controlProfiles[3] = new ControlProfiles();
			this.controlProfiles[4] = new ControlProfiles();
			this.controlProfiles[5] = new ControlProfiles();
			this.controlProfiles[6] = new ControlProfiles();
			this.controlProfiles[7] = new ControlProfiles();
			this.controlProfiles[8] = new ControlProfiles();
			this.irGainProfiles = new IRGainProfiles[totalPlayers];
			this.irGainProfiles[0] = new IRGainProfiles();
			this.irGainProfiles[1] = new IRGainProfiles();
			this.irGainProfiles[2] = new IRGainProfiles();
			this.irGainProfiles[3] = new IRGainProfiles();
			this.irGainProfiles[4] = new IRGainProfiles();
			this.irGainProfiles[5] = new IRGainProfiles();
			this.irGainProfiles[6] = new IRGainProfiles();
			this.irGainProfiles[7] = new IRGainProfiles();
			this.irGainProfiles[8] = new IRGainProfiles();
			this.zAxisProfiles = new ZAxisProfiles[totalPlayers];
			this.zAxisProfiles[0] = new ZAxisProfiles();
			this.zAxisProfiles[1] = new ZAxisProfiles();
			this.zAxisProfiles[2] = new ZAxisProfiles();
			this.zAxisProfiles[3] = new ZAxisProfiles();
			this.zAxisProfiles[4] = new ZAxisProfiles();
			this.zAxisProfiles[5] = new ZAxisProfiles();
			this.zAxisProfiles[6] = new ZAxisProfiles();
			this.zAxisProfiles[7] = new ZAxisProfiles();
			this.zAxisProfiles[8] = new ZAxisProfiles();
			this.calibrationProfiles = new CalibrationProfiles[totalPlayers];
			this.calibrationProfiles[0] = new CalibrationProfiles();
			this.calibrationProfiles[1] = new CalibrationProfiles();
			this.calibrationProfiles[2] = new CalibrationProfiles();
			this.calibrationProfiles[3] = new CalibrationProfiles();
			this.calibrationProfiles[4] = new CalibrationProfiles();
			this.calibrationProfiles[5] = new CalibrationProfiles();
			this.calibrationProfiles[6] = new CalibrationProfiles();
			this.calibrationProfiles[7] = new CalibrationProfiles();
			this.calibrationProfiles[8] = new CalibrationProfiles();
			this.recoilProfiles = new RecoilProfiles[totalPlayers];
			this.recoilProfiles[0] = new RecoilProfiles();
			this.recoilProfiles[1] = new RecoilProfiles();
			this.recoilProfiles[2] = new RecoilProfiles();
			this.recoilProfiles[3] = new RecoilProfiles();
			this.recoilProfiles[4] = new RecoilProfiles();
			this.recoilProfiles[5] = new RecoilProfiles();
			this.recoilProfiles[6] = new RecoilProfiles();
			this.recoilProfiles[7] = new RecoilProfiles();
			this.recoilProfiles[8] = new RecoilProfiles();
            this.forceFeedbackRecoilProfiles = new ForceFeedbackRecoilProfiles[totalPlayers];
            this.forceFeedbackRecoilProfiles[0] = new ForceFeedbackRecoilProfiles();
            this.forceFeedbackRecoilProfiles[1] = new ForceFeedbackRecoilProfiles();
            this.forceFeedbackRecoilProfiles[2] = new ForceFeedbackRecoilProfiles();
            this.forceFeedbackRecoilProfiles[3] = new ForceFeedbackRecoilProfiles();
            this.forceFeedbackRecoilProfiles[4] = new ForceFeedbackRecoilProfiles();
            this.forceFeedbackRecoilProfiles[5] = new ForceFeedbackRecoilProfiles();
            this.forceFeedbackRecoilProfiles[6] = new ForceFeedbackRecoilProfiles();
            this.forceFeedbackRecoilProfiles[7] = new ForceFeedbackRecoilProfiles();
            this.forceFeedbackRecoilProfiles[8] = new ForceFeedbackRecoilProfiles();
            this.forceFeedbackVibrateProfiles = new ForceFeedbackVibrateProfiles[totalPlayers];
            this.forceFeedbackVibrateProfiles[0] = new ForceFeedbackVibrateProfiles();
            this.forceFeedbackVibrateProfiles[1] = new ForceFeedbackVibrateProfiles();
            this.forceFeedbackVibrateProfiles[2] = new ForceFeedbackVibrateProfiles();
            this.forceFeedbackVibrateProfiles[3] = new ForceFeedbackVibrateProfiles();
            this.forceFeedbackVibrateProfiles[4] = new ForceFeedbackVibrateProfiles();
            this.forceFeedbackVibrateProfiles[5] = new ForceFeedbackVibrateProfiles();
            this.forceFeedbackVibrateProfiles[6] = new ForceFeedbackVibrateProfiles();
            this.forceFeedbackVibrateProfiles[7] = new ForceFeedbackVibrateProfiles();
            this.forceFeedbackVibrateProfiles[8] = new ForceFeedbackVibrateProfiles();

			// Unlike the other per-player arrays, colorProfiles fills only indexes 0 through 7.
			// With nine player slots, index 8 stays null.
			this.colorProfiles = new ColorProfiles[totalPlayers];
			{
				// Each player's ColorProfiles gets three radio buttons for that player: one from
				// the main gun page, one from the force feedback page and one from the hooks page.
				// A new list is built for every player, so the eight profiles do not share a list.
				List<RadioButton> radioButtons = new List<RadioButton>();
				radioButtons.Add(radioButtonPlayerOne1); radioButtons.Add(radioButtonFfbPlayerOne); radioButtons.Add(radioButtonHooksPlayerOne);
				colorProfiles[0] = new ColorProfiles(radioButtons);
				radioButtons = new List<RadioButton>();
				radioButtons.Add(radioButtonPlayerTwo1); radioButtons.Add(radioButtonFfbPlayerTwo); radioButtons.Add(radioButtonHooksPlayerTwo);
				colorProfiles[1] = new ColorProfiles(radioButtons);
				radioButtons = new List<RadioButton>();
				radioButtons.Add(radioButtonPlayerThree1); radioButtons.Add(radioButtonFfbPlayerThree); radioButtons.Add(radioButtonHooksPlayerThree);
				colorProfiles[2] = new ColorProfiles(radioButtons);
				radioButtons = new List<RadioButton>();
				radioButtons.Add(radioButtonPlayerFour1); radioButtons.Add(radioButtonFfbPlayerFour); radioButtons.Add(radioButtonHooksPlayerFour);
				colorProfiles[3] = new ColorProfiles(radioButtons);
				radioButtons = new List<RadioButton>();
				radioButtons.Add(radioButtonPlayerFive1); radioButtons.Add(radioButtonFfbPlayerFive); radioButtons.Add(radioButtonHooksPlayerFive);
				colorProfiles[4] = new ColorProfiles(radioButtons);
				radioButtons = new List<RadioButton>();
				radioButtons.Add(radioButtonPlayerSix1); radioButtons.Add(radioButtonFfbPlayerSix); radioButtons.Add(radioButtonHooksPlayerSix);
				colorProfiles[5] = new ColorProfiles(radioButtons);
				radioButtons = new List<RadioButton>();
				radioButtons.Add(radioButtonPlayerSeven1); radioButtons.Add(radioButtonFfbPlayerSeven); radioButtons.Add(radioButtonHooksPlayerSeven);
				colorProfiles[6] = new ColorProfiles(radioButtons);
				radioButtons = new List<RadioButton>();
				radioButtons.Add(radioButtonPlayerEight1); radioButtons.Add(radioButtonFfbPlayerEight); radioButtons.Add(radioButtonHooksPlayerEight);
				colorProfiles[7] = new ColorProfiles(radioButtons);
			}

			// Arrays of 8, 16 and 3 bitmaps are allocated with null entries. Nothing in the
			// constructor fills them.
			this.gunImageV1 = new Bitmap[8];
			this.gunImageV2 = new Bitmap[16];
			this.gunImageAimtrak = new Bitmap[3];
			
			// Only the index 0 profile objects are bound, one per profile kind, to the form's
			// single set of profile combo boxes.
			this.controlProfiles[0].setComboBox(this.comboBoxControlsProfile1); this.irGainProfiles[0].setComboBox(this.comboBoxIRGainProfile1); this.zAxisProfiles[0].setComboBox(this.comboBoxZAxisProfile1); this.calibrationProfiles[0].setComboBox(this.comboBoxCalibrationProfile1); this.colorProfiles[0].setComboBox(this.comboBoxColorProfile1); this.recoilProfiles[0].setComboBox(this.comboBoxRecoilProfile); this.forceFeedbackRecoilProfiles[0].setComboBox(this.comboBoxForceFeedbackRecoilProfile); this.forceFeedbackVibrateProfiles[0].setComboBox(this.comboBoxForceFeedbackVibrateProfile);
			
			// These run after the index 0 bindings on the line above, so the combo boxes are
			// already attached to their profile objects when the "Default" values are set.
			setDefaultGunControlValues("Default"); setDefaultIRGainValues("Default"); setDefaultCalibrationValues("Default");  setDefaultColorValues("Default"); setDefaultForceFeedbackRecoilValues("Default"); setDefaultForceFeedbackVibrateValues("Default"); 
			
			{
				// The Apply button starts disabled before any change has been made in the UI.
				buttonHomeApplyChanges.Enabled = false;
			}
			
			// The license text is built by string concatenation and placed in the rich text box
			// with one assignment. Each "\n\n" pair leaves a blank line between sections.
			String termsOfService = "End-User License Agreement\n\n";
			termsOfService += "PLEASE READ CAREFULLY BEFORE USING THIS PRODUCT: This End-User License Agreement (\"EULA\") is a legal agreement between (a) you (either an individual or a single entity) and (b) Mineto Entertainment LLC (\"HE\") that governs your use of any Software Product, installed on or made available by HE for use with your HE products (\"BranoLix Brand Products\") or any other non HE products. The term \"Software Product\" means computer software and may include associated media, printed materials and \"online\" or electronic documentation. An amendment or addendum to this EULA may accompany the HE Product or non HE Product.\n\n";
			termsOfService += "BY USING THIS SOFTWARE YOU AGREE TO BE BOUND BY THE TERMS OF THIS EULA. IF YOU DO NOT ACCEPT THESE LICENSE TERMS, YOUR SOLE REMEDY IS TO NOT INSTALL OR USE THIS SOFTWARE.\n\n";
			termsOfService += "1. GRANT OF LICENSE.\n\n";
			termsOfService += "HE grants you the following non-exclusive rights provided you agree to and comply with all terms and conditions of this EULA:\n";
			termsOfService += "a.) Use. You may use the Software Product free of change on as many computers as you would like.\n";
			termsOfService += "b.) Freeware. Notwithstanding the terms and conditions of this EULA, all or any portion of the Software Product which constitutes non-proprietary HE software or software provided under public license by third parties (\"Freeware\"), is licensed to you subject to the terms and conditions of the software license agreement accompanying such Freeware whether in the form of a discrete agreement, shrink wrap license or electronic license terms accepted at time of download. Use of the Freeware by you shall be governed entirely by the terms and conditions of such license.\n\n";
			termsOfService += "2. UPGRADES.\n\n";
			termsOfService += "To use a Software Product identified as an upgrade, you must first be licensed for the original Software Product identified by HE as eligible for the upgrade.\n\n";
			termsOfService += "3. ADDITIONAL SOFTWARE.\n\n";
			termsOfService += "This EULA applies to updates or supplements to the original Software Product provided by HE unless HE provides other terms along with the update or supplement. In case of a conflict between such terms, the other terms will prevail.\n\n";
			termsOfService += "4. PROPRIETARY RIGHTS.\n\n";
			termsOfService += "All intellectual property rights in the Software Product and user documentation are owned by HE or its suppliers and are protected by law, including but not limited to United States copyright, trade secret, and trademark law, as well as other applicable laws and international treaty provisions. The structure, organization and code of the Software Product are the valuable trade secrets and confidential information of HE and its suppliers. You shall not remove any product identification, copyright notices or proprietary restrictions from the Software Product or HE Product.\n\n";
			termsOfService += "5. LIMITATION ON REVERSE ENGINEERING. \n\n";
			termsOfService += "You may not reverse engineer, decompile, disassemble or create derivative works of the Software Product, except and only to the extent that the right to do so is mandated under applicable law. Nothing contained herein shall be construed, expressly or implicitly, as transferring any right, license or title to you other than those explicitly granted under this EULA. Unauthorized copying of the Software Product or failure to comply with the above restrictions will result in automatic termination of this Agreement and will constitute immediate, irreparable harm to HE for which monetary damages would be an inadequate remedy, in which case injunctive relief will be an appropriate remedy for such breach.\n\n";
			termsOfService += "6. TERM. \n\n";
			termsOfService += "This EULA is effective unless terminated or rejected. This EULA will also terminate upon conditions set forth elsewhere in this EULA or if you fail to comply with any term or condition of this EULA.\n\n";
			termsOfService += "7. CONSENT TO USE OF DATA.\n\n";
			termsOfService += "You agree that HE and its affiliates or suppliers may collect and use technical information you provide in relation to support services related to the Software Product. HE and its suppliers agree not to use this information in a form that personally identifies you except to the extent necessary to provide such services.\n\n";
			termsOfService += "8. DISCLAIMER OF WARRANTIES. \n\n";
			termsOfService += "You acknowledge that HE Products are offered on an \"AS-IS\" basis and HE does NOT warrant that the functions contained in the Software Product will meet your requirements or that the operation of the Software Product will be uninterrupted or error free. Computer software is inherently subject to bugs and potential incompatibility with other computer software and hardware. You should not use the Software Product for any applications in which failure could cause any significant damage or injury to persons or tangible or intangible property. TO THE MAXIMUM EXTENT PERMITTED BY APPLICABLE LAW, HE AND ITS SUPPLIERS PROVIDE THE SOFTWARE PRODUCT \"AS IS\" AND WITH ALL FAULTS, AND HEREBY DISCLAIM ALL OTHER WARRANTIES AND CONDITIONS, EITHER EXPRESS, IMPLIED, OR STATUTORY, INCLUDING, BUT NOT LIMITED TO, WARRANTIES OF TITLE AND NON-INFRINGEMENT, ANY IMPLIED WARRANTIES, DUTIES OR CONDITIONS OF MERCHANTABILITY, OF FITNESS FOR A PARTICULAR PURPOSE, AND OF LACK OF VIRUSES ALL WITH REGARD TO THE SOFTWARE PRODUCT. NO ORAL OR WRITTEN INFORMATION OR ADVICE GIVEN BY HE OR A HE AUTHORIZED REPRESENTATIVE SHALL CREATE A WARRANTY. Some states/jurisdictions do not allow exclusion of implied warranties or limitations on the duration of implied warranties, so the above disclaimer may not apply to you in its entirety. IN NO EVENT DOES HE PROVIDE ANY WARRANTY OR REPRESENTATIONS WITH RESPECT TO ANY THIRD PARTY HARDWARE OR SOFTWARE WITH WHICH THE HE PRODUCT IS DESIGNED TO BE USED, AND HE DISCLAIMS ALL LIABILITY WITH RESPECT TO ANY FAILURES THEREOF.\n\n";
			termsOfService += "9. LIMITATION OF LIABILITY. \n\n";
			termsOfService += "Notwithstanding any damages that you might incur, the entire liability of HE and any of its suppliers under any provision of this EULA and your exclusive remedy for all of the foregoing shall be limited to US$0.01. TO THE MAXIMUM EXTENT PERMITTED BY APPLICABLE LAW, IN NO EVENT SHALL HE OR ITS SUPPLIERS BE LIABLE FOR ANY SPECIAL, INCIDENTAL, INDIRECT, OR CONSEQUENTIAL DAMAGES WHATSOEVER (INCLUDING, BUT NOT LIMITED TO, DAMAGES FOR LOSS OF PROFITS, FOR LOSS OF DATA OR OTHER INFORMATION, FOR BUSINESS INTERRUPTION, FOR PERSONAL INJURY, FOR LOSS OF PRIVACY ARISING OUT OF OR IN ANY WAY RELATED TO THE USE OF OR INABILITY TO USE THE SOFTWARE PRODUCT, OR OTHERWISE IN CONNECTION WITH ANY PROVISION OF THIS EULA), EVEN IF HE OR ANY SUPPLIER HAS BEEN ADVISED OF THE POSSIBILITY OF SUCH DAMAGES AND EVEN IF THE REMEDY FAILS OF ITS ESSENTIAL PURPOSE. Some states/jurisdictions do not allow the exclusion or limitation of incidental or consequential damages, so the above limitation or exclusion may not apply to you.\n\n";
			termsOfService += "10. U.S. GOVERNMENT CUSTOMERS.\n\n";
			termsOfService += "Consistent with FAR 12.211 and 12.212, Commercial Computer Software, Computer Software Documentation, and Technical Data for Commercial Items are licensed to the U.S. Government under HEL's standard commercial license.\n\n";
			termsOfService += "11. COMPLIANCE WITH EXPORT LAWS. \n\n";
			termsOfService += "You shall comply with all laws and regulations of the United States and other countries (\"Export Laws\") to ensure that the Software Product is not (1) exported, directly or indirectly, in violation of Export Laws, or (2) used for any purpose prohibited by Export Laws, including, without limitation, nuclear, chemical, or biological weapons proliferation.\n\n";
			termsOfService += "12. CAPACITY AND AUTHORITY TO CONTRACT. \n\n";
			termsOfService += "You represent that you are of the legal age of majority in your state, province jurisdiction of residence and, if applicable, you are duly authorized by your employer to enter into this contract.\n\n";
			termsOfService += "13. APPLICABLE LAW. \n\n";
			termsOfService += "This EULA is governed by the laws of the Province of Ontario exclusive of conflict of law provisions and you attorn to the jurisdiction of the courts of the province of Ontario with respect to any proceedings arising from this EULA. The parties hereby agree that this Agreement is not governed by the United Nations Convention on Contracts for the International Sale of Goods.\n\n";
			termsOfService += "14. ENTIRE AGREEMENT.\n\n";
			termsOfService += "This EULA (including any addendum or amendment to this EULA which is included with the HE Product) is the entire agreement between you and HE relating to the Software Product and it supersedes all prior or contemporaneous oral or written communications, proposals and representations with respect to the Software Product or any other subject matter covered by this EULA. To the extent the terms of any HE policies or programs for support services conflict with the terms of this EULA, the terms of this EULA shall control. In the event of a conflict between the English and any non-English versions of this EULA, the English version shall govern. If any provision of this EULA is held by a court of competent jurisdiction to be contrary to law, such provision will be changed and interpreted so as to best accomplish the objectives of the original provision to the fullest extent allowed by law and the remaining provision of the EULA will remain in force and effect.\n\n";
			termsOfService += "© 2020 Mineto Entertainment LLC. The information contained herein is subject to change without notice. The only warranties for HE Products and services are set forth in the express warranty statements accompanying such products and services. Nothing herein should be construed as constituting an additional warranty. HE shall not be liable for technical or editorial errors or omissions contained herein.\n\n";
			termsOfService += "Rev. 01/04";
			softwareAgreementRichTextBox.Text = termsOfService;
			
			// Starts the wait timer so OnHidRemovalDetectionWaitTimedEvent() checks the devices again
			// in case a device is connected that the program could not detect (in case the program was started without a controller)
			hidDetetionWaitTimer.Start();

			# region Removes an Old Registry Startup Entry then Replaces it
			try {
				// OpenSubKey with true opens the per-user Run key for writing. The entry is
				// rewritten only when it already exists. An existing startup entry is repointed at
				// StartMinimized.exe in the install folder; when the entry is absent, the checkbox
				// is left unchecked.
				RegistryKey s_key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
				String s_options = (String) s_key.GetValue("BranoLixProUtility");
				if(s_options != null) {
					AtStartupLaunchUtilityCheckBox.Checked = true;
					try {
						// The old value is deleted before the same name is set again. An
						// ArgumentException from deleting a missing value is ignored.
						s_key.DeleteValue("BranoLixProUtility");
					}catch(ArgumentException ex) {
					}
					
					// The path is wrapped in quotes so a folder name containing spaces is read as
					// one path when the entry runs at sign-in.
					String keyValueAndPath = "\"" + AppDomain.CurrentDomain.BaseDirectory + "StartMinimized.exe\"";
					s_key.SetValue("BranoLixProUtility", keyValueAndPath);
				}
				else {
					AtStartupLaunchUtilityCheckBox.Checked = false;
				}
				s_key.Close();
			}catch(Exception ex) {
			}
			# endregion
			# region Recoil Registry
			try {
				// The recoil value is stored as a string under the program's own per-user key. A
				// stored value is parsed into RecoilTempSettingTrackBar. If parsing fails, or the
				// number is outside the trackbar's range, the setter throws and 14 is used. For
				// example, "9" gives 9 when 9 is within range, and "abc" gives 14.
				RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\BranoLixProUtility", true);
				String guiRecoil = null;
				if (key != null) { guiRecoil = (String) key.GetValue("Recoil"); } 
				
				if(guiRecoil != null) {
					try {
						RecoilTempSettingTrackBar.Value = Convert.ToInt32(guiRecoil);
					}catch(Exception ex) {
						RecoilTempSettingTrackBar.Value = 14;
					}
				}
				else {
					try {
						// When no value is stored, the key is created and "14" is written, so the
						// next start finds a stored value and takes the parsing path above.
						key = Registry.CurrentUser.CreateSubKey("Software\\BranoLixProUtility");						
						key.SetValue("Recoil", "14");
						key.Close();
						RecoilTempSettingTrackBar.Value = 14;
					}catch(ArgumentException ex) {
						RecoilTempSettingTrackBar.Value = 14;
					}
				}
				key.Close();
			}catch(Exception ex) {
				RecoilTempSettingTrackBar.Value = 14;
			}
			# endregion
			
			// Any earlier interop object is disposed before a new one is made, so one instance
			// remains referenced by mameInterop after the next line.
			if(mameInterop != null){ mameInterop.Dispose();}
			// Receives the form, the reporting object, the current game settings, both folder
			// paths and eight UI controls. It therefore has to be built after InitializeComponent
			// and after appDataPath and appDataGameHooksPath are set.
			mameInterop = new MameInterop(this, realtimeReporting, mameGameSettings, appDataPath, appDataGameHooksPath, MameOutputTextBox, EmulatorNameTextBox, GameNameTextBox, DetectMameCheckBox, MameExeTextBox, MameConfigTextBox); // Sets up the new Emulator Interface program
			mameInterop.Initialize(2, "BranoLixPro");
			// On a first run without mamesettings.ini, the exe and ini boxes get default paths and
			// updateMameFiles(true, ...) runs. loadMameFiles and updateMameFiles(false, ...)
			// follow in both cases.
			if(!File.Exists(appDataPath + "mamesettings.ini")) {
				MameExeTextBox.Text = "c:\\mame\\mame.exe"; MameConfigTextBox.Text = "c:\\mame\\ini\\mame.ini";
				updateMameFiles(true, DetectMameCheckBox, MameExeTextBox, MameConfigTextBox, EnableMameAutoConfigCheckBox);
			}
			// Reads the Mame Emulator location settings file (exe and ini paths for mame.exe and mame.ini) then
			// writes the Mame Emulator location settings file back
			loadMameFiles();
			updateMameFiles(false, DetectMameCheckBox, MameExeTextBox, MameConfigTextBox, EnableMameAutoConfigCheckBox);

            // Removing a page from its TabControl's Controls takes it off the tab strip. The page
            // object still exists and can be added back later.
            tabControlGameHooksGameSettings.Controls.Remove(tabPageGameSettingsRumble);
            tabControlGunConfiguration.Controls.Remove(tabRestartDevice);
            MameAutoConfigurationCustomPlayer1TabControl.Controls.Remove(MameAutoConfigJoystickWheelPlayer1TabPage);

            // Shows an arrow cursor over all Textboxes in the Emulator Software tab of the Main Ui
			MameAutoConfigKeyboardPlayer1UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer1Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer2Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer3Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer4Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer5Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigKeyboardPlayer6Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer1Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer2Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer3Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer4Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer5Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6CoinTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6Pedal1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickPlayer6Pedal2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1UpTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1DownTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1LeftTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1RightTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1Button1TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1Button2TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1Button3TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1Button4TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1Button5TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1Button6TextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1StartTextBox.Cursor = Cursors.Arrow;
			MameAutoConfigJoystickDrivingPlayer1CoinTextBox.Cursor = Cursors.Arrow;
			
			// The download link label gets its own handler, separate from the four labels that
			// share branoLixLinkLabel_LinkClicked.
			MameDownloadLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkedLabelClicked);

			// Setting SelectedIndex to 0 on an empty list box throws ArgumentOutOfRangeException,
			// hence the Count checks first.
			if (listBoxGameHooksGames.Items.Count > 0) { listBoxGameHooksGames.SelectedIndex = 0; }
			if (GamesEmulatorListBox.Items.Count > 0) { GamesEmulatorListBox.SelectedIndex = 0; }
			
			// Called after the registry, emulator and list box setup, and before the XML merges
			// that refill listBoxGameHooksGames.
			loadUtilitySetting();
			
			#region Get the external Win10 directories for gameoutputs.xml
			// Game names from the embedded default gameoutputs.xml that are missing from the
			// user's copy are deep-copied into it. For example, a user file with games A and B and
			// a default with A, B and C gains C. The file is rewritten once, and the list box
			// shows A, B, C.
			try {
				Mame mameGameOutputs = new Mame(); // The list of all Mame game hooks
				XmlSerializer mameGameOutputsSerialize = new XmlSerializer(mameGameOutputs.GetType());
				String fullPath = appDataGameHooksPath + "gameoutputs.xml";
				if (!File.Exists(fullPath)) {
					if (!Directory.Exists(appDataPath + "Mame")) { Directory.CreateDirectory(appDataPath + "Mame"); }
					if (!Directory.Exists(appDataPath + "Mame\\GameHooks")) { Directory.CreateDirectory(appDataPath + "Mame\\GameHooks"); }
					using (Stream fileStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("BranoLix_v2_Pro_Utility.gameoutputs.xml")) {
						using(var fs = new FileStream(fullPath, FileMode.Create)) {
							for (int i=0;i<fileStream.Length;i++) {
								fs.WriteByte((byte)fileStream.ReadByte());
							}
						}
					}
				} // Until this point all of the code is just to make sure the file exists
				if (File.Exists(appDataGameHooksPath + "gameoutputs.xml")) {
					StreamReader reader = new StreamReader(appDataGameHooksPath + "gameoutputs.xml");
					mameGameOutputs = (Mame) mameGameOutputsSerialize.Deserialize(reader);
					reader.Close();
					
					List<String> gameNames = new List<String>();
					
					// The collected names are compared with List.Contains below, which uses
					// case-sensitive ordinal string equality, so "Game" and "game" count as
					// different games.
					for(int i=0;i<mameGameOutputs.games.Count;i++) {
						Game g = (Game) mameGameOutputs.games[i];
						gameNames.Add(g.name.ToString());
					}
					
					// This loads the gameoutputs.xml file from the resource region in case the game name doesn't exist in the %appdata%
					// then adds the game name and associated output band/signal to gameoutputs.xml so the list is up to date with current game hooks
					Mame mameGameOutputsDefault = new Mame();
					// The default copy is read straight from the embedded resource, so it reflects
					// what the program was built with, not what is on disk.
					StreamReader readerDefault = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("BranoLix_v2_Pro_Utility.gameoutputs.xml"));
					mameGameOutputsDefault = (Mame) mameGameOutputsSerialize.Deserialize(readerDefault);
					readerDefault.Close();
					List<String> gameNamesDefault = new List<String>();
					for(int i=0;i<mameGameOutputsDefault.games.Count;i++) {
						Game g = (Game) mameGameOutputsDefault.games[i];
						gameNamesDefault.Add(g.name.ToString());
					}
					// Limits the rewrite of the user's file to runs in which at least one game was
					// added.
					bool foundGameHookUpdate = false;
					foreach(String gameName in gameNamesDefault) {
						if (!gameNames.Contains(gameName)) {
							foundGameHookUpdate = true;
							// The name is added to gameNames at once, so a name listed twice in
							// the default file is copied only once. The break below stops at the
							// first matching default entry.
							gameNames.Add(gameName);
							for(int i=0;i<mameGameOutputsDefault.games.Count;i++) {
								if (gameName.Equals(mameGameOutputsDefault.games[i].name)) {
									// Copies this new unknown hook game into a new memory location well outside of the current memory location
									// so it can be saved back into the gameoutputs.xml file independantly next to the old XML structure
									Game newgame = new Game();
									newgame.name = mameGameOutputsDefault.games[i].name;
									newgame.roms = new List<String>();
									foreach(String rom in mameGameOutputsDefault.games[i].roms) {
										newgame.roms.Add(rom);
									}
									// The roms strings and each Output's outputData and
									// outputState go into new lists and new Output objects, so the
									// merged game shares no list with the default object.
									newgame.output = new List<Output>();
									foreach(Output o in mameGameOutputsDefault.games[i].output) {
										Output no = new Output();
										no.outputData = o.outputData;
										no.outputState = o.outputState;
										newgame.output.Add(no);
									}
									mameGameOutputs.games.Add(newgame);
									break;
								}
							}
						}
					}
					if(foundGameHookUpdate) {
						// StreamWriter opens the file for overwrite, and the whole merged object,
						// old entries plus new ones, is serialized back in one call.
						StreamWriter writer = new StreamWriter(appDataGameHooksPath + "gameoutputs.xml");
						XmlSerializer deserializer = new XmlSerializer(typeof(Mame));
						deserializer.Serialize(writer, mameGameOutputs);
						writer.Close();
					}
					
					
					// Sort uses the default string comparer, which follows the current culture.
					// The list box is then cleared and refilled, so its order matches the sorted
					// names.
					gameNames.Sort();
					listBoxGameHooksGames.Items.Clear();
					foreach(String gameName in gameNames) {
						listBoxGameHooksGames.Items.Add(gameName);
					}
					if (listBoxGameHooksGames.Items.Count > 0) { listBoxGameHooksGames.SelectedIndex = 0; }
				}
				
				// Reads the gameoutputs.xml file from the resource region
				Stream fileStream2 = Assembly.GetExecutingAssembly().GetManifestResourceStream("BranoLix_v2_Pro_Utility.gameoutputs.xml");
				using (fileStream2) {
					mameGameOutputsDefault = new Mame();
					XmlSerializer mameGameOutputsDefaultSerialize = new XmlSerializer(mameGameOutputsDefault.GetType());
					StreamReader readerDefault = new StreamReader(fileStream2);
					mameGameOutputsDefault = (Mame)mameGameOutputsDefaultSerialize.Deserialize(readerDefault);
					readerDefault.Close();
				}
			}catch(Exception ex) { // Corrupt File Error
				MessageBox.Show("Corrupt File Error: \n\n" + appDataGameHooksPath + "gameoutputs.xml\n\nDelete this File, then Restart the Application!");
				Environment.Exit(1);
			}
			#endregion
			#region Load Application settings found in gameSettingsV2.xml (Game/Player tab)
			/*	The program reads a gameSettingsV2.xml file that is in the resource version of the Utility that way on a first run (when the
			 *  file is missing from the user's directory) the in-program version is copied into the %appdata% directory of the current user.
			 *  
			 *  Games that are missing from the user's file are then copied from the resource version into mameGameSettings.games
			 */
			
			#region WIN10 Version
			String fullPath2 = appDataGameHooksPath + "gamesettingsV2.xml";
			{
				// The same first-run copy for the game settings file. This copy is not inside a
				// try block, so an I/O exception here propagates out of the constructor.
				if (!File.Exists(fullPath2)) {
					if (!Directory.Exists(appDataPath + "Mame")) { Directory.CreateDirectory(appDataPath + "Mame"); }
					if (!Directory.Exists(appDataPath + "Mame\\GameHooks")) { Directory.CreateDirectory(appDataPath + "Mame\\GameHooks"); }
					using (Stream fileStream3 = Assembly.GetExecutingAssembly().GetManifestResourceStream("BranoLix_v2_Pro_Utility.gamesettingsV2.xml")) {
						using(var fs = new FileStream(fullPath2, FileMode.Create)) {
							for (int i=0;i<fileStream3.Length;i++) {
								fs.WriteByte((byte)fileStream3.ReadByte());
							}
						}
					}
				}
				
				try {
					if (File.Exists(appDataGameHooksPath + "gamesettingsV2.xml")) {
						// A deserialization failure shows the corrupt file message and ends the
						// process with exit code 1.
						XmlSerializer mameGameSettingsDeserialize = new XmlSerializer(mameGameSettings.GetType());
						StreamReader reader2 = new StreamReader(appDataGameHooksPath + "gamesettingsV2.xml");
						mameGameSettings = (MameGameSettings) mameGameSettingsDeserialize.Deserialize(reader2);
						reader2.Close();
					}
				} catch(Exception exc) {
					MessageBox.Show("Corrupt File Error: \n\n" + appDataGameHooksPath + "gamesettingsV2.xml\n\nDelete this File, then Restart the Application!");
					Environment.Exit(1);
				}
				
				// Reads the resource version of gamesettingsV2.xml to keep track of game(s) that are missing from the current gamesettingsV2.xml
				Stream fileStream4 = Assembly.GetExecutingAssembly().GetManifestResourceStream("BranoLix_v2_Pro_Utility.gamesettingsV2.xml");
				using (fileStream4) {
					mameGameSettingsDefault = new MameGameSettings();
					XmlSerializer mameGameSettingsDefaultSerialize = new XmlSerializer(mameGameSettingsDefault.GetType());
					StreamReader readerDefault = new StreamReader(fileStream4);
					mameGameSettingsDefault = (MameGameSettings)mameGameSettingsDefaultSerialize.Deserialize(readerDefault);
					readerDefault.Close();
				}
				// Now that both gamesettingsV2 files are loaded, compare them and copy the missing games from the new default to the old user version
				if (File.Exists(appDataGameHooksPath + "gamesettingsV2.xml") && mameGameSettingsDefault != null && mameGameSettings != null) {
					List<String> currentGames = new List<String>();
					List<String> missingGames = new List<String>();
					
					// Covers a file whose games collection deserialized as null. Replacing it with
					// an empty list lets the loops and the Add calls below run.
					if (mameGameSettings.games == null) {
						mameGameSettings.games = new List<GameSettings>();
					}
					
					foreach(GameSettings game in mameGameSettings.games) {
						// Entries without a name are left out of currentGames.
						if (game.name != null) {
							currentGames.Add(game.name);
						}
					}
					if (mameGameSettingsDefault.games != null) {
						foreach(GameSettings game in mameGameSettingsDefault.games) {
							// For example, if the user file has game X and the default has X and
							// Y, missingGames ends up holding Y.
							if (!currentGames.Contains(game.name)) {
								missingGames.Add(game.name);
							}
						}
					}
					foreach(String game in missingGames) {
						// Copies each default game / player setting that is missing from the user's gamesettingsV2 file
						// into a new memory location and adds it to the user's settings
						GameSettings newGame = new GameSettings();
						newGame.gamePlayers = new List<GamePlayer>();
						foreach(GameSettings gameinfo in mameGameSettingsDefault.games) {
							if (gameinfo.name.Equals(game)) {
								newGame.name = gameinfo.name;
								if (gameinfo.gamePlayers != null) {
									foreach(GamePlayer gp in gameinfo.gamePlayers) {
										GamePlayer newGamePlayer = new GamePlayer();
										// Player identity is copied for every default player. When
										// the source recoil is null, the copy keeps a null recoil
										// and is still added to the game.
										newGamePlayer.player = gp.player;
										if (gp.recoil != null) {
											newGamePlayer.recoil = new GameRecoil();
											newGamePlayer.recoil.enableSettings = gp.recoil.enableSettings;
											newGamePlayer.recoil.power = gp.recoil.power;
											// The realTime output list is created even when the
											// default has none, so the copy holds an empty list
											// instead of null.
											newGamePlayer.recoil.realTime = new RecoilRealTime();
											newGamePlayer.recoil.realTime.output = new List<GameOutput>();
											if (gp.recoil.realTime != null && gp.recoil.realTime.output != null) {
												foreach (GameOutput go in gp.recoil.realTime.output) {
													// Each output is rebuilt field by field (delay,
													// mode, outputData, outputState, rate) rather than
													// reusing the default's GameOutput object.
													GameOutput newGameOutput = new GameOutput();
													newGameOutput.delay = go.delay;
													newGameOutput.mode = go.mode;
													newGameOutput.outputData = go.outputData;
													newGameOutput.outputState = go.outputState;
													newGameOutput.rate = go.rate;
													newGamePlayer.recoil.realTime.output.Add(newGameOutput);
												}
											}
											// recoilControls and its trigger are created even when
											// the source lacks them. Only the trigger's onScreen,
											// offScreen, rate and rateType are copied across.
											newGamePlayer.recoil.recoilControls = new RecoilControls();
											newGamePlayer.recoil.recoilControls.trigger = new RecoilTrigger();
											if (gp.recoil.recoilControls != null && gp.recoil.recoilControls.trigger != null) {
												newGamePlayer.recoil.recoilControls.trigger.onScreen = gp.recoil.recoilControls.trigger.onScreen;
												newGamePlayer.recoil.recoilControls.trigger.offScreen = gp.recoil.recoilControls.trigger.offScreen;
												newGamePlayer.recoil.recoilControls.trigger.rate = gp.recoil.recoilControls.trigger.rate;
												newGamePlayer.recoil.recoilControls.trigger.rateType = gp.recoil.recoilControls.trigger.rateType;
											}
										}
										newGame.gamePlayers.Add(newGamePlayer);
									}
								}
							}
						}
						// These additions change only the in-memory mameGameSettings. Unlike the
						// gameoutputs merge above, the constructor does not write
						// gamesettingsV2.xml back to disk.
						mameGameSettings.games.Add(newGame);
					}
				}
			}
			#endregion
			#endregion
		}
	}
}
