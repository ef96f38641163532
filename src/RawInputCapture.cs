/*
 * Turns raw mouse, HID joystick and keyboard input into per-player mouse state, button colors and
 * key names on controls that another form lends it. startRawInputCapture builds a
 * RawInputControlsView on this form's window handle and subscribes to its key and movement events.
 * OnKeyPressed then routes each mouse event to a player slot found by device id, each eight-button
 * HID report to the joystick view and calibration, and each keyboard key to the key-change box.
 * Joystick and keyboard routing run only after enableJoystick or enableKeyboard, and the controls
 * they use must first be handed over through setControlsView and setKeyboardCapture. Callers poll
 * getMouseControls for a player's latest button states and positions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public class RawInputCapture : Form
    {
        private IContainer components;
        /// <summary>
        /// Used only to ask getMainFormClick whether getMouseControls should reset the mouse button
        /// colors.
        /// </summary>
        private Form1 parent;
        /// <summary>
        /// This field and rawInputControlsView refer to the same object, assigned together in
        /// startRawInputCapture; both are null until it runs.
        /// </summary>
        private NativeWindow rawInput;
        private Button mouseLeftControlsButton;
        private Button mouseRightControlsButton;
        private Button mouseMiddleControlsButton;
        private Button joystick1ControlsButton;
        private Button joystick2ControlsButton;
        private Button joystick3ControlsButton;
        private Button joystick4ControlsButton;
        private Button joystick5ControlsButton;
        private Button joystick6ControlsButton;
        private Button joystick7ControlsButton;
        private Button joystick8ControlsButton;
        private TextBox KeyChangeTextBox;
        private Button KeyChangeApplyButton;
        private Panel KeyChangePanel;
        private RadioButton EnterKeyPadRadioButton;
        private RadioButton EnterKeyRadioButton;

        private RawInputControlsView rawInputControlsView;

        /// <summary>
        /// Kept so that a rebuild triggered by an event with no device type reuses the same
        /// joystick.
        /// </summary>
        private Joystick jstControlsView;

        private CalibrationAssistantForm calibrationAssistantForm;
        /// <summary>
        /// Last seen state of each of the eight joystick buttons, so calibrationJoystick can count
        /// only presses, not held buttons.
        /// </summary>
        private bool[] calibrationJoystickButtons = new bool[8];

        /// <summary>
        /// The player whose mouse presses recolor the view buttons and feed calibration; it starts
        /// Unset until startRawInputCapture sets it.
        /// </summary>
        private Players rawInputControlsViewPlayer = Players.Unset;

        /// <summary>
        /// Both flags default to false, so HID and keyboard events are ignored until the enable
        /// methods run; mouse events are routed regardless.
        /// </summary>
        bool enableRawJoystick;
        bool enableRawKeyboard;

        /// <summary>
        /// One slot per player, indexed by the player's enum value minus one.
        /// </summary>
        RawInputCaptureMouseControls[] rawInputCaptureMouseControls;
        /// <summary>
        /// Bounds the device-id search, so only slots 0 to totalPlayers - 1 can ever match.
        /// </summary>
        private int totalPlayers;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /** Form Designer Generated Code */
        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "MouseCapture";
        }

        /// <summary>
        /// parent is stored before InitializeComponent, and totalPlayers before the array is sized
        /// from it.
        /// </summary>
        public RawInputCapture(Form1 parent, int totalPlayers)
        {
            this.parent = parent;
            InitializeComponent();
            this.totalPlayers = totalPlayers;

            // Always at least nine slots. The first eight get a player and a fixed aimtrak id, and
            // the ninth gets Unset with a null id. With totalPlayers above nine, slots from index
            // 9 on stay null.
            rawInputCaptureMouseControls = new RawInputCaptureMouseControls[Math.Max(totalPlayers, 9)];
            rawInputCaptureMouseControls[0] = new RawInputCaptureMouseControls();
            rawInputCaptureMouseControls[0].player = Players.One;
            // Each id pairs a shared first value with a per-slot second value, so an Equals match
            // on the device id picks out exactly one slot.
            rawInputCaptureMouseControls[0].hidDeviceId = new HidDeviceId("D209", "1601", DeviceTypes.aimtrak);
            rawInputCaptureMouseControls[1] = new RawInputCaptureMouseControls();
            rawInputCaptureMouseControls[1].player = Players.Two;
            rawInputCaptureMouseControls[1].hidDeviceId = new HidDeviceId("D209", "1602", DeviceTypes.aimtrak);
            rawInputCaptureMouseControls[2] = new RawInputCaptureMouseControls();
            rawInputCaptureMouseControls[2].player = Players.Three;
            rawInputCaptureMouseControls[2].hidDeviceId = new HidDeviceId("D209", "1603", DeviceTypes.aimtrak);
            rawInputCaptureMouseControls[3] = new RawInputCaptureMouseControls();
            rawInputCaptureMouseControls[3].player = Players.Four;
            rawInputCaptureMouseControls[3].hidDeviceId = new HidDeviceId("D209", "1604", DeviceTypes.aimtrak);
            rawInputCaptureMouseControls[4] = new RawInputCaptureMouseControls();
            rawInputCaptureMouseControls[4].player = Players.Five;
            rawInputCaptureMouseControls[4].hidDeviceId = new HidDeviceId("D209", "1605", DeviceTypes.aimtrak);
            rawInputCaptureMouseControls[5] = new RawInputCaptureMouseControls();
            rawInputCaptureMouseControls[5].player = Players.Six;
            rawInputCaptureMouseControls[5].hidDeviceId = new HidDeviceId("D209", "1606", DeviceTypes.aimtrak);
            rawInputCaptureMouseControls[6] = new RawInputCaptureMouseControls();
            rawInputCaptureMouseControls[6].player = Players.Seven;
            rawInputCaptureMouseControls[6].hidDeviceId = new HidDeviceId("D209", "1607", DeviceTypes.aimtrak);
            rawInputCaptureMouseControls[7] = new RawInputCaptureMouseControls();
            rawInputCaptureMouseControls[7].player = Players.Eight;
            rawInputCaptureMouseControls[7].hidDeviceId = new HidDeviceId("D209", "1608", DeviceTypes.aimtrak);
            rawInputCaptureMouseControls[8] = new RawInputCaptureMouseControls();
            rawInputCaptureMouseControls[8].player = Players.Unset;
            rawInputCaptureMouseControls[8].hidDeviceId = null;

            // Four flags per slot. realtimeReportingMouse writes index 0 for left, 1 for right and
            // 2 for middle; nothing here writes index 3.
            rawInputCaptureMouseControls[0].buttons = new bool[4] { false, false, false, false };
            rawInputCaptureMouseControls[1].buttons = new bool[4] { false, false, false, false };
            rawInputCaptureMouseControls[2].buttons = new bool[4] { false, false, false, false };
            rawInputCaptureMouseControls[3].buttons = new bool[4] { false, false, false, false };
            rawInputCaptureMouseControls[4].buttons = new bool[4] { false, false, false, false };
            rawInputCaptureMouseControls[5].buttons = new bool[4] { false, false, false, false };
            rawInputCaptureMouseControls[6].buttons = new bool[4] { false, false, false, false };
            rawInputCaptureMouseControls[7].buttons = new bool[4] { false, false, false, false };
            rawInputCaptureMouseControls[8].buttons = new bool[4] { false, false, false, false };
        }

        public void startRawInputCapture(Players currentPlayer)
        {
            // Starts capture with no joystick attached to the view.
            startRawInputCapture(null, currentPlayer);
        }

        public void startRawInputCapture(Joystick jstControlsView, Players currentPlayer)
        {
            // Player and joystick are stored before the view is built, so OnKeyPressed can rebuild
            // the capture with the same values.
            rawInputControlsViewPlayer = currentPlayer;
            this.jstControlsView = jstControlsView;
            // Reading this.Handle creates the form's window handle if it does not exist yet,
            // giving the view a window to attach to.
            rawInput = new RawInputControlsView(this.Handle, jstControlsView);
            rawInputControlsView = (RawInputControlsView)rawInput;
            rawInputControlsView.CaptureOnlyIfTopMostWindow = false;
            // The filter is added only after the view is configured.
            rawInputControlsView.AddMessageFilter();

            // Setup observer
            rawInputControlsView.KeyPressed += OnKeyPressed;
            // Each call subscribes on a fresh view, so handlers are attached to every view built.
            rawInputControlsView.MouseMoved += OnMouseMoved;
        }

        public void enableJoystick()
        {
            enableRawJoystick = true;
        }

        public void disableJoystick()
        {
            enableRawJoystick = false;
        }

        public void enableKeyboard()
        {
            enableRawKeyboard = true;
        }

        public void disableKeyboard()
        {
            enableRawKeyboard = false;
        }

        /// <summary>
        /// The returned slot is (int)player - 1, so a player with enum value 1 reads slot 0. Button
        /// colors are reset only when the parent reports getMainFormClick as true, and each button
        /// is null-checked because setControlsView may not have supplied it.
        /// </summary>
        public RawInputCaptureMouseControls getMouseControls(Players player)
        {
            // when we fetch the controls, if the form is in view, then we clear the mouse colored buttons.
            if (parent.getMainFormClick())
            {
                if (mouseLeftControlsButton != null)
                {
                    mouseLeftControlsButton.BackColor = Color.WhiteSmoke;
                }
                if (mouseMiddleControlsButton != null)
                {
                    mouseMiddleControlsButton.BackColor = Color.WhiteSmoke;
                }
                if (mouseRightControlsButton != null)
                {
                    mouseRightControlsButton.BackColor = Color.WhiteSmoke;
                }
            }
            return rawInputCaptureMouseControls[(int)player - 1];
        }

        /// <summary>
        /// The mouse buttons are null-checked wherever they are used. The joystick buttons are not,
        /// so they must be non-null before enableJoystick is called.
        /// </summary>
        public void setControlsView(Button mouseLeftControlsButton, Button mouseRightControlsButton, Button mouseMiddleControlsButton, Button joystick1ControlsButton, Button joystick2ControlsButton, Button joystick3ControlsButton, Button joystick4ControlsButton, Button joystick5ControlsButton, Button joystick6ControlsButton, Button joystick7ControlsButton, Button joystick8ControlsButton)
        {
            this.mouseLeftControlsButton = mouseLeftControlsButton;
            this.mouseRightControlsButton = mouseRightControlsButton;
            this.mouseMiddleControlsButton = mouseMiddleControlsButton;
            this.joystick1ControlsButton = joystick1ControlsButton;
            this.joystick2ControlsButton = joystick2ControlsButton;
            this.joystick3ControlsButton = joystick3ControlsButton;
            this.joystick4ControlsButton = joystick4ControlsButton;
            this.joystick5ControlsButton = joystick5ControlsButton;
            this.joystick6ControlsButton = joystick6ControlsButton;
            this.joystick7ControlsButton = joystick7ControlsButton;
            this.joystick8ControlsButton = joystick8ControlsButton;
        }

        /// <summary>
        /// While an assistant is set, each press of the viewed player's gun is handed to it as a
        /// calibration shot. Null ends that.
        /// </summary>
        public void setCalibrationAssistant(CalibrationAssistantForm calibrationAssistantForm)
        {
            this.calibrationAssistantForm = calibrationAssistantForm;
        }

        /// <summary>
        /// Must run before enableKeyboard, since keyboardCapture uses all five controls without
        /// null checks.
        /// </summary>
        public void setKeyboardCapture(TextBox KeyChangeTextBox, Button KeyChangeApplyButton, Panel KeyChangePanel, RadioButton EnterKeyPadRadioButton, RadioButton EnterKeyRadioButton)
        {
            this.KeyChangeTextBox = KeyChangeTextBox;
            this.KeyChangeApplyButton = KeyChangeApplyButton;
            this.KeyChangePanel = KeyChangePanel;
            this.EnterKeyPadRadioButton = EnterKeyPadRadioButton;
            this.EnterKeyRadioButton = EnterKeyRadioButton;
        }

        /// <summary>
        /// Finds the first slot among the first totalPlayers whose id equals the event's device id.
        /// Unknown devices, and slots with a null id, are skipped. Only xPositionOnly and
        /// yPositionOnly change here; xPosition and yPosition follow button events instead.
        /// </summary>
        private void OnMouseMoved(object sender, InputEventArg e)
        {
            HidDeviceId hidDeviceId = HidDeviceFactory.getHidUtility().getHidDeviceIdFromDevicePathName(e.KeyPressEvent.DeviceName);
            RawInputCaptureMouseControls rawInputCaptureMouseControls = null;
            for (int i = 0; i < totalPlayers; i++)
            {
                if (this.rawInputCaptureMouseControls[i].hidDeviceId != null && this.rawInputCaptureMouseControls[i].hidDeviceId.Equals(hidDeviceId))
                {
                    rawInputCaptureMouseControls = this.rawInputCaptureMouseControls[i];
                    break;
                }
            }
            if (rawInputCaptureMouseControls != null)
            {
                realtimeReportingMouseMovement(rawInputCaptureMouseControls, e.KeyPressEvent.lastMouseX, e.KeyPressEvent.lastMouseY);
            }
        }

        /// <summary>
        /// Routes on the event's device type. Mouse events need no flag, while HID and keyboard
        /// events also need their enable flag. Any other type is dropped.
        /// </summary>
        private void OnKeyPressed(object sender, InputEventArg e)
        {
            if (e.KeyPressEvent.DeviceType == null)
            {
                // An event with no device type rebuilds the whole capture for the same joystick
                // and player.
                startRawInputCapture(jstControlsView, rawInputControlsViewPlayer);
            }
            else if (e.KeyPressEvent.DeviceType.Equals("MOUSE"))
            {
                // Uses the same device-id lookup as OnMouseMoved; presses from unmatched devices
                // are ignored.
                HidDeviceId hidDeviceId = HidDeviceFactory.getHidUtility().getHidDeviceIdFromDevicePathName(e.KeyPressEvent.DeviceName);
                RawInputCaptureMouseControls rawInputCaptureMouseControls = null;
                for (int i = 0; i < totalPlayers; i++)
                {
                    if (this.rawInputCaptureMouseControls[i].hidDeviceId != null && this.rawInputCaptureMouseControls[i].hidDeviceId.Equals(hidDeviceId))
                    {
                        rawInputCaptureMouseControls = this.rawInputCaptureMouseControls[i];
                        break;
                    }
                }
                if (rawInputCaptureMouseControls != null)
                {
                    // Every matched device updates its own slot, but only the viewed player's
                    // device recolors buttons. For example, with rawInputControlsViewPlayer set to
                    // One, a press on player two's device sets slot 1's flag and changes no color.
                    realtimeReportingMouse(e, rawInputCaptureMouseControls);
                    if (rawInputCaptureMouseControls.player.Equals(rawInputControlsViewPlayer))
                    {
                        controlsViewMouse(e, rawInputCaptureMouseControls);
                        // Only MAKE counts, so each press-and-release pair gives one calibration
                        // shot.
                        if (calibrationAssistantForm != null && e.KeyPressEvent.KeyPressState.Equals("MAKE"))
                        {
                            calibrationAssistantForm.buttonClick();
                        }
                    }
                }
            }
            else if (enableRawJoystick && e.KeyPressEvent.DeviceType.Equals("HID"))
            {
                // Reports without a button array, or with a count other than eight, are ignored.
                // This matches the eight view buttons and the eight-entry
                // calibrationJoystickButtons array.
                if (e.KeyPressEvent.joystickButtons != null && e.KeyPressEvent.nJoystickButtons == 8)
                {
                    controlsViewJoystick(e);
                    calibrationJoystick(e);
                }
            }
            else if (enableRawKeyboard && e.KeyPressEvent.DeviceType.Equals("KEYBOARD"))
            {
                keyboardCapture(e);
            }
        }

        /// <summary>
        /// Movement events only; these coordinates track the device continuously.
        /// </summary>
        private void realtimeReportingMouseMovement(RawInputCaptureMouseControls rawInputCaptureMouseControls, int x, int y)
        {
            rawInputCaptureMouseControls.xPositionOnly = x;
            rawInputCaptureMouseControls.yPositionOnly = y;
        }

        /// <summary>
        /// MAKE sets the button's flag, and any other state clears it. The position is copied only
        /// on a button event, so xPosition and yPosition hold where the last button changed. Names
        /// other than the three buttons change nothing.
        /// </summary>
        private void realtimeReportingMouse(InputEventArg e, RawInputCaptureMouseControls rawInputCaptureMouseControls)
        {
            if (e.KeyPressEvent.VKeyName.Equals("LBUTTON"))
            {
                if (e.KeyPressEvent.KeyPressState.Equals("MAKE"))
                {
                    rawInputCaptureMouseControls.buttons[0] = true;
                }
                else
                {
                    rawInputCaptureMouseControls.buttons[0] = false;
                }
                rawInputCaptureMouseControls.xPosition = e.KeyPressEvent.lastMouseX;
                rawInputCaptureMouseControls.yPosition = e.KeyPressEvent.lastMouseY;
            }
            else if (e.KeyPressEvent.VKeyName.Equals("RBUTTON"))
            {
                if (e.KeyPressEvent.KeyPressState.Equals("MAKE"))
                {
                    rawInputCaptureMouseControls.buttons[1] = true;
                }
                else
                {
                    rawInputCaptureMouseControls.buttons[1] = false;
                }
                rawInputCaptureMouseControls.xPosition = e.KeyPressEvent.lastMouseX;
                rawInputCaptureMouseControls.yPosition = e.KeyPressEvent.lastMouseY;
            }
            else if (e.KeyPressEvent.VKeyName.Equals("MBUTTON"))
            {
                if (e.KeyPressEvent.KeyPressState.Equals("MAKE"))
                {
                    rawInputCaptureMouseControls.buttons[2] = true;
                }
                else
                {
                    rawInputCaptureMouseControls.buttons[2] = false;
                }
                rawInputCaptureMouseControls.xPosition = e.KeyPressEvent.lastMouseX;
                rawInputCaptureMouseControls.yPosition = e.KeyPressEvent.lastMouseY;
            }
        }

        /// <summary>
        /// Green while the button is held and WhiteSmoke otherwise. A button missing from
        /// setControlsView is skipped.
        /// </summary>
        private void controlsViewMouse(InputEventArg e, RawInputCaptureMouseControls rawInputCaptureMouseControls)
        {
            String handle = e.KeyPressEvent.VKeyName;
            if (e.KeyPressEvent.VKeyName.Equals("LBUTTON"))
            {
                if (mouseLeftControlsButton != null)
                {
                    if (e.KeyPressEvent.KeyPressState.Equals("MAKE"))
                    {
                        mouseLeftControlsButton.BackColor = Color.Green;
                    }
                    else
                    {
                        mouseLeftControlsButton.BackColor = Color.WhiteSmoke;
                    }
                }
            }
            else if (e.KeyPressEvent.VKeyName.Equals("RBUTTON"))
            {
                if (mouseRightControlsButton != null)
                {
                    if (e.KeyPressEvent.KeyPressState.Equals("MAKE"))
                    {
                        mouseRightControlsButton.BackColor = Color.Green;
                    }
                    else
                    {
                        mouseRightControlsButton.BackColor = Color.WhiteSmoke;
                    }
                }
            }
            else if (e.KeyPressEvent.VKeyName.Equals("MBUTTON"))
            {
                if (mouseMiddleControlsButton != null)
                {
                    if (e.KeyPressEvent.KeyPressState.Equals("MAKE"))
                    {
                        mouseMiddleControlsButton.BackColor = Color.Green;
                    }
                    else
                    {
                        mouseMiddleControlsButton.BackColor = Color.WhiteSmoke;
                    }
                }
            }
        }

        /// <summary>
        /// All eight buttons are repainted on every report, so the view always mirrors the latest
        /// report rather than accumulating presses.
        /// </summary>
        private void controlsViewJoystick(InputEventArg e)
        {
            if (e.KeyPressEvent.joystickButtons != null && e.KeyPressEvent.nJoystickButtons == 8)
            {
                // check all values and update the joystick view to show the pressed state
                if (e.KeyPressEvent.joystickButtons[0])
                {
                    joystick1ControlsButton.BackColor = Color.Green;
                }
                else
                {
                    joystick1ControlsButton.BackColor = Color.WhiteSmoke;
                }
                if (e.KeyPressEvent.joystickButtons[1])
                {
                    joystick2ControlsButton.BackColor = Color.Green;
                }
                else
                {
                    joystick2ControlsButton.BackColor = Color.WhiteSmoke;
                }
                if (e.KeyPressEvent.joystickButtons[2])
                {
                    joystick3ControlsButton.BackColor = Color.Green;
                }
                else
                {
                    joystick3ControlsButton.BackColor = Color.WhiteSmoke;
                }
                if (e.KeyPressEvent.joystickButtons[3])
                {
                    joystick4ControlsButton.BackColor = Color.Green;
                }
                else
                {
                    joystick4ControlsButton.BackColor = Color.WhiteSmoke;
                }
                if (e.KeyPressEvent.joystickButtons[4])
                {
                    joystick5ControlsButton.BackColor = Color.Green;
                }
                else
                {
                    joystick5ControlsButton.BackColor = Color.WhiteSmoke;
                }
                if (e.KeyPressEvent.joystickButtons[5])
                {
                    joystick6ControlsButton.BackColor = Color.Green;
                }
                else
                {
                    joystick6ControlsButton.BackColor = Color.WhiteSmoke;
                }
                if (e.KeyPressEvent.joystickButtons[6])
                {
                    joystick7ControlsButton.BackColor = Color.Green;
                }
                else
                {
                    joystick7ControlsButton.BackColor = Color.WhiteSmoke;
                }
                if (e.KeyPressEvent.joystickButtons[7])
                {
                    joystick8ControlsButton.BackColor = Color.Green;
                }
                else
                {
                    joystick8ControlsButton.BackColor = Color.WhiteSmoke;
                }
            }
        }

        /// <summary>
        /// Each joystick button of the viewed gun that goes down is a calibration shot, as a mouse
        /// button press is.
        /// </summary>
        private void calibrationJoystick(InputEventArg e)
        {
            // A shot fires only on a change from up to down. For example, a report with button 3
            // down after one with it up calls buttonClick once, and the next report with it still
            // down calls nothing. The stored state is updated even with no assistant set, so a
            // button already held when an assistant is attached does not count until it is
            // released and pressed again.
            for (int i = 0; i < 8; i++)
            {
                if (calibrationAssistantForm != null && e.KeyPressEvent.joystickButtons[i] && !calibrationJoystickButtons[i])
                {
                    calibrationAssistantForm.buttonClick();
                }
                calibrationJoystickButtons[i] = e.KeyPressEvent.joystickButtons[i];
            }
        }

        private void keyboardCapture(InputEventArg e)
        {
            // Only key-down and system-key-down messages are handled; key-up and other messages
            // leave the controls unchanged.
            switch (e.KeyPressEvent.Message)
            {
                // System keys arrive here, and only the Alt names are rewritten. This branch
                // leaves the Enter radio buttons as they were.
                case Win32.WM_SYSKEYDOWN:
                    if (e.KeyPressEvent.VKeyName != null)
                    {
                        if (e.KeyPressEvent.VKeyName.Equals("LMENU"))
                        {
                            KeyChangeTextBox.Text = "LALT";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("RMENU"))
                        {
                            KeyChangeTextBox.Text = "RALT";
                        }
                        else
                        {
                            KeyChangeTextBox.Text = e.KeyPressEvent.VKeyName;
                        }
                        KeyChangeApplyButton.Enabled = true;
                    }
                    else
                    {
                        // A key with no name clears the box and disables Apply, so an unnamed key
                        // cannot be applied.
                        KeyChangeTextBox.Text = "";
                        KeyChangeApplyButton.Enabled = false;
                    }
                    // After every handled key, whether or not it had a name, focus is moved to the
                    // panel.
                    KeyChangePanel.Focus();
                    break;

                case Win32.WM_KEYDOWN:
                    if (e.KeyPressEvent.VKeyName != null)
                    {
                        // Enter shows both radio buttons and defaults to the main Enter. Any other
                        // key hides both radio buttons again.
                        if (e.KeyPressEvent.VKeyName.Equals("ENTER"))
                        {
                            EnterKeyRadioButton.Checked = true;
                            EnterKeyRadioButton.Visible = true;
                            EnterKeyPadRadioButton.Visible = true;
                        }
                        else
                        {
                            EnterKeyRadioButton.Visible = false;
                            EnterKeyPadRadioButton.Visible = false;
                        }
                        // OEMPIPE is tested before the general OEM rule, which would otherwise
                        // turn it into PIPE.
                        if (e.KeyPressEvent.VKeyName.Equals("OEMPIPE"))
                        {
                            KeyChangeTextBox.Text = "BACKSLASH";
                        }
                        else if (e.KeyPressEvent.VKeyName.Contains("OEM"))
                        {
                            // Removes every occurrence of OEM from the name; for example, OEMCOMMA
                            // becomes COMMA.
                            KeyChangeTextBox.Text = e.KeyPressEvent.VKeyName.Replace("OEM", "");
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("CLEAR"))
                        {
                            // CLEAR is shown as NUMPAD5.
                            KeyChangeTextBox.Text = "NUMPAD5";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("D0"))
                        {
                            // The top-row digit names D0 to D9 are shown as the bare digits 0 to
                            // 9.
                            KeyChangeTextBox.Text = "0";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("D1"))
                        {
                            KeyChangeTextBox.Text = "1";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("D2"))
                        {
                            KeyChangeTextBox.Text = "2";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("D3"))
                        {
                            KeyChangeTextBox.Text = "3";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("D4"))
                        {
                            KeyChangeTextBox.Text = "4";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("D5"))
                        {
                            KeyChangeTextBox.Text = "5";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("D6"))
                        {
                            KeyChangeTextBox.Text = "6";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("D7"))
                        {
                            KeyChangeTextBox.Text = "7";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("D8"))
                        {
                            KeyChangeTextBox.Text = "8";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("D9"))
                        {
                            KeyChangeTextBox.Text = "9";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("DECIMAL"))
                        {
                            // The keypad operator names are replaced with the PAD-style names that
                            // follow.
                            KeyChangeTextBox.Text = "DELPAD";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("DIVIDE"))
                        {
                            KeyChangeTextBox.Text = "SLASHPAD";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("MULTIPLY"))
                        {
                            KeyChangeTextBox.Text = "ASTERISK";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("SUBTRACT"))
                        {
                            KeyChangeTextBox.Text = "MINUSPAD";
                        }
                        else if (e.KeyPressEvent.VKeyName.Equals("ADD"))
                        {
                            KeyChangeTextBox.Text = "PLUSPAD";
                        }
                        else
                        {
                            // Any other named key is shown exactly as received.
                            KeyChangeTextBox.Text = e.KeyPressEvent.VKeyName;
                        }
                        // Apply becomes available once any named key has been shown.
                        KeyChangeApplyButton.Enabled = true;
                    }
                    else
                    {
                        KeyChangeTextBox.Text = "";
                        KeyChangeApplyButton.Enabled = false;
                    }
                    KeyChangePanel.Focus();
                    break;
            }

        }
    }
}
