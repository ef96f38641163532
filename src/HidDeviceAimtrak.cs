/*
 * Drives a HID device through a HidDeviceConnection: it reads the stored settings into a
 * DeviceSettingsDTO, writes them back as a series of 4-byte output reports, polls live coordinates
 * into a CoordinatesDTO and sends realtime recoil pulses. The read and write paths share one byte
 * layout, translating button indexes, delay steps, gain codes and colour nibbles in both
 * directions. Configuration commands take the static lockThis and block realtime recoil for two
 * seconds, and most also pause the coordinates worker while they talk to the device. Settings
 * reads are cached until a write or a timer clears the cache. Three timers bound to the parent
 * form throttle recoil, lift the recoil pause and drop that cache on the form's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Win32.SafeHandles;

using System.Windows.Forms;

using System.Xml.Serialization;
using System.Threading;




using Microsoft.DirectX;
using Microsoft.DirectX.DirectInput;
using System.Timers;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Several IHidDevice members have empty bodies here: rumble, RAM settings, temporary settings,
    /// feedback status and StopDevice.
    /// </summary>
    public class HidDeviceAimtrak : IHidDevice
    {
        /// <summary>
        /// Set when a settings read gets no input list back. From then on getEepromSettings returns
        /// null without sending anything, except for cache hits, and no method of this class sets
        /// it back to false.
        /// </summary>
        private bool unableToConnect = false;
        /// <summary>
        /// True while cachedDeviceSettingsDTO may be returned. A fresh read sets it, and
        /// setEepromSettings and the 5-second timer clear it. That timer is started only on a cache
        /// hit, not by the read that fills the cache.
        /// </summary>
        private bool eepromCached = false;
        
        private HidDeviceConnection hidDeviceConnection = null;
        /// <summary>
        /// Returned by reference on cache hits, so every caller inside the cache window shares one
        /// object and sees the others' edits.
        /// </summary>
        private DeviceSettingsDTO cachedDeviceSettingsDTO = new DeviceSettingsDTO();
        DeviceSettingsDTO savedEepromSettings = null;
        /// <summary>
        /// Built once by getDefaultSettings and reused afterwards. Changes a caller makes to it
        /// also change what factoryReset writes later.
        /// </summary>
        DeviceSettingsDTO defaultDeviceSettings = null;

        private DeviceTypes hidDeviceType = DeviceTypes.unknown;
        private DeviceTypes hidDeviceSubType = DeviceTypes.unknown;

        /// <summary>
        /// Static, so all instances share one worker-thread slot. startCoordinatesThread fills it
        /// and the start timer's handler starts it.
        /// </summary>
        private static Thread coordinatesWorkerThread = null;
        /// <summary>
        /// startCoordinatesThread reads the running and stop-requested flags through the
        /// CoordinatesWorker type itself, so those checks are not tied to this instance's worker.
        /// </summary>
        private CoordinatesWorker coordinatesWorker = new CoordinatesWorker();
        /// <summary>
        /// Static lock shared by all instances. It serializes whole command sequences (send, wait,
        /// read) so two locked sequences never interleave on the device. Monitor locks are
        /// re-entrant, so factoryReset and getEepromSettings can call setEepromSettings while
        /// already holding it.
        /// </summary>
        private static Object lockThis = new Object();

        /// <summary>
        /// Cleared by the start timer's handler. While it is true, startCoordinatesThread builds no
        /// new thread.
        /// </summary>
        public static bool waitToStartWorkerThread = false;
        /// <summary>
        /// Delays the worker start by 2 seconds. It has no SynchronizingObject, so its handler runs
        /// on a thread-pool thread.
        /// </summary>
        System.Timers.Timer workerThreadStartWaitTimer = null;

        System.Timers.Timer eepromCacheResetWaitTimer = null;

        /// <summary>
        /// Per-instance lock used only by realtimeRecoil. Recoil sends are serialized with each
        /// other but not with the lockThis sequences.
        /// </summary>
        Object realTimelockThis = new Object();
        /// <summary>
        /// Window handle of the parent form, passed to each Joystick that getJoystick creates.
        /// </summary>
        IntPtr handle = IntPtr.Zero;

        Joystick jst = null;
        /// <summary>
        /// Fixed 5-byte reports written straight to the device file stream rather than through
        /// reportOutputToDevice. Byte 0 is the report ID slot and stays 0.
        /// </summary>
        byte[] realtimeOutputReport = new byte[5];
        byte[] coordinatesOutputReport = new byte[5];

        System.Timers.Timer pauseRecoilWaitTimer = null;
        /// <summary>
        /// Length in milliseconds of the recoil block that pauseRealTimeRecoil opens.
        /// </summary>
        private int pauseRecoilInterval = 2000;
        private bool pauseRecoil = false;
        
        System.Timers.Timer recoilReadyWaitTimer = null;
        /// <summary>
        /// Shortest gap in milliseconds between two recoil reports. realtimeRecoil uses this value
        /// or recoilHeatInterval, whichever is larger.
        /// </summary>
        private int maxRecoilReadyInterval = 30;
        /// <summary>
        /// True when the next recoil report may go out. realtimeRecoil clears it and the ready
        /// timer sets it again.
        /// </summary>
        private bool recoilReady = true;
        /// <summary>
        /// Counts recoil reports sent. It starts at -1, so the first report brings it to 0, while
        /// clearRealtimeRecoilCount resets it to 0.
        /// </summary>
        private int realTimeRecoilCount = -1;

        /// <summary>
        /// Creates the four timers and fills the two fixed 5-byte reports. The parent form supplies
        /// both the window handle for joysticks and the SynchronizingObject for three of the
        /// timers.
        /// </summary>
        public HidDeviceAimtrak(Form parent)
        {
            try
            {
                this.handle = parent.Handle;

                workerThreadStartWaitTimer = new System.Timers.Timer();
                workerThreadStartWaitTimer.Elapsed += new ElapsedEventHandler(OnWorkerThreadStartWaitTimedEvent);
                // AutoReset keeps its default, so Elapsed repeats every 2000 ms until the handler
                // stops the timer.
                workerThreadStartWaitTimer.Interval = 2000;

                pauseRecoilWaitTimer = new System.Timers.Timer();
                pauseRecoilWaitTimer.SynchronizingObject = parent; //this is needed to allow timer to execute in application thread
                pauseRecoilWaitTimer.Elapsed += new ElapsedEventHandler(OnPauseRealtimeRecoilWaitTimedEvent);
                pauseRecoilWaitTimer.Interval = pauseRecoilInterval;

                recoilReadyWaitTimer = new System.Timers.Timer();
                recoilReadyWaitTimer.SynchronizingObject = parent; //this is needed to allow timer to execute in application thread
                recoilReadyWaitTimer.Elapsed += new ElapsedEventHandler(OnReadyRealtimeRecoilWaitTimedEvent);
                // Starts at 30 ms. realtimeRecoil resets the interval after every report it sends.
                recoilReadyWaitTimer.Interval = maxRecoilReadyInterval;

                eepromCacheResetWaitTimer = new System.Timers.Timer();
                eepromCacheResetWaitTimer.SynchronizingObject = parent; //this is needed to allow timer to execute in application thread
                eepromCacheResetWaitTimer.Elapsed += new ElapsedEventHandler(OnEepromCacheResetWaitTimedEvent);
                // The cache lives 5000 ms after the most recent cache hit.
                eepromCacheResetWaitTimer.Interval = 5000;


                // Byte 1 is the command and 0xEE follows it, the same command/0xEE pair that opens
                // each 4-byte command sent through reportOutputToDevice.
                realtimeOutputReport[0] = 0x00;
                realtimeOutputReport[1] = 0x5C;
                realtimeOutputReport[2] = 0xEE;
                realtimeOutputReport[3] = 0x00;
                realtimeOutputReport[4] = 0x00;

                // Same shape with a different command byte; getCoordinates writes it before each
                // read.
                coordinatesOutputReport[0] = 0x00;
                coordinatesOutputReport[1] = 0x59;
                coordinatesOutputReport[2] = 0xEE;
                coordinatesOutputReport[3] = 0x00;
                coordinatesOutputReport[4] = 0x00;

            }
            catch (Exception ex)
            {
            }

        }

        public void StopDevice()
        {

        }
        /// <summary>
        /// Runs on a pool thread once the 2-second delay has passed. It starts the stored worker
        /// thread only if that thread is not alive yet. If the thread is already alive, the timer
        /// keeps firing every 2 seconds and each tick only clears the wait flag.
        /// </summary>
        private void OnWorkerThreadStartWaitTimedEvent(Object sender, ElapsedEventArgs e)
        {
            waitToStartWorkerThread = false;
            if (!coordinatesWorkerThread.IsAlive)
            {
                workerThreadStartWaitTimer.Stop();
                workerThreadStartWaitTimer.Enabled = false;

                coordinatesWorkerThread.Start();
                // Spins until the new thread reports IsAlive, so the timer is stopped only after
                // the worker is running.
                do
                {
                } while (!coordinatesWorkerThread.IsAlive);
                
                workerThreadStartWaitTimer.Stop();
                workerThreadStartWaitTimer.Enabled = false;
            }
        }


        #region coordinatesWrokerFunctions
        /// <summary>
        /// True when the given bit is set, counting bit 0 as the least significant. getBit(0x12, 4)
        /// is true because 0x12 is 0001 0010.
        /// </summary>
        private bool getBit(byte b, int bitNumber)
        {
            return ((b & (1 << bitNumber)) != 0);
        }
        
        /// <summary>
        /// Extracts numberOfBits bits starting at startingBitNumber. For 0xA3, getBits(b, 4, 4) is
        /// 10 and getBits(b, 0, 4) is 3.
        /// </summary>
        private int getBits(byte b, int startingBitNumber, int numberOfBits)
        {
            return ((b >> startingBitNumber) & ((1 << numberOfBits) - 1));
        }
        
        /// <summary>
        /// Sets or clears one bit through the ref parameter and leaves the other seven bits as they
        /// were.
        /// </summary>
        private void setBit(ref byte aByte, int pos, bool value)
        {
            if (value) aByte = (byte)(aByte | (1 << pos));
            else aByte = (byte)(aByte & ~(1 << pos));
        }

        /// <summary>
        /// Joins two bytes high byte first; Combine(0x01, 0x62) is 354.
        /// </summary>
        int Combine(byte b1, byte b2)
        {
            int result = b1 << 8 | b2;

            return result;
        }

        /// <summary>
        /// Returns the bytes of number lowest first, padded with zeros to four. Split(354) gives
        /// 0x62, 0x01, 0, 0, and Split(0) gives four zeros because the loop never runs.
        /// </summary>
        byte[] Split(int number)
        {
            byte[] packed = new byte[4]; // Maximum no. of bytes number can occupy = 4 bytes (32 bits / 8 bits per byte)
            int bytes = 0; // Counter for counting no. of bytes number will occupy
            while (number != 0) // Keep right shifting the number 8 bits/1 byte at a time and storing rightmost 8 bits/1 byte in packed byte array if number is not zero
            {
                packed[bytes] = (byte)(number & 0xFF); bytes++; number >>= 8;
            }
            return packed;
        }
        public delegate void TextBoxDelegate(TextBox textBox, String text);
        /// <summary>
        /// Sets the text from any thread. Off the UI thread it re-enters itself through Invoke,
        /// where InvokeRequired is false, so the assignment runs on the control's own thread.
        /// </summary>
        public void setTextBox(TextBox textBox, String text)
        {
            if (textBox.InvokeRequired)
            {
                try
                {
                    textBox.Invoke(new TextBoxDelegate(setTextBox), new object[] { textBox, text });
                }
                catch (InvalidOperationException ioe)
                {
                    //if sub form is closed by the user this will throw exception
                }
            }
            else
            {
                textBox.Text = text;
            }
        }
        #endregion

        /// <summary>
        /// Returns the hub's device id string, or null when the connection, its device or the hub
        /// id is missing.
        /// </summary>
        public String getParentHubDeviceId()
        {
            String parentHubDeviceId = null;
            if (getHidDeviceConnection() != null
                    && getHidDeviceConnection().getHidDevice() != null
                    && getHidDeviceConnection().getHidDevice().getHubDeviceId() != null)
            {
                parentHubDeviceId = getHidDeviceConnection().getHidDevice().getHubDeviceId().getDeviceIdString();
            }
            return parentHubDeviceId;
        }

        /*
         * Getters and Setters
         */
        public void setHidDeviceConnection(HidDeviceConnection hidDeviceConnection)
        {
            this.hidDeviceConnection = hidDeviceConnection;
        }
        public void setDeviceType(DeviceTypes deviceType)
        {
            this.hidDeviceType = deviceType;
        }
        public void setDeviceSubType(DeviceTypes deviceSubType)
        {
            this.hidDeviceSubType = deviceSubType;
        }
        public DeviceTypes getDeviceType()
        {
            return this.hidDeviceType;
        }
        public DeviceTypes getDeviceSubType()
        {
            return this.hidDeviceSubType;
        }
        public HidDeviceConnection getHidDeviceConnection()
        {
            return this.hidDeviceConnection;
        }
        /*
         * END Getters and Setters
        */ 


        public bool restartDevice()
        {
            bool restarted = true;
            return restarted;
        }

        public bool validateDevice()
        {
            bool validated = true;

            return validated;
        }

        public void setRecoilMode(RecoilModes recoilMode)
        {
            //We do not have a recoil mode for single shot recoil so do nothing.
        }
        public void setOffScreen(Boolean offScreen, String direction) 
        {
            //This is handle by the software and not by the device
        }
        /// <summary>
        /// Sends one recoil report only when the coordinates worker is not running, no recoil pause
        /// is active and the previous report's gap has passed. Otherwise the call is dropped but
        /// still returns true. The result is false only when the send throws.
        /// </summary>
        public bool realtimeRecoil(int recoilHeatInterval, byte strength)
        {
            bool success = true;
            try
            {
                lock (realTimelockThis)
                {
                    // Starts the ready timer if it is idle. Its handler sets recoilReady and stops
                    // the timer again.
                    if (!recoilReadyWaitTimer.Enabled)
                    {
                        recoilReadyWaitTimer.Start();
                    }

                    if (!isCoordinatesThreadRunning() && pauseRecoil == false && recoilReady == true)
                    {
                        hidDeviceConnection.getFileStreamDeviceData().Flush();
                        hidDeviceConnection.getFileStreamDeviceData().Write(realtimeOutputReport, 0, 5);
                        hidDeviceConnection.getFileStreamDeviceData().Flush();
                        //No return report. Confirmed we don't have to manually read from report.
                        realTimeRecoilCount = realTimeRecoilCount + 1;

                        
                        // Sets the gap before the next report to the larger of recoilHeatInterval
                        // and 30 ms: 100 gives 100 ms and 10 gives 30 ms. Changing Interval on the
                        // running timer restarts its countdown from this send.
                        int time = maxRecoilReadyInterval;
                        if (recoilHeatInterval > maxRecoilReadyInterval)
                        {
                            time = recoilHeatInterval;
                        }
                        recoilReadyWaitTimer.Interval = time;

                        recoilReady = false;
                    }
                }
            }
            catch (Exception ex)
            {
                success = false;
            }
            return success;
        }
        public bool realtimeRumble(byte motor, byte strength, byte duration)
        {
            //recoil function will onlu do the rumble functions
            //not applicalbe.  
            bool success = true;
            return success;
        }
        public int getRealtimeRecoilCount()
        {
            return realTimeRecoilCount;
        }
        public void setRealtimeRecoilCount(int realTimeRecoilCount)
        {
            this.realTimeRecoilCount = realTimeRecoilCount;
        }
        /// <summary>
        /// Resets to 0, not to the initial -1.
        /// </summary>
        public void clearRealtimeRecoilCount()
        {
            this.realTimeRecoilCount = 0;
        }
        /// <summary>
        /// Runs on the form's thread. It re-enables recoil and stops the timer, so realtimeRecoil
        /// restarts it on the next call.
        /// </summary>
        private void OnReadyRealtimeRecoilWaitTimedEvent(Object sender, ElapsedEventArgs e)
        {

            this.recoilReady = true;
            recoilReadyWaitTimer.Stop();
        }
        /// <summary>
        /// Drops the cache five seconds after the last cache hit, so the next read goes to the
        /// device.
        /// </summary>
        private void OnEepromCacheResetWaitTimedEvent(Object sender, ElapsedEventArgs e)
        {
            this.eepromCached = false;
            eepromCacheResetWaitTimer.Stop();
        }
        /// <summary>
        /// Ends the recoil pause only if the coordinates worker is not running. Otherwise
        /// pauseRecoil stays true, and because the timer stops either way, only a later pause cycle
        /// that ends while the worker is idle releases it.
        /// </summary>
        private void OnPauseRealtimeRecoilWaitTimedEvent(Object sender, ElapsedEventArgs e)
        {
            if (!isCoordinatesThreadRunning())
            {
                this.pauseRecoil = false;
            }
            pauseRecoilWaitTimer.Stop();
        }
        /// <summary>
        /// Blocks realtime recoil for the next 2000 ms and restarts the full window on every call.
        /// It is called before each device command so that recoil reports do not land between a
        /// command and the reply read back for it.
        /// </summary>
        private void pauseRealTimeRecoil()
        {
            this.pauseRecoil = true;
            pauseRecoilWaitTimer.Stop();
            pauseRecoilWaitTimer.Interval = pauseRecoilInterval;
            pauseRecoilWaitTimer.Start();
        }

        /// <summary>
        /// Creates a new Joystick on the parent window on every call. It acquires each listed
        /// joystick whose name contains '#' followed by the player enum's integer value.
        /// </summary>
        public Joystick getJoystick()
        {
            Players player = this.hidDeviceConnection.getHidDevice().getPlayer();
            
            //use direct input for joystick activities on a parent handle
            jst = new Joystick(handle);
            if (jst != null)
            {
                string[] joysticks = jst.FindJoysticks();
                if (joysticks != null)
                {
                    for (int i = 0; i < joysticks.Count(); i++)
                    {
                        if (joysticks[i].Contains("#" + (int)player))
                        {
                            jst.AcquireJoystick(joysticks[i]);
                            
                        }
                    }
                }
            }
            return jst;
        }
        
        /// <summary>
        /// Returns a fresh id carrying the vendor and product ids of the first aimtrak-typed entry
        /// in the device list, or null when there is none.
        /// </summary>
        public HidDeviceId getRawInputMouseHidDeviceId()
        {
            HidDeviceId hidDeviceId = null;
            Players player = this.hidDeviceConnection.getHidDevice().getPlayer();

            foreach (HidDeviceId id in this.hidDeviceConnection.getHidDevice().getDevices())
            {
                if (id.getDeviceType().Equals(DeviceTypes.aimtrak))
                {
                    hidDeviceId = new HidDeviceId(id.getVid(), id.getPid(), DeviceTypes.aimtrak);
                    break;
                }

            }
            return hidDeviceId;
        }

        /// <summary>
        /// Writes the cached defaults to the device under the lock, waits one second, then resumes
        /// the worker. It reports true without checking the writes, and setEepromSettings clears
        /// the settings cache, so the next read comes from the device.
        /// </summary>
        public bool factoryReset()
        {
            lock (lockThis)
            {
                pauseRealTimeRecoil();
                pauseCoordinatesThread();
                IDeviceSettingsDTO deviceSettingsDTO = getDefaultSettings();

                setEepromSettings(deviceSettingsDTO);
                Thread.Sleep(1000);

                resumeCoordinatesThread();
                return true;

            }
        }

        /// <summary>
        /// Sends a single 4-byte command whose first byte selects the player, from 0x51 for One up
        /// to 0x58 for Eight. A player outside those eight leaves the byte at 0. The result is true
        /// whatever the send reports.
        /// </summary>
        public bool changePlayer(Players player)
        { 
            lock (lockThis)
            {
                // Stopping the cache timer keeps it from dropping an existing cached read while
                // the player changes.
                eepromCacheResetWaitTimer.Stop();

                pauseRealTimeRecoil();
                pauseCoordinatesThread();

                byte[] outputReport = new byte[4];

                
                if (player == Players.One)
                {
                    outputReport[0] = (byte)0x51;
                }
                else if (player == Players.Two)
                {
                    outputReport[0] = (byte)0x52;
                }
                else if (player == Players.Three)
                {
                    outputReport[0] = (byte)0x53;
                }
                else if (player == Players.Four)
                {
                    outputReport[0] = (byte)0x54;
                }
                else if (player == Players.Five)
                {
                    outputReport[0] = (byte)0x55;
                }
                else if (player == Players.Six)
                {
                    outputReport[0] = (byte)0x56;
                }
                else if (player == Players.Seven)
                {
                    outputReport[0] = (byte)0x57;
                }
                else if (player == Players.Eight)
                {
                    outputReport[0] = (byte)0x58;
                }

                outputReport[1] = (byte)0xEE;
                outputReport[2] = (byte)0x00;
                outputReport[3] = (byte)0x00;
                hidDeviceConnection.reportOutputToDevice(outputReport);

                return true;
            }
        }

        /// <summary>
        /// Sends the 0xFF command under the lock after blocking recoil. The result is true
        /// regardless of the send.
        /// </summary>
        public bool updateFirmware(FirmwareUpdateDTO firmwareUpdateDTO)
        {
            lock (lockThis)
            {
                pauseRealTimeRecoil();

                byte[] outputReport = new byte[4];

                outputReport[0] = (byte)0xFF;
                outputReport[1] = (byte)0xEE;
                outputReport[2] = (byte)0x00;
                outputReport[3] = (byte)0x00;
                hidDeviceConnection.reportOutputToDevice(outputReport);

                
            }
            return true;
        }

        /*
             * Reads the EEPROM settings of the device into a deviceSettingsDTO.
             * The values are cached; the cache is dropped after 5 seconds without use.
             */
        public IDeviceSettingsDTO getEepromSettings()
        {
            return getEepromSettings(false);
        }

        /// <summary>
        /// Skips the cache check but still refills the cache with what it reads.
        /// </summary>
        public IDeviceSettingsDTO getEepromSettingsNoCache()
        {
            return getEepromSettings(true);
        }

        //forceNoCache to get direct from device instead of cache
        private IDeviceSettingsDTO getEepromSettings(bool forceNoCache)
        {
            lock (lockThis)
            {
                if (!forceNoCache && eepromCached)
                {
                    this.eepromCacheResetWaitTimer.Stop(); //keep the cache for another 5 seconds
                    this.eepromCacheResetWaitTimer.Start();
                    return cachedDeviceSettingsDTO;
                }
                if (unableToConnect)
                {
                    return null;
                }

                pauseRealTimeRecoil();
                pauseCoordinatesThread();

                DeviceSettingsDTO deviceSettingsDTO = new DeviceSettingsDTO();

                byte[] outputReport = new byte[4];

                outputReport[0] = (byte)0x5A;
                outputReport[1] = (byte)0xEE;
                outputReport[2] = (byte)0x00;
                outputReport[3] = (byte)0x00;
                bool outputReportSentSuccessfully = hidDeviceConnection.reportOutputToDevice(outputReport);
                bool itemUpdated = false;
                List<byte> byteList = new List<byte>();

               
                if (outputReportSentSuccessfully)
                {
                    // Gives the device 200 ms before the reply is read.
                    Thread.Sleep(200);
                    byteList = hidDeviceConnection.reportInputFromDevice(10);
                   
                    ControlProfileDTO controlProfileDTO = new ControlProfileDTO();
                    ZAxisProfileDTO zAxisProfileDTO = new ZAxisProfileDTO();
                    IRGainProfileDTO irGainProfileDTO = new IRGainProfileDTO();
                    CalibrationProfileDTO calibrationProfileDTO = new CalibrationProfileDTO();
                    InformationProfileDTO informationProfileDTO = new InformationProfileDTO();
                    ColorProfileDTO colorProfileDTO = new ColorProfileDTO();
                    RecoilProfileDTO recoilProfileDTO = new RecoilProfileDTO();
                    // A null list marks the device unreachable. Communications are restarted,
                    // nothing is cached, and every later uncached call returns null at once.
                    if (byteList == null){
                         hidDeviceConnection.restartCommunications();
                         this.unableToConnect = true;
                         return null;
                    }else if (byteList.Count > 0)
                    {
                        // Decoding indexes up to b[39], so a non-empty list must hold at least 40
                        // bytes. From index 4, the bytes line up with the nine 4-byte data reports
                        // that setEepromSettings sends after its 0x50 command: onscreen buttons at
                        // 4..7, onscreen calibration flags at 11, offscreen buttons at 12..15,
                        // offscreen flags at 19, and gain, delay and option bits at 20..22.
                        // Recoil, colours and calibration points follow.
                        byte[] b = byteList.ToArray();
                        // Device codes 0x98..0x9A become mouse indexes 0..2, 0x90..0x97 become
                        // joystick indexes 3..10, and 0x8F or any other byte becomes 11; 0x93, for
                        // example, gives 6. The same table repeats for all eight button bytes.
                        switch (b[4])
                        {
                            case (byte)0x8F:
                                controlProfileDTO.OnscreenTrigger = 11; //custom
                                break;
                            case (byte)0x90:
                                controlProfileDTO.OnscreenTrigger = 3; //joystick button 1
                                break;
                            case (byte)0x91:
                                controlProfileDTO.OnscreenTrigger = 4; //joystick button 2
                                break;
                            case (byte)0x92:
                                controlProfileDTO.OnscreenTrigger = 5; //joystick button 3
                                break;
                            case (byte)0x93:
                                controlProfileDTO.OnscreenTrigger = 6; //joystick button 4
                                break;
                            case (byte)0x94:
                                controlProfileDTO.OnscreenTrigger = 7; //joystick button 5
                                break;
                            case (byte)0x95:
                                controlProfileDTO.OnscreenTrigger = 8; //joystick button 6
                                break;
                            case (byte)0x96:
                                controlProfileDTO.OnscreenTrigger = 9; //joystick button 7
                                break;
                            case (byte)0x97:
                                controlProfileDTO.OnscreenTrigger = 10; //joystick button 8
                                break;
                            case (byte)0x98:
                                controlProfileDTO.OnscreenTrigger = 0; //mouse left
                                break;
                            case (byte)0x99:
                                controlProfileDTO.OnscreenTrigger = 1;
                                break;
                            case (byte)0x9A:
                                controlProfileDTO.OnscreenTrigger = 2;
                                break;
                            default:
                                controlProfileDTO.OnscreenTrigger = 11;
                                break;
                        }

                        // Onscreen small button, same table.
                        switch (b[5])
                        {
                            case (byte)0x8F:
                                controlProfileDTO.OnscreenSmallButton = 11; //custom
                                break;
                            case (byte)0x90:
                                controlProfileDTO.OnscreenSmallButton = 3; //joystick button 1
                                break;
                            case (byte)0x91:
                                controlProfileDTO.OnscreenSmallButton = 4; //joystick button 2
                                break;
                            case (byte)0x92:
                                controlProfileDTO.OnscreenSmallButton = 5; //joystick button 3
                                break;
                            case (byte)0x93:
                                controlProfileDTO.OnscreenSmallButton = 6; //joystick button 4
                                break;
                            case (byte)0x94:
                                controlProfileDTO.OnscreenSmallButton = 7; //joystick button 5
                                break;
                            case (byte)0x95:
                                controlProfileDTO.OnscreenSmallButton = 8; //joystick button 6
                                break;
                            case (byte)0x96:
                                controlProfileDTO.OnscreenSmallButton = 9; //joystick button 7
                                break;
                            case (byte)0x97:
                                controlProfileDTO.OnscreenSmallButton = 10; //joystick button 8
                                break;
                            case (byte)0x98:
                                controlProfileDTO.OnscreenSmallButton = 0; //mouse left
                                break;
                            case (byte)0x99:
                                controlProfileDTO.OnscreenSmallButton = 1;
                                break;
                            case (byte)0x9A:
                                controlProfileDTO.OnscreenSmallButton = 2;
                                break;
                            default:
                                controlProfileDTO.OnscreenSmallButton = 11;
                                break;
                        }

                        // Onscreen large button, same table.
                        switch (b[6])
                        {
                            case (byte)0x8F:
                                controlProfileDTO.OnscreenLargeButton = 11; //custom
                                break;
                            case (byte)0x90:
                                controlProfileDTO.OnscreenLargeButton = 3; //joystick button 1
                                break;
                            case (byte)0x91:
                                controlProfileDTO.OnscreenLargeButton = 4; //joystick button 2
                                break;
                            case (byte)0x92:
                                controlProfileDTO.OnscreenLargeButton = 5; //joystick button 3
                                break;
                            case (byte)0x93:
                                controlProfileDTO.OnscreenLargeButton = 6; //joystick button 4
                                break;
                            case (byte)0x94:
                                controlProfileDTO.OnscreenLargeButton = 7; //joystick button 5
                                break;
                            case (byte)0x95:
                                controlProfileDTO.OnscreenLargeButton = 8; //joystick button 6
                                break;
                            case (byte)0x96:
                                controlProfileDTO.OnscreenLargeButton = 9; //joystick button 7
                                break;
                            case (byte)0x97:
                                controlProfileDTO.OnscreenLargeButton = 10; //joystick button 8
                                break;
                            case (byte)0x98:
                                controlProfileDTO.OnscreenLargeButton = 0; //mouse left
                                break;
                            case (byte)0x99:
                                controlProfileDTO.OnscreenLargeButton = 1;
                                break;
                            case (byte)0x9A:
                                controlProfileDTO.OnscreenLargeButton = 2;
                                break;
                            default:
                                controlProfileDTO.OnscreenLargeButton = 11;
                                break;
                        }

                        // Onscreen foot pedal, same table.
                        switch (b[7])
                        {
                            case (byte)0x8F:
                                controlProfileDTO.OnscreenFootPedal = 11; //custom
                                break;
                            case (byte)0x90:
                                controlProfileDTO.OnscreenFootPedal = 3; //joystick button 1
                                break;
                            case (byte)0x91:
                                controlProfileDTO.OnscreenFootPedal = 4; //joystick button 2
                                break;
                            case (byte)0x92:
                                controlProfileDTO.OnscreenFootPedal = 5; //joystick button 3
                                break;
                            case (byte)0x93:
                                controlProfileDTO.OnscreenFootPedal = 6; //joystick button 4
                                break;
                            case (byte)0x94:
                                controlProfileDTO.OnscreenFootPedal = 7; //joystick button 5
                                break;
                            case (byte)0x95:
                                controlProfileDTO.OnscreenFootPedal = 8; //joystick button 6
                                break;
                            case (byte)0x96:
                                controlProfileDTO.OnscreenFootPedal = 9; //joystick button 7
                                break;
                            case (byte)0x97:
                                controlProfileDTO.OnscreenFootPedal = 10; //joystick button 8
                                break;
                            case (byte)0x98:
                                controlProfileDTO.OnscreenFootPedal = 0; //mouse left
                                break;
                            case (byte)0x99:
                                controlProfileDTO.OnscreenFootPedal = 1;
                                break;
                            case (byte)0x9A:
                                controlProfileDTO.OnscreenFootPedal = 2;
                                break;
                            default:
                                controlProfileDTO.OnscreenFootPedal = 11;
                                break;
                        }



                        // The offscreen buttons use the same table on bytes 12..15.
                        switch (b[12])
                        {
                            case (byte)0x8F:
                                controlProfileDTO.OffscreenTrigger = 11; //custom
                                break;
                            case (byte)0x90:
                                controlProfileDTO.OffscreenTrigger = 3; //joystick button 1
                                break;
                            case (byte)0x91:
                                controlProfileDTO.OffscreenTrigger = 4; //joystick button 2
                                break;
                            case (byte)0x92:
                                controlProfileDTO.OffscreenTrigger = 5; //joystick button 3
                                break;
                            case (byte)0x93:
                                controlProfileDTO.OffscreenTrigger = 6; //joystick button 4
                                break;
                            case (byte)0x94:
                                controlProfileDTO.OffscreenTrigger = 7; //joystick button 5
                                break;
                            case (byte)0x95:
                                controlProfileDTO.OffscreenTrigger = 8; //joystick button 6
                                break;
                            case (byte)0x96:
                                controlProfileDTO.OffscreenTrigger = 9; //joystick button 7
                                break;
                            case (byte)0x97:
                                controlProfileDTO.OffscreenTrigger = 10; //joystick button 8
                                break;
                            case (byte)0x98:
                                controlProfileDTO.OffscreenTrigger = 0; //mouse left
                                break;
                            case (byte)0x99:
                                controlProfileDTO.OffscreenTrigger = 1;
                                break;
                            case (byte)0x9A:
                                controlProfileDTO.OffscreenTrigger = 2;
                                break;
                            default:
                                controlProfileDTO.OffscreenTrigger = 11;
                                break;
                        }
                        switch (b[13])
                        {
                            case (byte)0x8F:
                                controlProfileDTO.OffscreenSmallButton = 11; //custom
                                break;
                            case (byte)0x90:
                                controlProfileDTO.OffscreenSmallButton = 3; //joystick button 1
                                break;
                            case (byte)0x91:
                                controlProfileDTO.OffscreenSmallButton = 4; //joystick button 2
                                break;
                            case (byte)0x92:
                                controlProfileDTO.OffscreenSmallButton = 5; //joystick button 3
                                break;
                            case (byte)0x93:
                                controlProfileDTO.OffscreenSmallButton = 6; //joystick button 4
                                break;
                            case (byte)0x94:
                                controlProfileDTO.OffscreenSmallButton = 7; //joystick button 5
                                break;
                            case (byte)0x95:
                                controlProfileDTO.OffscreenSmallButton = 8; //joystick button 6
                                break;
                            case (byte)0x96:
                                controlProfileDTO.OffscreenSmallButton = 9; //joystick button 7
                                break;
                            case (byte)0x97:
                                controlProfileDTO.OffscreenSmallButton = 10; //joystick button 8
                                break;
                            case (byte)0x98:
                                controlProfileDTO.OffscreenSmallButton = 0; //mouse left
                                break;
                            case (byte)0x99:
                                controlProfileDTO.OffscreenSmallButton = 1;
                                break;
                            case (byte)0x9A:
                                controlProfileDTO.OffscreenSmallButton = 2;
                                break;
                            default:
                                controlProfileDTO.OffscreenSmallButton = 11; //custom
                                break;
                        }
                        switch (b[14])
                        {
                            case (byte)0x8F:
                                controlProfileDTO.OffscreenLargeButton = 11; //custom
                                break;
                            case (byte)0x90:
                                controlProfileDTO.OffscreenLargeButton = 3; //joystick button 1
                                break;
                            case (byte)0x91:
                                controlProfileDTO.OffscreenLargeButton = 4; //joystick button 2
                                break;
                            case (byte)0x92:
                                controlProfileDTO.OffscreenLargeButton = 5; //joystick button 3
                                break;
                            case (byte)0x93:
                                controlProfileDTO.OffscreenLargeButton = 6; //joystick button 4
                                break;
                            case (byte)0x94:
                                controlProfileDTO.OffscreenLargeButton = 7; //joystick button 5
                                break;
                            case (byte)0x95:
                                controlProfileDTO.OffscreenLargeButton = 8; //joystick button 6
                                break;
                            case (byte)0x96:
                                controlProfileDTO.OffscreenLargeButton = 9; //joystick button 7
                                break;
                            case (byte)0x97:
                                controlProfileDTO.OffscreenLargeButton = 10; //joystick button 8
                                break;
                            case (byte)0x98:
                                controlProfileDTO.OffscreenLargeButton = 0; //mouse left
                                break;
                            case (byte)0x99:
                                controlProfileDTO.OffscreenLargeButton = 1;
                                break;
                            case (byte)0x9A:
                                controlProfileDTO.OffscreenLargeButton = 2;
                                break;
                            default:
                                controlProfileDTO.OffscreenLargeButton = 11; //custom
                                break;
                        }
                        switch (b[15])
                        {
                            case (byte)0x8F:
                                controlProfileDTO.OffscreenFootPedal = 11; //custom
                                break;
                            case (byte)0x90:
                                controlProfileDTO.OffscreenFootPedal = 3; //joystick button 1
                                break;
                            case (byte)0x91:
                                controlProfileDTO.OffscreenFootPedal = 4; //joystick button 2
                                break;
                            case (byte)0x92:
                                controlProfileDTO.OffscreenFootPedal = 5; //joystick button 3
                                break;
                            case (byte)0x93:
                                controlProfileDTO.OffscreenFootPedal = 6; //joystick button 4
                                break;
                            case (byte)0x94:
                                controlProfileDTO.OffscreenFootPedal = 7; //joystick button 5
                                break;
                            case (byte)0x95:
                                controlProfileDTO.OffscreenFootPedal = 8; //joystick button 6
                                break;
                            case (byte)0x96:
                                controlProfileDTO.OffscreenFootPedal = 9; //joystick button 7
                                break;
                            case (byte)0x97:
                                controlProfileDTO.OffscreenFootPedal = 10; //joystick button 8
                                break;
                            case (byte)0x98:
                                controlProfileDTO.OffscreenFootPedal = 0; //mouse left
                                break;
                            case (byte)0x99:
                                controlProfileDTO.OffscreenFootPedal = 1;
                                break;
                            case (byte)0x9A:
                                controlProfileDTO.OffscreenFootPedal = 2;
                                break;
                            default:
                                controlProfileDTO.OffscreenFootPedal = 11; //custom
                                break;
                        }
                        // Maps the stored delay byte to the nearest step at or above it: 25 falls
                        // in the 21..30 band and becomes 4, which setEepromSettings writes back as
                        // 30. A byte above 60 matches no band, so CalDelay keeps its default of 0.
                        int tempCalDelay = Convert.ToInt32(b[21]);
                        if (tempCalDelay <= 5)
                        {
                            controlProfileDTO.CalDelay = 0;
                        }
                        else if (tempCalDelay <= 10)
                        {
                            controlProfileDTO.CalDelay = 1;
                        }
                        else if (tempCalDelay <= 15)
                        {
                            controlProfileDTO.CalDelay = 2;
                        }
                        else if (tempCalDelay <= 20)
                        {
                            controlProfileDTO.CalDelay = 3;
                        }
                        else if (tempCalDelay <= 30)
                        {
                            controlProfileDTO.CalDelay = 4;
                        }
                        else if (tempCalDelay <= 40)
                        {
                            controlProfileDTO.CalDelay = 5;
                        }
                        else if (tempCalDelay <= 50)
                        {
                            controlProfileDTO.CalDelay = 6;
                        }
                        else if (tempCalDelay <= 60)
                        {
                            controlProfileDTO.CalDelay = 7;
                        }

                        // Bit 4 of byte 22 carries tracking. Bits 0, 1 and 3 of the same byte are
                        // read below for the z-axis mode and manual gain.
                        if (getBit(b[22], 4))
                        {
                            controlProfileDTO.Tracking = 1;
                        }
                        else
                        {
                            controlProfileDTO.Tracking = 0;
                        }
                        
                        // Calibration flags are only ever set here, so a cleared bit leaves the
                        // DTO default of false.
                        if (getBit(b[11], 0))
                        {
                            controlProfileDTO.TriggerCalOnscreen = true;
                        }
                        if (getBit(b[11], 1))
                        {
                            controlProfileDTO.SmallButtonCalOnscreen = true;
                        }
                        if (getBit(b[11], 2))
                        {
                            controlProfileDTO.LargeButtonCalOnscreen = true;
                        }
                        if (getBit(b[11], 3))
                        {
                            controlProfileDTO.FootPedalCalOnscreen = true;
                        }
                        if (getBit(b[19], 0))
                        {
                            controlProfileDTO.TriggerCalOffscreen = true;
                        }
                        if (getBit(b[19], 1))
                        {
                            controlProfileDTO.SmallButtonCalOffscreen = true;
                        }
                        if (getBit(b[19], 2))
                        {
                            controlProfileDTO.LargeButtonCalOffscreen = true;
                        }
                        if (getBit(b[19], 3))
                        {
                            controlProfileDTO.FootPedalCalOffscreen = true;
                        }


                        deviceSettingsDTO.setControlProfileDTO(controlProfileDTO);

                        // All three z-axis flags are cleared first because a new ZAxisProfileDTO
                        // starts with zAxisOff true. Exactly one is then set.
                        zAxisProfileDTO.zAxisContinuous = false;


                        zAxisProfileDTO.zAxisIntelligent = false;
                        zAxisProfileDTO.zAxisOff = false;

                        // Bit 0 is tested before bit 1, so a byte with both bits set reads as
                        // intelligent.
                        if (getBit(b[22], 0))
                        {
                            zAxisProfileDTO.zAxisIntelligent = true;
                        }
                        else if (getBit(b[22], 1))
                        {
                            zAxisProfileDTO.zAxisContinuous = true;
                        }
                        else
                        {
                            zAxisProfileDTO.zAxisOff = true;
                        }

                        deviceSettingsDTO.setZAxisProfileDTO(zAxisProfileDTO);

                        if (getBit(b[22], 3))
                        {
                            irGainProfileDTO.irGainManual = true;
                            irGainProfileDTO.irGainAutomatic = false;
                        }
                        else
                        {
                            irGainProfileDTO.irGainManual = false;
                            irGainProfileDTO.irGainAutomatic = true;
                        }
                        // The combined patterns are tested before the single bits because bit 0 is
                        // part of them: 0x03 gives 2, 0x05 gives 4, and 0x01 alone gives 0. If
                        // none of bits 0..2 is set, irGain keeps its default of 0.
                        if (getBit(b[20], 0) && getBit(b[20], 1))
                        {
                            irGainProfileDTO.irGain = 2; //high
                        }
                        else if (getBit(b[20], 0) && getBit(b[20], 2))
                        {
                            irGainProfileDTO.irGain = 4; //low
                        }
                        else if (getBit(b[20], 0))
                        {
                            irGainProfileDTO.irGain = 0; //off
                        }
                        else if (getBit(b[20], 1))
                        {
                            irGainProfileDTO.irGain = 1; //medium
                        }
                        else if (getBit(b[20], 2))
                        {
                            irGainProfileDTO.irGain = 3; //low
                        }
                        deviceSettingsDTO.setIRGainProfileDTO(irGainProfileDTO);

                        // The version comes from the two nibbles of byte 23. A top nibble of 10 is
                        // shown as 9 with 16 added to the bottom, so 0xA3 reads as 9.19 and 0x12
                        // as 1.2.
                        int firmwareVersionTopBits = getBits(b[23], 4, 4);
                        int firmwareVersionBottomBits = getBits(b[23], 0, 4);
                        if (firmwareVersionTopBits.Equals(10))
                        {
                            firmwareVersionTopBits = 9;
                            firmwareVersionBottomBits = firmwareVersionBottomBits + 16;
                        }
                        informationProfileDTO.firmwareVersion = firmwareVersionTopBits + "." + firmwareVersionBottomBits;
                        informationProfileDTO.productName = "BranoLix";
                        informationProfileDTO.sensorType = "Aimtrak";

                        deviceSettingsDTO.setInformationProfileDTO(informationProfileDTO);

                        // Byte 24 is the whole recoil strength. Bytes 25..27 each hold two 4-bit
                        // colour values, low nibble first.
                        recoilProfileDTO.recoilStrength = b[24];
                        deviceSettingsDTO.setRecoilProfileDTO(recoilProfileDTO);

                        colorProfileDTO.Shell = (byte)getBits(b[25], 0, 4);
                        colorProfileDTO.Nose = (byte)getBits(b[25], 4, 4);
                        colorProfileDTO.Trigger = (byte)getBits(b[26], 0, 4);
                        colorProfileDTO.SmallButton = (byte)getBits(b[26], 4, 4);
                        colorProfileDTO.LargeButton = (byte)getBits(b[27], 0, 4);
                        colorProfileDTO.Type = (byte)getBits(b[27], 4, 4);
                        deviceSettingsDTO.setColorProfileDTO(colorProfileDTO);

                        // Calibration values are big-endian pairs starting at byte 28. Bytes
                        // 36..37 hold the bottom-middle value, and 38 and 39 the two single bytes.
                        calibrationProfileDTO.xCalTopLeft = Combine(b[28], b[29]);
                        calibrationProfileDTO.yCalTopLeft = Combine(b[30], b[31]);

                        calibrationProfileDTO.xCalTopRight = Combine(b[32], b[33]);
                        calibrationProfileDTO.yCalTopRight = Combine(b[34], b[35]);

                        calibrationProfileDTO.calBottomMiddle = Combine(b[36], b[37]);
                        calibrationProfileDTO.unknown1 = (byte)b[38];
                        calibrationProfileDTO.distance = (byte)b[39];
                        deviceSettingsDTO.setCalibrationProfileDTO(calibrationProfileDTO);
                        deviceSettingsDTO.setColorProfileDTO(colorProfileDTO);


                        // A custom (11) trigger is replaced with a concrete index. With tracking
                        // on, that is joystick button 5 onscreen and button 6 offscreen; otherwise
                        // it is mouse left and mouse right. Any replacement marks the settings for
                        // a write-back below.
                        if (deviceSettingsDTO.getControlProfileDTO().OnscreenTrigger == 11)
                        {
                            if (deviceSettingsDTO.getControlProfileDTO().Tracking == 1)
                            {
                                deviceSettingsDTO.getControlProfileDTO().OnscreenTrigger = 7;
                            }
                            else
                            {
                                deviceSettingsDTO.getControlProfileDTO().OnscreenTrigger = 0;
                            }
                            itemUpdated = true;
                        }
                        if (deviceSettingsDTO.getControlProfileDTO().OffscreenTrigger == 11)
                        {
                            if (deviceSettingsDTO.getControlProfileDTO().Tracking == 1)
                            {
                                deviceSettingsDTO.getControlProfileDTO().OffscreenTrigger = 8;
                            }
                            else
                            {
                                deviceSettingsDTO.getControlProfileDTO().OffscreenTrigger = 1;
                            }
                            itemUpdated = true;
                        }
                    }
                }
                // Runs on every path that reaches here, including a failed send or an empty list,
                // so each cached object has its colour values within range.
                correctEepromValues(deviceSettingsDTO);
                // The cache is filled before any write-back. setEepromSettings then clears
                // eepromCached, so after a replaced trigger the next read goes to the device
                // again.
                this.cachedDeviceSettingsDTO = deviceSettingsDTO;
                this.eepromCached = true;
                if (itemUpdated)
                {
                    setEepromSettings(deviceSettingsDTO);
                }
                resumeCoordinatesThread();

                return deviceSettingsDTO;
            }
        }

        /*
         * Make sure defaults are set in deviceSettingsDTO
         */
        private bool correctEepromValues(IDeviceSettingsDTO deviceSettingsDTO)
        {
            // Resets out-of-range colour values in place and returns false if any were reset. Only
            // the colour profile is checked.
            bool success = true;

            // The cast needs the concrete DeviceSettingsDTO and throws InvalidCastException for
            // any other implementation.
            DeviceSettingsDTO tempSettingsDTO = (DeviceSettingsDTO) deviceSettingsDTO;
            CalibrationProfileDTO calibrationProfileDTO = tempSettingsDTO.getCalibrationProfileDTO();
            ColorProfileDTO colorProfileDTO = tempSettingsDTO.getColorProfileDTO();

            //check color values
            if (colorProfileDTO != null)
            {
                // Limits: Shell and Nose up to 6, and Trigger and both buttons up to 5, each reset
                // to 0. Type goes up to 2 and is reset to 1.
                if (colorProfileDTO.Shell > 6)
                {
                    colorProfileDTO.Shell = 0;
                    success = false;
                }
                if (colorProfileDTO.Nose > 6)
                {
                    colorProfileDTO.Nose = 0;
                    success = false;
                }
                if (colorProfileDTO.Trigger > 5)
                {
                    colorProfileDTO.Trigger = 0;
                    success = false;
                }
                if (colorProfileDTO.SmallButton > 5)
                {
                    colorProfileDTO.SmallButton = 0;
                    success = false;
                }
                if (colorProfileDTO.LargeButton > 5)
                {
                    colorProfileDTO.LargeButton = 0;
                    success = false;
                }
                if (colorProfileDTO.Type > 2)
                {
                    colorProfileDTO.Type = 1;
                    success = false;
                }
            }

            tempSettingsDTO.setCalibrationProfileDTO(calibrationProfileDTO);
            return success;
            
        }

        /// <summary>
        /// Sends the 0x50 write command. If a control profile is present, nine 4-byte data reports
        /// follow in a fixed order: onscreen buttons, onscreen calibration flags, offscreen
        /// buttons, offscreen flags, gain/delay/options, recoil and colours, then three calibration
        /// reports. getEepromSettings decodes the same layout from byte 4 of its input list.
        /// Clearing the cache first makes the next read go to the device.
        /// </summary>
        public void setEepromSettings(IDeviceSettingsDTO deviceSettingsDTO)
        {
            lock (lockThis)
            {
                eepromCached = false;
                /*
                * Change the player do it first otherwise if done after 
                * it will read the input report of the player and not the control port and 
                * will error.
                */
                pauseRealTimeRecoil();
                pauseCoordinatesThread();

                byte[] outputReport = new byte[4];
                outputReport[0] = (byte)0x50;
                outputReport[1] = (byte)0xEE;
                outputReport[2] = (byte)0x00;
                outputReport[3] = (byte)0x00;
                hidDeviceConnection.reportOutputToDevice(outputReport);

                // Only the control profile is null-checked. When it is present, the other five
                // profiles are used without checks, so they must be non-null.
                ControlProfileDTO controlProfileDTO = deviceSettingsDTO.getControlProfileDTO();
                ZAxisProfileDTO zAxisProfileDTO = deviceSettingsDTO.getZAxisProfileDTO();
                IRGainProfileDTO irGainProfileDTO = deviceSettingsDTO.getIRGainProfileDTO();
                CalibrationProfileDTO calibrationProfileDTO = deviceSettingsDTO.getCalibrationProfileDTO();
                ColorProfileDTO colorProfileDTO = deviceSettingsDTO.getColorProfileDTO();
                RecoilProfileDTO recoilProfileDTO = deviceSettingsDTO.getRecoilProfileDTO();

                
                if (controlProfileDTO != null)
                {
                    // The index-to-code table is the inverse of the read path: 0..2 mouse, 3..10
                    // joystick buttons 1..8, 11 custom. An index outside 0..11 matches no case and
                    // leaves the byte from the previous report in place, here 0x50 or 0xEE from
                    // the write command for bytes 0 and 1.
                    switch (controlProfileDTO.OnscreenTrigger)
                    {
                        case 0:
                            outputReport[0] = (byte)0x98; //Mouse Left
                            break;
                        case 1:
                            outputReport[0] = (byte)0x99; //Mouse Right
                            break;
                        case 2:
                            outputReport[0] = (byte)0x9A; //Mouse Middle
                            break;
                        case 3:
                            outputReport[0] = (byte)0x90; //Joystick Button 1
                            break;
                        case 4:
                            outputReport[0] = (byte)0x91; //Joystick Button 2
                            break;
                        case 5:
                            outputReport[0] = (byte)0x92; //Joystick Button 3
                            break;
                        case 6:
                            outputReport[0] = (byte)0x93; //Joystick Button 4
                            break;
                        case 7:
                            outputReport[0] = (byte)0x94; //Joystick Button 5
                            break;
                        case 8:
                            outputReport[0] = (byte)0x95; //Joystick Button 6
                            break;
                        case 9:
                            outputReport[0] = (byte)0x96; //Joystick Button 7
                            break;
                        case 10:
                            outputReport[0] = (byte)0x97; //Joystick Button 8
                            break;
                        case 11:
                            outputReport[0] = (byte)0x8F; //Custom
                            break;
                        default:
                            break;
                    }
                    switch (controlProfileDTO.OnscreenSmallButton)
                    {
                        case 0:
                            outputReport[1] = (byte)0x98; //Mouse Left
                            break;
                        case 1:
                            outputReport[1] = (byte)0x99; //Mouse Right
                            break;
                        case 2:
                            outputReport[1] = (byte)0x9A; //Mouse Middle
                            break;
                        case 3:
                            outputReport[1] = (byte)0x90; //Joystick Button 1
                            break;
                        case 4:
                            outputReport[1] = (byte)0x91; //Joystick Button 2
                            break;
                        case 5:
                            outputReport[1] = (byte)0x92; //Joystick Button 3
                            break;
                        case 6:
                            outputReport[1] = (byte)0x93; //Joystick Button 4
                            break;
                        case 7:
                            outputReport[1] = (byte)0x94; //Joystick Button 5
                            break;
                        case 8:
                            outputReport[1] = (byte)0x95; //Joystick Button 6
                            break;
                        case 9:
                            outputReport[1] = (byte)0x96; //Joystick Button 7
                            break;
                        case 10:
                            outputReport[1] = (byte)0x97; //Joystick Button 8
                            break;
                        case 11:
                            outputReport[1] = (byte)0x8F; //Custom
                            break;
                        default:
                            break;
                    }
                    switch (controlProfileDTO.OnscreenLargeButton)
                    {
                        case 0:
                            outputReport[2] = (byte)0x98; //Mouse Left
                            break;
                        case 1:
                            outputReport[2] = (byte)0x99; //Mouse Right
                            break;
                        case 2:
                            outputReport[2] = (byte)0x9A; //Mouse Middle
                            break;
                        case 3:
                            outputReport[2] = (byte)0x90; //Joystick Button 1
                            break;
                        case 4:
                            outputReport[2] = (byte)0x91; //Joystick Button 2
                            break;
                        case 5:
                            outputReport[2] = (byte)0x92; //Joystick Button 3
                            break;
                        case 6:
                            outputReport[2] = (byte)0x93; //Joystick Button 4
                            break;
                        case 7:
                            outputReport[2] = (byte)0x94; //Joystick Button 5
                            break;
                        case 8:
                            outputReport[2] = (byte)0x95; //Joystick Button 6
                            break;
                        case 9:
                            outputReport[2] = (byte)0x96; //Joystick Button 7
                            break;
                        case 10:
                            outputReport[2] = (byte)0x97; //Joystick Button 8
                            break;
                        case 11:
                            outputReport[2] = (byte)0x8F; //Custom
                            break;
                        default:
                            break;
                    }
                    switch (controlProfileDTO.OnscreenFootPedal)
                    {
                        case 0:
                            outputReport[3] = (byte)0x98; //Mouse Left
                            break;
                        case 1:
                            outputReport[3] = (byte)0x99; //Mouse Right
                            break;
                        case 2:
                            outputReport[3] = (byte)0x9A; //Mouse Middle
                            break;
                        case 3:
                            outputReport[3] = (byte)0x90; //Joystick Button 1
                            break;
                        case 4:
                            outputReport[3] = (byte)0x91; //Joystick Button 2
                            break;
                        case 5:
                            outputReport[3] = (byte)0x92; //Joystick Button 3
                            break;
                        case 6:
                            outputReport[3] = (byte)0x93; //Joystick Button 4
                            break;
                        case 7:
                            outputReport[3] = (byte)0x94; //Joystick Button 5
                            break;
                        case 8:
                            outputReport[3] = (byte)0x95; //Joystick Button 6
                            break;
                        case 9:
                            outputReport[3] = (byte)0x96; //Joystick Button 7
                            break;
                        case 10:
                            outputReport[3] = (byte)0x97; //Joystick Button 8
                            break;
                        case 11:
                            outputReport[3] = (byte)0x8F; //Custom
                            break;
                        default:
                            break;
                    }
                    // First data report: onscreen trigger, small button, large button and foot
                    // pedal codes, in that order.
                    hidDeviceConnection.reportOutputToDevice(outputReport);

                    // The second report carries 0x8F in its first three bytes and the four
                    // onscreen calibration flags as bits 0..3 of the last. With the trigger and
                    // large-button flags set, that last byte is 0x05.
                    outputReport[0] = (byte)0x8F; //Custom
                    outputReport[1] = (byte)0x8F; //Custom
                    outputReport[2] = (byte)0x8F; //Custom
                    outputReport[3] = (byte)0x00;

                    if (controlProfileDTO.TriggerCalOnscreen)
                    {
                        setBit(ref outputReport[3], 0, true);
                    }
                    if (controlProfileDTO.SmallButtonCalOnscreen)
                    {
                        setBit(ref outputReport[3], 1, true);
                    }
                    if (controlProfileDTO.LargeButtonCalOnscreen)
                    {
                        setBit(ref outputReport[3], 2, true);
                    }
                    if (controlProfileDTO.FootPedalCalOnscreen)
                    {
                        setBit(ref outputReport[3], 3, true);
                    }

                    hidDeviceConnection.reportOutputToDevice(outputReport);

                    // The offscreen buttons reuse the table. An out-of-range index now keeps the
                    // 0x8F or flag byte from the onscreen flag report.
                    switch (controlProfileDTO.OffscreenTrigger)
                    {
                        case 0:
                            outputReport[0] = (byte)0x98; //Mouse Left
                            break;
                        case 1:
                            outputReport[0] = (byte)0x99; //Mouse Right
                            break;
                        case 2:
                            outputReport[0] = (byte)0x9A; //Mouse Middle
                            break;
                        case 3:
                            outputReport[0] = (byte)0x90; //Joystick Button 1
                            break;
                        case 4:
                            outputReport[0] = (byte)0x91; //Joystick Button 2
                            break;
                        case 5:
                            outputReport[0] = (byte)0x92; //Joystick Button 3
                            break;
                        case 6:
                            outputReport[0] = (byte)0x93; //Joystick Button 4
                            break;
                        case 7:
                            outputReport[0] = (byte)0x94; //Joystick Button 5
                            break;
                        case 8:
                            outputReport[0] = (byte)0x95; //Joystick Button 6
                            break;
                        case 9:
                            outputReport[0] = (byte)0x96; //Joystick Button 7
                            break;
                        case 10:
                            outputReport[0] = (byte)0x97; //Joystick Button 8
                            break;
                        case 11:
                            outputReport[0] = (byte)0x8F; //Custom
                            break;
                        default:
                            break;
                    }
                    switch (controlProfileDTO.OffscreenSmallButton)
                    {
                        case 0:
                            outputReport[1] = (byte)0x98; //Mouse Left
                            break;
                        case 1:
                            outputReport[1] = (byte)0x99; //Mouse Right
                            break;
                        case 2:
                            outputReport[1] = (byte)0x9A; //Mouse Middle
                            break;
                        case 3:
                            outputReport[1] = (byte)0x90; //Joystick Button 1
                            break;
                        case 4:
                            outputReport[1] = (byte)0x91; //Joystick Button 2
                            break;
                        case 5:
                            outputReport[1] = (byte)0x92; //Joystick Button 3
                            break;
                        case 6:
                            outputReport[1] = (byte)0x93; //Joystick Button 4
                            break;
                        case 7:
                            outputReport[1] = (byte)0x94; //Joystick Button 5
                            break;
                        case 8:
                            outputReport[1] = (byte)0x95; //Joystick Button 6
                            break;
                        case 9:
                            outputReport[1] = (byte)0x96; //Joystick Button 7
                            break;
                        case 10:
                            outputReport[1] = (byte)0x97; //Joystick Button 8
                            break;
                        case 11:
                            outputReport[1] = (byte)0x8F; //Custom
                            break;
                        default:
                            break;
                    }
                    switch (controlProfileDTO.OffscreenLargeButton)
                    {
                        case 0:
                            outputReport[2] = (byte)0x98; //Mouse Left
                            break;
                        case 1:
                            outputReport[2] = (byte)0x99; //Mouse Right
                            break;
                        case 2:
                            outputReport[2] = (byte)0x9A; //Mouse Middle
                            break;
                        case 3:
                            outputReport[2] = (byte)0x90; //Joystick Button 1
                            break;
                        case 4:
                            outputReport[2] = (byte)0x91; //Joystick Button 2
                            break;
                        case 5:
                            outputReport[2] = (byte)0x92; //Joystick Button 3
                            break;
                        case 6:
                            outputReport[2] = (byte)0x93; //Joystick Button 4
                            break;
                        case 7:
                            outputReport[2] = (byte)0x94; //Joystick Button 5
                            break;
                        case 8:
                            outputReport[2] = (byte)0x95; //Joystick Button 6
                            break;
                        case 9:
                            outputReport[2] = (byte)0x96; //Joystick Button 7
                            break;
                        case 10:
                            outputReport[2] = (byte)0x97; //Joystick Button 8
                            break;
                        case 11:
                            outputReport[2] = (byte)0x8F; //Custom
                            break;
                        default:
                            break;
                    }
                    switch (controlProfileDTO.OffscreenFootPedal)
                    {
                        case 0:
                            outputReport[3] = (byte)0x98; //Mouse Left
                            break;
                        case 1:
                            outputReport[3] = (byte)0x99; //Mouse Right
                            break;
                        case 2:
                            outputReport[3] = (byte)0x9A; //Mouse Middle
                            break;
                        case 3:
                            outputReport[3] = (byte)0x90; //Joystick Button 1
                            break;
                        case 4:
                            outputReport[3] = (byte)0x91; //Joystick Button 2
                            break;
                        case 5:
                            outputReport[3] = (byte)0x92; //Joystick Button 3
                            break;
                        case 6:
                            outputReport[3] = (byte)0x93; //Joystick Button 4
                            break;
                        case 7:
                            outputReport[3] = (byte)0x94; //Joystick Button 5
                            break;
                        case 8:
                            outputReport[3] = (byte)0x95; //Joystick Button 6
                            break;
                        case 9:
                            outputReport[3] = (byte)0x96; //Joystick Button 7
                            break;
                        case 10:
                            outputReport[3] = (byte)0x97; //Joystick Button 8
                            break;
                        case 11:
                            outputReport[3] = (byte)0x8F; //Custom
                            break;
                        default:
                            break;
                    }
                    hidDeviceConnection.reportOutputToDevice(outputReport);

                    // The offscreen calibration flags use the same bit positions as the onscreen
                    // ones.
                    outputReport[0] = (byte)0x8F; //Custom
                        outputReport[1] = (byte)0x8F; //Custom
                        outputReport[2] = (byte)0x8F; //Custom
                        outputReport[3] = (byte)0x00;
                        if (controlProfileDTO.TriggerCalOffscreen)
                        {
                            setBit(ref outputReport[3], 0, true);
                        }
                        if (controlProfileDTO.SmallButtonCalOffscreen)
                        {
                            setBit(ref outputReport[3], 1, true);
                        }
                        if (controlProfileDTO.LargeButtonCalOffscreen)
                        {
                            setBit(ref outputReport[3], 2, true);
                        }
                        if (controlProfileDTO.FootPedalCalOffscreen)
                        {
                            setBit(ref outputReport[3], 3, true);
                        }
                    hidDeviceConnection.reportOutputToDevice(outputReport);

                       // Gain code to bits 0..2, the inverse of the read table: 3 sets only bit 2
                       // (0x04) and 4 sets bits 0 and 2 (0x05). A code outside 0..4 leaves the
                       // byte at 0.
                       outputReport[0] = (byte)0x00;
                       switch (irGainProfileDTO.irGain)
                       {
                           case 0: //off
                               setBit(ref outputReport[0], 0, true);
                               break;
                           case 1: //medium
                               setBit(ref outputReport[0], 1, true);
                               break;
                           case 2: //high
                               setBit(ref outputReport[0], 0, true);
                               setBit(ref outputReport[0], 1, true);
                               break;
                           case 3: //Low
                               setBit(ref outputReport[0], 2, true);
                               break;
                           case 4: //Low
                               setBit(ref outputReport[0], 0, true);
                               setBit(ref outputReport[0], 2, true);
                               break;
                       }

                       // Delay index to delay byte: 0..7 give 5, 10, 15, 20, 30, 40, 50 and 60. An
                       // index outside 0..7 keeps the byte from the previous report, which is
                       // 0x8F.
                       switch (controlProfileDTO.CalDelay)
                       {
                           case 0:
                               outputReport[1] = (byte)0x05;
                               break;
                           case 1:
                               outputReport[1] = (byte)0x0A;
                               break;
                           case 2:
                               outputReport[1] = (byte)0x0F;
                               break;
                           case 3:
                               outputReport[1] = (byte)0x14;
                               break;
                           case 4:
                               outputReport[1] = (byte)0x1E;
                               break;
                           case 5:
                               outputReport[1] = (byte)0x28;
                               break;
                           case 6:
                               outputReport[1] = (byte)0x32;
                               break;
                           case 7:
                               outputReport[1] = (byte)0x3C;
                               break;
                       }
                       outputReport[2] = (byte)0x00;
                       // Option bits: 4 for tracking, 0 for intelligent or else 1 for continuous
                       // z-axis, and 3 for manual gain; zAxisOff sets none. Tracking on with
                       // continuous z-axis and manual gain gives 0x1A.
                       if (controlProfileDTO.Tracking == 1)
                       {
                           setBit(ref outputReport[2], 4, true);
                       }
                       if (zAxisProfileDTO.zAxisIntelligent)
                       {
                           setBit(ref outputReport[2], 0, true);
                       }
                       else if (zAxisProfileDTO.zAxisContinuous)
                       {
                           setBit(ref outputReport[2], 1, true);
                       }
                       if (irGainProfileDTO.irGainManual)
                       {
                           setBit(ref outputReport[2], 3, true);
                       }

                       // The fourth byte is sent as 0. On read, the same position holds the
                       // firmware version byte.
                       outputReport[3] = (byte)0x00;

                       hidDeviceConnection.reportOutputToDevice(outputReport);

                        // The (byte) cast keeps only the low 8 bits, so a strength of 300 would be
                        // sent as 44.
                        outputReport[0] = (byte)recoilProfileDTO.recoilStrength;

                        // b7 is reused for three colour bytes. Each block rewrites all eight bits,
                        // so nothing carries over. Shell lands in the low nibble and Nose in the
                        // high one: Shell 2 with Nose 5 gives 0x52.
                        byte b7 = (byte)0x00;

                        setBit(ref b7, 0, getBit(colorProfileDTO.Shell, 0));
                        setBit(ref b7, 1, getBit(colorProfileDTO.Shell, 1));
                        setBit(ref b7, 2, getBit(colorProfileDTO.Shell, 2));
                        setBit(ref b7, 3, getBit(colorProfileDTO.Shell, 3));
                        setBit(ref b7, 4, getBit(colorProfileDTO.Nose, 0));
                        setBit(ref b7, 5, getBit(colorProfileDTO.Nose, 1));
                        setBit(ref b7, 6, getBit(colorProfileDTO.Nose, 2));
                        setBit(ref b7, 7, getBit(colorProfileDTO.Nose, 3));

                        outputReport[1] = b7;

                        setBit(ref b7, 0, getBit(colorProfileDTO.Trigger, 0));
                        setBit(ref b7, 1, getBit(colorProfileDTO.Trigger, 1));
                        setBit(ref b7, 2, getBit(colorProfileDTO.Trigger, 2));
                        setBit(ref b7, 3, getBit(colorProfileDTO.Trigger, 3));
                        setBit(ref b7, 4, getBit(colorProfileDTO.SmallButton, 0));
                        setBit(ref b7, 5, getBit(colorProfileDTO.SmallButton, 1));
                        setBit(ref b7, 6, getBit(colorProfileDTO.SmallButton, 2));
                        setBit(ref b7, 7, getBit(colorProfileDTO.SmallButton, 3));

                        outputReport[2] = b7;

                        setBit(ref b7, 0, getBit(colorProfileDTO.LargeButton, 0));
                        setBit(ref b7, 1, getBit(colorProfileDTO.LargeButton, 1));
                        setBit(ref b7, 2, getBit(colorProfileDTO.LargeButton, 2));
                        setBit(ref b7, 3, getBit(colorProfileDTO.LargeButton, 3));
                        setBit(ref b7, 4, getBit(colorProfileDTO.Type, 0));
                        setBit(ref b7, 5, getBit(colorProfileDTO.Type, 1));
                        setBit(ref b7, 6, getBit(colorProfileDTO.Type, 2));
                        setBit(ref b7, 7, getBit(colorProfileDTO.Type, 3));

                        outputReport[3] = b7;

                        // Sixth report: recoil strength followed by the three colour bytes.
                        hidDeviceConnection.reportOutputToDevice(outputReport);

                        // Calibration values go out high byte first. Split(354) yields 0x62, 0x01,
                        // which are sent as 0x01, 0x62. Only the lower 16 bits of each value are
                        // sent.
                        byte[] xyValues = new byte[4];

                        xyValues = Split(calibrationProfileDTO.xCalTopLeft);
                        outputReport[0] = xyValues[1];
                        outputReport[1] = xyValues[0];

                        xyValues = Split(calibrationProfileDTO.yCalTopLeft);
                        outputReport[2] = xyValues[1];
                        outputReport[3] = xyValues[0];

                        // Seventh report: top-left x and y.
                        hidDeviceConnection.reportOutputToDevice(outputReport);


                        xyValues = Split(calibrationProfileDTO.xCalTopRight);
                        outputReport[0] = xyValues[1];
                        outputReport[1] = xyValues[0];

                        xyValues = Split(calibrationProfileDTO.yCalTopRight);
                        outputReport[2] = xyValues[1];
                        outputReport[3] = xyValues[0];

                        // Eighth report: top-right x and y.
                        hidDeviceConnection.reportOutputToDevice(outputReport);



                        xyValues = Split(calibrationProfileDTO.calBottomMiddle);
                        outputReport[0] = xyValues[1];
                        outputReport[1] = xyValues[0];

                        // unknown1 and distance are passed through unchanged as single bytes in
                        // the ninth report.
                        outputReport[2] = (byte)calibrationProfileDTO.unknown1;
                        outputReport[3] = (byte)calibrationProfileDTO.distance;
                        

                        hidDeviceConnection.reportOutputToDevice(outputReport);

                }
                // Resumes the worker even when there was no control profile and only the 0x50
                // command went out.
                resumeCoordinatesThread();
            }
        }

        //needed by interface but not used for this device
        public void setRamSettings(IDeviceSettingsDTO deviceSettingsDTO) { }

        public void loadEepromSettingInRam() { }



        public void startFeedbackStatus()
        {
            //no need to start a worker thread
        }




        /*
         * reset device to default settings
         */
        public IDeviceSettingsDTO getDefaultSettings()
        {

            // Built on the first call only; later calls return the same instance.
            if (defaultDeviceSettings == null)
            {
                defaultDeviceSettings = new DeviceSettingsDTO();

                ControlProfileDTO controlProfileDTO = new ControlProfileDTO();
                IRGainProfileDTO irGainProfileDTO = new IRGainProfileDTO();

                ZAxisProfileDTO zAxisProfileDTO = new ZAxisProfileDTO();
                CalibrationProfileDTO calibrationProfileDTO = new CalibrationProfileDTO();
                ColorProfileDTO colorProfileDTO = new ColorProfileDTO();
                InformationProfileDTO informationProfileDTO = new InformationProfileDTO();
                RecoilProfileDTO recoilProfileDTO = new RecoilProfileDTO();


                // Default buttons: trigger mouse left onscreen and mouse right offscreen, small
                // button joystick 1 and 3, large button joystick 2 and 4, and foot pedal joystick
                // 6 in both. Only the large button has calibration enabled.
                controlProfileDTO.ControlsProfile = 0;
                controlProfileDTO.OnscreenTrigger = 0;
                controlProfileDTO.OffscreenTrigger = 1;
                controlProfileDTO.OnscreenSmallButton = 3;
                controlProfileDTO.OffscreenSmallButton = 5;
                controlProfileDTO.OnscreenLargeButton = 4;
                controlProfileDTO.OffscreenLargeButton = 6;
                controlProfileDTO.OnscreenFootPedal = 8;
                controlProfileDTO.OffscreenFootPedal = 8;
                controlProfileDTO.TriggerCalOnscreen = false;
                controlProfileDTO.TriggerCalOffscreen = false;
                controlProfileDTO.SmallButtonCalOnscreen = false;
                controlProfileDTO.SmallButtonCalOffscreen = false;
                controlProfileDTO.LargeButtonCalOnscreen = true;
                controlProfileDTO.LargeButtonCalOffscreen = true;
                controlProfileDTO.FootPedalCalOnscreen = false;
                controlProfileDTO.FootPedalCalOffscreen = false;
                controlProfileDTO.CalDelay = 0;
                controlProfileDTO.Tracking = 0;
                controlProfileDTO.isEditable = false;

                defaultDeviceSettings.setControlProfileDTO(controlProfileDTO);

                irGainProfileDTO.irGainProfile = 0;
                // Manual gain with code 3, which setEepromSettings writes as bit 2 alone.
                irGainProfileDTO.irGain = 3;
                irGainProfileDTO.irGainAutomatic = false;
                irGainProfileDTO.irGainManual = true;
                irGainProfileDTO.isEditable = false;

                defaultDeviceSettings.setIRGainProfileDTO(irGainProfileDTO);


                zAxisProfileDTO.zAxisProfile = 0;
                zAxisProfileDTO.zAxisContinuous = true;
                zAxisProfileDTO.zAxisIntelligent = false;
                zAxisProfileDTO.zAxisOff = false;
                zAxisProfileDTO.isEditable = false;

                defaultDeviceSettings.setZAxisProfileDTO(zAxisProfileDTO);

                // Calibration defaults, each sent as a high/low byte pair: 354 goes out as 0x01,
                // 0x62 and 230 as 0x00, 0xE6.
                calibrationProfileDTO.xCalTopLeft = 354;
                calibrationProfileDTO.yCalTopLeft = 642;
                calibrationProfileDTO.xCalTopRight = 890;
                calibrationProfileDTO.yCalTopRight = 662;
                calibrationProfileDTO.calBottomMiddle = 230;
                calibrationProfileDTO.unknown1 = (byte)0x01;
                calibrationProfileDTO.distance = (byte)0xA5;

                defaultDeviceSettings.setCalibrationProfileDTO(calibrationProfileDTO);

                colorProfileDTO.Shell = 0;
                colorProfileDTO.Nose = 0;
                colorProfileDTO.Trigger = 0;
                colorProfileDTO.SmallButton = 0;
                colorProfileDTO.LargeButton = 0;
                colorProfileDTO.Type = 1;

                defaultDeviceSettings.setColorProfileDTO(colorProfileDTO);

                // 140 fits in the single strength byte.
                recoilProfileDTO.recoilStrength = 140;
                defaultDeviceSettings.setRecoilProfileDTO(recoilProfileDTO);

            }
            return defaultDeviceSettings;
        }

        public void setTemorarySettings(IDeviceSettingsDTO deviceSettingsDTO)
        {
        }

        /// <summary>
        /// Only drops the saved reference; nothing is sent to the device.
        /// </summary>
        public void restoreEepromSettings()
        {
            if (savedEepromSettings != null)
            {
                savedEepromSettings = null;
            }
        }



        
        /// <summary>
        /// Returns a new zeroed image; no data is read from the device.
        /// </summary>
        public CameraImageDTO getCameraImage()
        {
            CameraImageDTO cameraImageDTO = new CameraImageDTO();
            return cameraImageDTO;
        }


        /// <summary>
        /// Writes the 5-byte coordinates request when the stream allows writing, then reads one
        /// input list and unpacks it. Position, SF, OS, scaling and tilt are 16-bit big-endian
        /// values; status, distance, brightness and the unknown fields are single bytes. The worker
        /// is not paused here, and each call restarts the 2-second recoil block, so polling faster
        /// than that keeps realtime recoil off.
        /// </summary>
        public CoordinatesDTO getCoordinates()
        {
            lock (lockThis)
            {
                pauseRealTimeRecoil();
                CoordinatesDTO coordinatesDTO = new CoordinatesDTO();
                try
                {
                   // A failed write stops the worker and restarts communications, but the read
                   // below still runs.
                   if(hidDeviceConnection.getFileStreamDeviceData().CanWrite){
                       hidDeviceConnection.getFileStreamDeviceData().Write(coordinatesOutputReport, 0, 5);
                   }
                    
                }
                catch (Exception ex)
                {
                    //if device is disconnected we release the threadlock and let the listener detect the outage
                    stopCoordinatesThread();
                    hidDeviceConnection.restartCommunications();
                }

                List<byte> byteList = new List<byte>();
                byteList = hidDeviceConnection.reportInputFromDevice(8);

                // Indexes run up to b[23], so a non-empty list must hold at least 24 bytes. SF and
                // OS interleave: bytes 8..9 and 12..13 are SF, 10..11 and 14..15 are OS.
                if (byteList != null && byteList.Count > 0)
                {
                    byte[] b = byteList.ToArray();

                    coordinatesDTO.setCoordinates(Combine(b[0], b[1]), Combine(b[2], b[3]));
                    coordinatesDTO.setSF(Combine(b[8], b[9]), Combine(b[12], b[13]));
                    coordinatesDTO.setOS(Combine(b[10], b[11]), Combine(b[14], b[15]));
                    coordinatesDTO.setScaling(Combine(b[16], b[17]), Combine(b[18], b[19]));
                    coordinatesDTO.setTilt(Combine(b[22], b[23]));

                    coordinatesDTO.setStatus(b[4]);
                    coordinatesDTO.setDistance(b[5]);
                    coordinatesDTO.setUnknown3(b[6]);
                    coordinatesDTO.setUnknown4(b[7]);
                    coordinatesDTO.setUnknown5(b[20]);
                    coordinatesDTO.setBrightness(b[21]);
                }
                else
                {
                    // An empty or missing reply also stops the worker and restarts communications.
                    // The returned DTO then holds whatever CoordinatesDTO starts with.
                    stopCoordinatesThread();
                    hidDeviceConnection.restartCommunications();
                }
                return coordinatesDTO;
            }

        }

        /// <summary>
        /// Returns a new, empty calibration profile; nothing is read from the device.
        /// </summary>
        public CalibrationProfileDTO getCalibration()
        {
            //Calibration Method
            CalibrationProfileDTO calibrationProfileDTO = new CalibrationProfileDTO();

            return calibrationProfileDTO;
        }

        /// <summary>
        /// Sends the 0x5B command with recoil and the worker paused, then resumes the worker
        /// without waiting for a reply.
        /// </summary>
        public void startCalibration()
        {
            lock (lockThis)
            {


                pauseRealTimeRecoil();
                pauseCoordinatesThread();
                byte[] outputReport = new byte[4];
                outputReport[0] = (byte)0x5B;
                outputReport[1] = (byte)0xEE;
                outputReport[2] = (byte)0x00;
                outputReport[3] = (byte)0x00;

                hidDeviceConnection.reportOutputToDevice(outputReport);
                resumeCoordinatesThread();
            }
        }

        public void startCoordinatesThread()
        {
            // Starts the worker with no picture box or text boxes to update.
            startCoordinatesThread(null, null);
        }

        /// <summary>
        /// Prepares a worker thread only when no worker is running or a stop was requested, and no
        /// start is pending. It then starts the 2-second timer that launches the thread. Calling
        /// again before the timer fires replaces the stored thread, so the handler starts only the
        /// last one.
        /// </summary>
        public void startCoordinatesThread(PictureBox pictureBox, TextBox[] textBoxes)
        {
            this.pauseRealTimeRecoil();

            if (!CoordinatesWorker._running || CoordinatesWorker._shouldStop)
            {
                if (!HidDeviceAimtrak.waitToStartWorkerThread)
                {
                    // The delegate captures the picture box, the text boxes and this device, which
                    // DoWork receives once the thread starts.
                    ThreadStart ts = delegate
                    {
                        coordinatesWorker.DoWork(pictureBox, textBoxes, this);
                    };
                    coordinatesWorkerThread = new Thread(ts);
                    // As a background thread, the worker does not keep the process alive at exit.
                    coordinatesWorkerThread.IsBackground = true;
                    workerThreadStartWaitTimer.Start();

                    //added new pause real time recoil as it will block reports on the input coming from device
                    this.pauseRealTimeRecoil();
                }
            }
        }

        public void stopCoordinatesThread()
        {
            coordinatesWorker.RequestStop();
        }

        public void pauseCoordinatesThread()
        {
            coordinatesWorker.PauseCoordinatesThread();
        }

        public void resumeCoordinatesThread()
        {
            coordinatesWorker.ResumeCoordinatesThread();
        }

        /// <summary>
        /// realtimeRecoil and the recoil pause timer consult this to keep recoil off while the
        /// worker runs.
        /// </summary>
        public bool isCoordinatesThreadRunning()
        {
            return coordinatesWorker.isCoordinatesThreadRunning();
        }

    }
}
