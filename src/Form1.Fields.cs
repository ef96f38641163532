using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1
    {
        // Lets the 64-bit helper tools under %windir%\System32 start from this 32-bit process.
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);

        private Form1 FrmMy;
        private static SplashScreenForm splashScreenForm;
        private Thread splashThread;
        private static MapAllXInputControllersForm mapAllXInputControllers;
        private Thread xInputPollThread;

        private string appDataPath;
        private string appDataGameHooksPath;

        private HidDeviceManager hidDeviceManager;
        private RawInputCapture rawInputCapture;
        private RealtimeReporting realtimeReporting;
        private MameInterop mameInterop;
        private Joystick jstControlsView;
        private KeyboardCapture keyboardCapture;
        private JoystickCapture joystickCapture;

        private MameAutoConfigUtility.CONTROLLER_SETTINGS controllerSettings;
        private MameGameSettings mameGameSettingsDefault;
        private Mame mameGameOutputs;
        private Mame mameGameOutputsDefault;

        // One slot per player: what the device holds and what the screen shows but is not applied.
        private ControlProfileDTO[] appliedGunControlChanges;
        private ControlProfileDTO[] unappliedGunControlChanges;
        private IRGainProfileDTO[] appliedIRGainChanges;
        private IRGainProfileDTO[] unappliedIrGainChanges;
        private ZAxisProfileDTO[] appliedZAxisChanges;
        private ZAxisProfileDTO[] unappliedZAxisChanges;
        private CalibrationProfileDTO[] appliedCalibrationChanges;
        private CalibrationProfileDTO[] unappliedCalibrationChanges;
        private ColorProfileDTO[] appliedColorChanges;
        private ColorProfileDTO[] unappliedColorChanges;
        private RecoilProfileDTO[] appliedRecoilChanges;
        private RecoilProfileDTO[] unappliedRecoilChanges;
        private ForceFeedbackRecoilProfileDTO[] appliedForceFeedbackRecoilChanges;
        private ForceFeedbackRecoilProfileDTO[] unappliedForceFeedbackRecoilChanges;
        private ForceFeedbackVibrateProfileDTO[] appliedForceFeedbackVibrateChanges;
        private ForceFeedbackVibrateProfileDTO[] unappliedForceFeedbackVibrateChanges;

        private ControlProfiles[] controlProfiles;
        private IRGainProfiles[] irGainProfiles;
        private ZAxisProfiles[] zAxisProfiles;
        private CalibrationProfiles[] calibrationProfiles;
        private ColorProfiles[] colorProfiles;
        private RecoilProfiles[] recoilProfiles;
        private ForceFeedbackRecoilProfiles[] forceFeedbackRecoilProfiles;
        private ForceFeedbackVibrateProfiles[] forceFeedbackVibrateProfiles;

        private Bitmap[] gunImageV1;
        private Bitmap[] gunImageV2;
        private Bitmap[] gunImageAimtrak;

        private System.Timers.Timer colorDrawWaitTimer;
        private System.Timers.Timer hidDetetionWaitTimer;
        private System.Timers.Timer saveMameControllerSettingsWaitTimer;
        private System.Timers.Timer saveMameGameSettingsWaitTimer;
        private System.Timers.Timer showMainFormAtStartupWaitTimer;
        private System.Timers.Timer tabDetetionWaitTimer;
        private System.Timers.Timer recoilRestartOnSamePlayerIdsWaitTimer;
        private System.Timers.Timer playerChangesInProgressWaitTimer;

        private bool exit_program;
        private bool programLoadingComplete;
        private bool profileChangeLock;
        private bool settingValuesLock;
        private bool tabDetectionTimerEnabled;
        private bool mainFormClick;
        private bool disableSaveMameGameSettings;
        private int mouseEnumerationSelectedIndex;
        private float availableVersion;
    }
}
