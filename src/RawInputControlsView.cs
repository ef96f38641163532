using System;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Hooks a window's handle and hands the raw input sent to it to a RawDevices, whose key
    /// and mouse events it passes on. WM_INPUT is taken out of the window's messages while the
    /// message filter is on.
    /// </summary>
    public class RawInputControlsView : NativeWindow
    {
        private const int WM_INPUT = 0x00FF;

        protected RawDevices rawDevices;
        private bool filterRawInput;

        public event RawDevices.DeviceEventHandler KeyPressed
        {
            add { this.rawDevices.KeyPressed += value; }
            remove { this.rawDevices.KeyPressed -= value; }
        }

        public event RawDevices.DeviceEventHandler MouseMoved
        {
            add { this.rawDevices.MouseMoved += value; }
            remove { this.rawDevices.MouseMoved -= value; }
        }

        public bool CaptureOnlyIfTopMostWindow
        {
            get { return this.rawDevices.CaptureOnlyIfTopMostWindow; }
            set { this.rawDevices.CaptureOnlyIfTopMostWindow = value; }
        }

        /// <summary>
        /// Registers hwnd for raw input and lists the devices. A joystick, if given, adds the
        /// joystick class and supplies the button states.
        /// </summary>
        public RawInputControlsView(IntPtr hwnd, Joystick joystick)
        {
            this.AssignHandle(hwnd);
            this.rawDevices = new RawDevices(hwnd, joystick);
            this.rawDevices.EnumerateDevices();
        }

        /// <summary>
        /// Hooks hwnd without registering it for raw input, for a view that only lists devices.
        /// </summary>
        protected RawInputControlsView(IntPtr hwnd)
        {
            this.AssignHandle(hwnd);
            this.rawDevices = new RawDevices();
        }

        public void AddMessageFilter()
        {
            this.filterRawInput = true;
        }

        public void RemoveMessageFilter()
        {
            this.filterRawInput = false;
        }

        /// <summary>
        /// The view hooked last is called first. It keeps WM_INPUT to itself, so views left from
        /// an earlier capture on the same window never see it.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_INPUT && this.filterRawInput)
            {
                this.rawDevices.ProcessRawInput(m.LParam);
                return;
            }
            base.WndProc(ref m);
        }
    }
}
