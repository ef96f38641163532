/*
 * Lets the user bind one or two input slots to a joystick input, using DirectInput. The
 * constructor finds every joystick, acquires each one, and picks as chosenDevice the one whose
 * JoystickId matches the given stick id. A successful acquire starts a 500 ms System.Timers.Timer
 * whose Elapsed handler sets enableCapture. After that, each tick of the forms timer polls
 * chosenDevice and turns axis moves, hat directions, pressed buttons and the first slider into a
 * short code. The code goes into the slot whose radio button is checked, and callers read the
 * result through getPrettyButtons and getDevicePath once the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

using Microsoft.DirectX;
using Microsoft.DirectX.DirectInput;

namespace BranoLix_v2_Pro_Utility
{
    public partial class JoystickCapture : Form
    {
        /// <summary>
        /// Holds every device returned by FindAllJoysticks. Each one is acquired on construction
        /// and released on close, but only chosenDevice is read during capture.
        /// </summary>
        private List<Device> joystickDevices = new List<Device>();
        
        /// <summary>
        /// Latest raw axis readings, copied from state by UpdateStatus. They stay -1 until the
        /// first update.
        /// </summary>
        private int Xaxis = -1;
        private int Yaxis = -1;
        private int Zaxis = -1;
        private int RXaxis = -1;
        private int RYaxis = -1;
        private int RZaxis = -1;

        /// <summary>
        /// The axis value at the last time the change test passed. Starting at -1 means the first
        /// test passes for any reading above 999. For example, a centred reading of 32767 passes
        /// but gives no code, and only sets the stored value to 32767.
        /// </summary>
        private int XaxisLast = -1;
        private int YaxisLast = -1;
        private int ZaxisLast = -1;
        private int RXaxisLast = -1;
        private int RYaxisLast = -1;
        private int RZaxisLast = -1;

        /// <summary>
        /// Only index 0 is used, for the first slider. The constructor sets both entries to -1 so
        /// the slider starts like the axes.
        /// </summary>
        private int[] extraAxisLast = new int[2];


        /// <summary>
        /// Stays false until captureWaitTimer elapses, so inputs held while the form opens are not
        /// captured at once. It is set from the timer's thread-pool callback.
        /// </summary>
        private bool enableCapture = false;
        private bool[] joystickButtons;
        
      
        private Players player;
        private String name;

        /// <summary>
        /// Read by the tick handler and getDevicePath. It stays null when no device's JoystickId
        /// matches.
        /// </summary>
        Device chosenDevice = null;
        System.Timers.Timer captureWaitTimer;
        
        public JoystickCapture(Players player, String name, int chosenStickId)
        {
            InitializeComponent();
            extraAxisLast[0] = -1;
            extraAxisLast[1] = -1;
           

            
            
            // Not started here; connectToJoystick enables it after a successful acquire. The
            // handler disables it again, so it fires once.
            captureWaitTimer = new System.Timers.Timer(500);
            captureWaitTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnCaptureWaitTimedEvent);
            
            
            // With no control box, the form can only be closed through its Cancel and Apply
            // buttons or the public Cancel method.
            this.ControlBox = false;

            this.player = player;
            this.name = name;
            this.Text = "Player " + player + " - " + name;

            this.ActiveControl = this.JoystickButtonChangePanel;
            this.JoystickButtonChangePanel.Focus();
            //Get Joysticks
            FindAllJoysticks();

            // Must be assigned before the connect loop, because AcquireJoystick passes hWnd to
            // Joystick.AcquireDevice.
            hWnd = this.Handle;


            Xaxis = -1;

            //Connect the joysticks
            foreach (Device joystickDevice in joystickDevices)
            {
                connectToJoystick(joystickDevice);
               
            }

            // The return value is ignored. If no id matches, chosenDevice stays null and each
            // tick's poll will fail.
            SetChosenDeviceByStickId(chosenStickId);


        }

        private void OnCaptureWaitTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            enableCapture = true;
            captureWaitTimer.Enabled = false;
            
        }


        /// <summary>
        /// Joins the two slots, skipping any slot that is empty or holds the "--------"
        /// placeholder. For example, "BUT_1" and "UP" give "BUT_1,UP", and "--------" and "UP" give
        /// "UP". Two placeholders give "--------", while two empty slots, as left by Cancel, give
        /// "".
        /// </summary>
        public string getPrettyButtons()
        {
            string result = "";
            if (JoystickButtonChange1TextBox.Text == "--------" && JoystickButtonChange2TextBox.Text == "--------")
            {
                result = "--------";
            }
            else if (JoystickButtonChange1TextBox.Text != "--------" && JoystickButtonChange1TextBox.Text != "")
            {
                result = JoystickButtonChange1TextBox.Text;
                if (JoystickButtonChange2TextBox.Text != "--------" && JoystickButtonChange2TextBox.Text != "")
                {
                    result = result+","+JoystickButtonChange2TextBox.Text;
                }
            }
            else if(JoystickButtonChange2TextBox.Text != "--------" && JoystickButtonChange2TextBox.Text != "")
            {
                result = JoystickButtonChange2TextBox.Text;
            }
            
            return result;
        }


        public string getDevicePath()
        {
            string path = null;
            if (chosenDevice != null)
            {
                // Takes the device's type name with every "&" replaced by "#". Returns null when
                // no device was chosen.
                path = chosenDevice.Properties.TypeName.ToString().Replace("&", "#");
            }

            return path;
        }


        /// <summary>
        /// Does the same as the Cancel button. Both slots are emptied first, so getPrettyButtons
        /// returns "" afterwards.
        /// </summary>
        public void Cancel()
        {
            JoystickButtonChange1TextBox.Text = "";
            JoystickButtonChange2TextBox.Text = "";
            foreach (Device joystickDevice in joystickDevices)
            {
                ReleaseJoystick(joystickDevice);
            }
            this.Visible = false;
            this.Close();
        }
        
        
        private void KeyChangeCancelButton_Click(object sender, EventArgs e)
        {
            JoystickButtonChange1TextBox.Text = "";
            JoystickButtonChange2TextBox.Text = "";
            foreach (Device joystickDevice in joystickDevices)
            {
                ReleaseJoystick(joystickDevice);
            }
            this.Visible = false;
            this.Close();
        }

        /// <summary>
        /// Unlike Cancel, this keeps the slot text, so getPrettyButtons returns the captured codes.
        /// </summary>
        private void KeyChangeApplyButton_Click(object sender, EventArgs e)
        {
            foreach (Device joystickDevice in joystickDevices)
            {
                ReleaseJoystick(joystickDevice);
            }
            this.Visible = false;
            this.Close();
        }

        private void KeyChangeClearButton_Click(object sender, EventArgs e)
        {
            JoystickButtonChange1TextBox.Text = "--------";
            JoystickButtonChange2TextBox.Text = "--------";
            // Enabling Apply lets a cleared binding, two placeholders, be applied like a captured
            // one.
            JoystickButtonChangeApplyButton.Enabled = true;
        }

        /// <summary>
        /// Picks the first device with a matching JoystickId. It returns false on no match or on
        /// any exception while reading properties, and in both cases chosenDevice keeps its earlier
        /// value.
        /// </summary>
        public Boolean SetChosenDeviceByStickId(int stickId)
        {
            Boolean success = false;

            try
            {
                foreach (Device d in joystickDevices)
                {
                    if (d.Properties.JoystickId == stickId)
                    {
                        success = true;
                        chosenDevice = d;
                        break;
                    }
                }

                if (!success)
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


        
        
        public void FindAllJoysticks()
        {
            // Appends without clearing the list, so a second call would add the same devices
            // again.
            joystickDevices.AddRange(new Joystick(hWnd).FindJoystickDevices());
        }


        private void joystickTimer_Tick_1(object sender, EventArgs e)
        {
            if (enableCapture)
            {
                try
                {
                    UpdateStatus(chosenDevice);
                    joystickButtons = buttons;


                    // Checks run in a fixed order and each later hit overwrites buttonText.
                    // Priority is therefore slider, then the highest pressed button, then hat,
                    // then RZ down to X.
                    string buttonText = null;
                    


                    // An axis is tested only when it has moved more than 1000 from its last tested
                    // value. For example, X going from 32767 to 10000 yields "LFT" and stores
                    // 10000, and the next tick at 10000 yields nothing. Values of 20000 or less
                    // count as low, 45000 or more as high, and anything between only updates the
                    // stored value.
                    if (XaxisLast > Xaxis + 1000 || XaxisLast < Xaxis - 1000)
                    {

                        if (Xaxis != -1 && Xaxis <= 20000)
                        {
                            buttonText = "LFT";
                        }
                        else if (Xaxis >= 45000)
                        {
                            buttonText = "RHT";
                        }

                        XaxisLast = Xaxis;
                       
                    }


                    if (YaxisLast > Yaxis + 1000 || YaxisLast < Yaxis - 1000)
                    {

                        if (Yaxis != -1 && Yaxis <= 20000)
                        {
                            buttonText = "UP";
                        }
                        else if (Yaxis >= 45000)
                        {
                            buttonText = "DWN";
                        }

                        YaxisLast = Yaxis;
                       
                    }

                    if (ZaxisLast > Zaxis + 1000 || ZaxisLast < Zaxis - 1000)
                    {

                        if (Zaxis != -1 && Zaxis <= 20000)
                        {
                            buttonText = "Z-";
                        }
                        else if (Zaxis >= 45000)
                        {
                            buttonText = "Z+";
                        }

                        ZaxisLast = Zaxis;
                        
                    }


                    if (RXaxisLast > RXaxis + 1000 || RXaxisLast < RXaxis - 1000)
                    {

                        if (RXaxis != -1 && RXaxis <= 20000)
                        {
                            buttonText = "R_LFT";
                        }
                        else if (RXaxis >= 45000)
                        {
                            buttonText = "R_RHT";
                        }

                        RXaxisLast = RXaxis;
                    }


                    if (RYaxisLast > RYaxis + 1000 || RYaxisLast < RYaxis - 1000)
                    {

                        if (RYaxis != -1 && RYaxis <= 20000)
                        {
                            buttonText = "R_UP";
                        }
                        else if (RYaxis >= 45000)
                        {
                            buttonText = "R_DWN";
                        }

                        RYaxisLast = RYaxis;
                    }


                    if (RZaxisLast > RZaxis + 1000 || RZaxisLast < RZaxis - 1000)
                    {

                        if (RZaxis != -1 && RZaxis <= 20000)
                        {
                            buttonText = "R-";
                        }
                        else if (RZaxis >= 45000)
                        {
                            buttonText = "R+";
                        }

                        RZaxisLast = RZaxis;
                    }


                    // Only the four exact directions, in hundredths of a degree, produce a code; a
                    // diagonal such as 4500 gives none. The hat has no change test, so a held
                    // direction is rewritten every tick.
                    if (pointOfView.Length >= 1)
                    {
                        if (pointOfView[0] == 0)
                        {
                            buttonText = "H1_UP";
                        }
                        else if (pointOfView[0] == 9000)
                        {
                            buttonText = "H1_RHT";
                        }
                        else if (pointOfView[0] == 18000)
                        {
                            buttonText = "H1_DWN";
                        }
                        else if (pointOfView[0] == 27000)
                        {
                            buttonText = "H1_LFT";
                        }
                    }

                    

                    // Pressed buttons are numbered from 1, so index 3 gives "BUT_4". When several
                    // are down, the highest index wins.
                    for (int i = 0; i < joystickButtons.Length; i++)
                    {
                        if (joystickButtons[i] == true)
                        {
                            buttonText = "BUT_" + (i + 1);
                        }
                    }





                    // Only the first slider is read, using the same change test and thresholds as
                    // the axes.
                    if (extraAxis.Length >= 1)
                    {
                        if (extraAxisLast[0] > extraAxis[0] + 1000 || extraAxisLast[0] < extraAxis[0] - 1000)
                        {

                            if (extraAxis[0] != -1 && extraAxis[0] <= 20000)
                            {
                                buttonText = "S1-";
                            }
                            else if (extraAxis[0] >= 45000)
                            {
                                buttonText = "S1+";
                            }

                            extraAxisLast[0] = extraAxis[0];
                        }
                    }





                    // A code goes only into the slot whose radio button is checked, and it enables
                    // Apply.
                    if (buttonText != null)
                    {
                        if (JoystickButtonChange1RadioButton.Checked == true)
                        {
                            JoystickButtonChange1TextBox.Text = buttonText;
                            JoystickButtonChangeApplyButton.Enabled = true;
                        }
                        else if (JoystickButtonChange2RadioButton.Checked == true)
                        {
                            JoystickButtonChange2TextBox.Text = buttonText;
                            JoystickButtonChangeApplyButton.Enabled = true;
                        }
                    }
                    
                }
                catch
                {
                    // Any exception in a tick, including a failed poll, stops the forms timer, so
                    // capture ends for this form.
                    joystickTimer.Enabled = false;
                }
            }
        }


        
        


/* joystick functions */
        int[] extraAxis = new int[2];
        /// <summary>
        /// These initial arrays are replaced by whatever UpdateStatus reads from the device state.
        /// </summary>
        int[] pointOfView = new int[2];
        bool[] buttons = new bool[128];

        // Structure for holding joystick state.
        JoystickState state;


        /// <summary>
        /// Window handle passed to DirectInput when acquiring devices.
        /// </summary>
        IntPtr hWnd;


       

        /// <summary>
        /// A device that cannot be acquired is skipped. Each success enables both timers, so one
        /// working device is enough to start capture.
        /// </summary>
        private void connectToJoystick(Device device)
        {
            // Without a device, or when AcquireJoystick fails for it, no timer is started.
            if (device == null || !AcquireJoystick(device))
            {
                return;
            }
            
            enableTimer();

            captureWaitTimer.Enabled = true;
        }


        /// <summary>
        /// joystickTimer is a Windows Forms timer, so enabling it is posted to the UI thread with
        /// BeginInvoke whenever this is called from another thread.
        /// </summary>
        private void enableTimer()
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new System.Threading.ThreadStart(() => { joystickTimer.Enabled = true; }));
                return;
            }
            
                joystickTimer.Enabled = true;
            
            
        }
        

        /// <summary>
        /// Aqquire Joystick
        /// </summary>
        public bool AcquireJoystick(Device device)
        {
            bool result = false;

            try
            {
                if (device != null)
                {
                    result = true;

                    // If acquiring or the first status read throws, this returns false, and
                    // connectToJoystick then starts no timers for the device.
                    Joystick.AcquireDevice(device, hWnd);

                    // Fills the axis fields from the device just acquired. The *Last fields stay
                    // -1 until a tick runs.
                    UpdateStatus(device);


                }
            }
            catch (Exception)
            {
                return false;
                
            }
                return result;
        }

        /// <summary>
        /// Release Joystick
        /// </summary>
        public void ReleaseJoystick(Device device)
        {
            // Called for every listed device by Cancel and Apply.
            device.Unacquire();
        }




        /// <summary>
        /// Update status of chosen device.
        /// </summary>
        public void UpdateStatus(Device device)
        {
            // Update the joystick state variable.
            Poll(device);
            // Relies on Poll having just stored state; UpdateStatus fails if Poll throws.
            extraAxis = state.GetSlider();
            pointOfView = state.GetPointOfView();
            buttons = Joystick.GetButtons(state);


            // Raw values are stored unchanged, and the tick handler compares them with its fixed
            // 20000 and 45000 thresholds.
            Xaxis = state.X;
            Yaxis = state.Y;
            Zaxis = state.Z;
            RXaxis = state.Rx;
            RYaxis = state.Ry;
            RZaxis = state.Rz;
        }

        /// <summary>
        /// Poll joystick.
        /// </summary>
        private void Poll(Device device)
        {
            try
            {
                // Update the state of the input device.
                device.Poll();

                // Retrieve the current state of the device.
                state = device.CurrentJoystickState;
            }
            catch
            {
                // Throwing null raises a NullReferenceException, so any polling failure reaches
                // callers as that exception. AcquireJoystick turns it into false, and the tick
                // handler turns it into a stopped timer.
                throw null;
            }
        }

    }
}
