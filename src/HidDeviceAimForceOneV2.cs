/*
 * Drives a force-feedback light gun over a HID connection by writing short output reports and
 * reading input reports. validateDevice runs a challenge exchange built from random bytes and
 * accepts the device only if its reply matches a value worked out locally. getEepromSettings and
 * setEepromSettings convert between a fixed 20-byte settings layout and the recoil, vibrate and
 * general profile objects, with a read cache that a timer expires. lockThis keeps each
 * multi-report command sequence together, while the realtime recoil, rumble and off-screen calls
 * use their own locks. A nested worker reads one-report status messages and shows temperature and
 * gun-position text on form buttons.
 */
using Microsoft.DirectX.DirectInput;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Timers;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// IHidDevice implementation for this gun. setHidDeviceConnection must run before any method
    /// that sends or reads reports, because those methods use hidDeviceConnection directly. Many
    /// interface members here are empty or return fixed values.
    /// </summary>
    public class HidDeviceAimForceOneV2 : IHidDevice
    {
        /// <summary>
        /// Made once by startFeedbackStatus; newFeedbackStatusWorker records that this has already
        /// happened.
        /// </summary>
        private FeedbackStatusWorker feedbackStatusWorker;
        /// <summary>
        /// Declared static, so every instance of this class shares this one field.
        /// </summary>
        private static System.Threading.Thread feedbackStatusWorkerThread;
        private bool newFeedbackStatusWorker = true;
        private bool newRecoilHeatWorker = true;

        /// <summary>
        /// Last off-screen state sent by setOffScreen. A call that passes the same state again
        /// sends nothing.
        /// </summary>
        private bool offScreen;

        /// <summary>
        /// Holds the result of the last device read in getEepromSettings. While eepromCached is
        /// true, cached reads return this object without asking the device.
        /// </summary>
        private DeviceAimForceOneSettingsDTO cachedDeviceSettingsDTO = new DeviceAimForceOneSettingsDTO();
        /// <summary>
        /// Set when a settings read gets a null reply. After that, every uncached read returns null
        /// without sending. No code in this class clears it.
        /// </summary>
        private bool unableToConnect;
        /// <summary>
        /// True once a read has filled cachedDeviceSettingsDTO. The cache timer, changePlayer and
        /// setEepromSettings clear it.
        /// </summary>
        private bool eepromCached;

        private DeviceTypes hidDeviceType = DeviceTypes.unknown;
        private DeviceTypes hidDeviceSubType = DeviceTypes.unknown;
        private HidDeviceConnection hidDeviceConnection;
        /// <summary>
        /// getDefaultSettings builds this the first time it is needed and returns the same object
        /// after that.
        /// </summary>
        private DeviceAimForceOneSettingsDTO defaultDeviceSettings;

        /// <summary>
        /// After the interval set in the constructor, this timer clears eepromCached. Only a cache
        /// hit in getEepromSettings starts it.
        /// </summary>
        private System.Timers.Timer eepromCacheResetWaitTimer;
        /// <summary>
        /// Sets how often realtime recoil may fire. realtimeRecoil starts it and changes its
        /// interval, and its Elapsed handler marks recoil ready again.
        /// </summary>
        private System.Timers.Timer recoilReadyWaitTimer;

        private Form parent;

        /// <summary>
        /// Used only by realtimeRecoil, so recoil reports do not wait for lockThis or for rumble.
        /// </summary>
        private object realTimeRecoillockThis = new Object();
        /// <summary>
        /// Used only by realtimeRumble, separate from the recoil and settings locks.
        /// </summary>
        private object realTimeRumblelockThis = new Object();

        /// <summary>
        /// Challenge vectors for validateDevice. Bytes 0-7 come from host random data and bytes
        /// 8-15 from the device's first reply; iV_2_128bit below follows the same split.
        /// </summary>
        private byte[] iV_1_128bit = new byte[16];
        private byte[] iV_2_128bit = new byte[16];
        /// <summary>
        /// Eight bytes, one for each byte of decryptedData in validateDevice, used in the last step
        /// of that calculation.
        /// </summary>
        private byte[] masterPasswordByteArray = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>
        /// Keeps command sequences (validation, settings read and write, player change, recoil
        /// mode, firmware signal) from mixing their reports on the connection. Monitor locks are
        /// reentrant, so a locked method can call another one that takes this lock.
        /// </summary>
        private Object lockThis = new Object();
        /// <summary>
        /// Used only by setOffScreen, so the off-screen check and update on offScreen happen as one
        /// step.
        /// </summary>
        private Object lockFeedbackStatus = new Object();

        /// <summary>
        /// Creates both timers but starts neither. The parent form becomes the timers'
        /// SynchronizingObject and is later cast to Form1 by the feedback worker.
        /// </summary>
        public HidDeviceAimForceOneV2(Form parent)
        {
            this.parent = parent;

            eepromCacheResetWaitTimer = new System.Timers.Timer();
            // With SynchronizingObject set, System.Timers.Timer raises Elapsed on the form's
            // thread through the form's Invoke, not on a thread-pool thread.
            this.eepromCacheResetWaitTimer.SynchronizingObject = parent;
            this.eepromCacheResetWaitTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnEepromCacheResetWaitTimedEvent);
            // Interval in milliseconds, so the cache expires five seconds after the timer was last
            // restarted.
            this.eepromCacheResetWaitTimer.Interval = 5000;

            recoilReadyWaitTimer = new System.Timers.Timer();
            recoilReadyWaitTimer.SynchronizingObject = parent;
            recoilReadyWaitTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnReadyRealtimeRecoilWaitTimedEvent);
            // maxRecoilReadyInterval is set by a field initializer. C# runs field initializers
            // before the constructor body, so the value here is already 30 ms.
            recoilReadyWaitTimer.Interval = maxRecoilReadyInterval;
        }

       

        public void StopDevice()
        {

        }

        /// <summary>
        /// Tests one bit, counted from 0 at the least significant end. For example getBit(0x40, 6)
        /// is true and getBit(0x40, 5) is false.
        /// </summary>
        private bool getBit(byte b, int bitNumber)
        {
            return (b & (1 << bitNumber)) != 0;
        }

        /// <summary>
        /// Reads a field of bits from a byte. Example: getBits(0xB4, 4, 4) shifts to 0x0B and masks
        /// with 0x0F, which gives 11. With numberOfBits 2 the mask is 0x03.
        /// </summary>
        private byte getBits(byte b, int startingBitNumber, int numberOfBits)
        {
            int value = b >> startingBitNumber;  // Shift off the lower startingBitNumber bits
            value = value & ((1 << numberOfBits) - 1); // Keep only the lowest numberOfBits bits

            return (byte)value;
        }

        /// <summary>
        /// Changes one bit of the caller's byte through ref and leaves the other seven as they
        /// were. Example: setting bit 2 of 0x01 gives 0x05; clearing bit 0 of 0x05 gives 0x04.
        /// </summary>
        private void setBit(ref byte aByte, int pos, bool value)
        {
            if (value)
            {
                aByte = (byte)(aByte | (1 << pos));
            }
            else
            {
                aByte = (byte)(aByte & ~(1 << pos));
            }
        }

        /// <summary>
        /// Joins two bytes into a big-endian 16-bit value, b1 high. Example: Combine(0x01, 0x2C) is
        /// 300.
        /// </summary>
        private int Combine(byte b1, byte b2)
        {
            return (b1 << 8) | b2;
        }

        /// <summary>
        /// Splits a value into bytes, least significant byte first, in a 4-byte array. Example:
        /// Split(300) gives {0x2C, 0x01, 0, 0}, and Split(0) gives all zeros because the loop never
        /// runs. setEepromSettings uses only element 0, the low byte.
        /// </summary>
        private byte[] Split(int number)
        {
            byte[] parts = new byte[4];

            int i = 0;
            while (number != 0)
            {
                parts[i] = (byte)(number & (0xFF));
                number >>= 8;
                i++;
            }

            return parts;
        }

        public void setHidDeviceConnection(HidDeviceConnection hidDeviceConnection)
        {
            this.hidDeviceConnection = hidDeviceConnection;
        }

        public void setDeviceType(DeviceTypes deviceType)
        {
            hidDeviceType = deviceType;
        }

        public void setDeviceSubType(DeviceTypes deviceSubType)
        {
            hidDeviceSubType = deviceSubType;
        }

        public DeviceTypes getDeviceType()
        {
            return hidDeviceType;
        }

        public DeviceTypes getDeviceSubType()
        {
            return hidDeviceSubType;
        }

        /// <summary>
        /// Walks connection, then HID device, then hub id. If any link is null it returns null and
        /// does not throw.
        /// </summary>
        public string getParentHubDeviceId()
        {
            string parentHubDeviceId = null;

            if (getHidDeviceConnection() != null &&
                getHidDeviceConnection().getHidDevice() != null &&
                getHidDeviceConnection().getHidDevice().getHubDeviceId() != null)
            {
                parentHubDeviceId = getHidDeviceConnection().getHidDevice().getHubDeviceId().getDeviceIdString();

            }

            return parentHubDeviceId;
        }

        public HidDeviceConnection getHidDeviceConnection()
        {
            return hidDeviceConnection;
        }

        public bool restartDevice()
        {
            //Not used for this device
            return true;
        }

        /// <summary>
        /// Challenge exchange. The host sends two 8-byte random halves, the device answers with
        /// eight bytes of each vector, and the host then sends eight more random bytes. The
        /// device's 8-byte answer must equal what the host computes from the vectors, the random
        /// bytes and masterPasswordByteArray. The method returns false on any failed send, null
        /// read or empty reply, and true only when all eight bytes match.
        /// </summary>
        public bool validateDevice()
        {
            bool validDevice = false;
            bool reportSent = false;

            lock (lockThis)
            {
                // Waits one second before the first command while holding lockThis, so every other
                // method that takes lockThis on this instance waits at least that long.
                System.Threading.Thread.Sleep(1000);

                //first we need to initialize the device
                byte[] initMessage = new byte[4];
                // Every 4-byte command in this class has the same form: a command byte followed by
                // 238, 0, 0. Here 0x80 opens the first step of validation.
                initMessage[0] = 128; // 0x80
                initMessage[1] = 238; // EE
                initMessage[2] = 0;  // 0x00
                initMessage[3] = 0;  // 0x00

                reportSent = hidDeviceConnection.reportOutputToDevice(initMessage);

                //generate initialization IV bytes
                AES aES = new AES();
                // Fills only bytes 0-7 of each vector. The device supplies bytes 8-15 after it
                // receives these.
                byte[] aESRandomDataByteArray1 = aES.generate64BitRandom();
                iV_1_128bit[0] = aESRandomDataByteArray1[0];
                iV_1_128bit[1] = aESRandomDataByteArray1[1];
                iV_1_128bit[2] = aESRandomDataByteArray1[2];
                iV_1_128bit[3] = aESRandomDataByteArray1[3];
                iV_1_128bit[4] = aESRandomDataByteArray1[4];
                iV_1_128bit[5] = aESRandomDataByteArray1[5];
                iV_1_128bit[6] = aESRandomDataByteArray1[6];
                iV_1_128bit[7] = aESRandomDataByteArray1[7];

                byte[] aESRandomDataByteArray2 = aES.generate64BitRandom();
                iV_2_128bit[0] = aESRandomDataByteArray2[0];
                iV_2_128bit[1] = aESRandomDataByteArray2[1];
                iV_2_128bit[2] = aESRandomDataByteArray2[2];
                iV_2_128bit[3] = aESRandomDataByteArray2[3];
                iV_2_128bit[4] = aESRandomDataByteArray2[4];
                iV_2_128bit[5] = aESRandomDataByteArray2[5];
                iV_2_128bit[6] = aESRandomDataByteArray2[6];
                iV_2_128bit[7] = aESRandomDataByteArray2[7];

                // The two 8-byte host halves are sent as four 4-byte reports, iV_1 before iV_2,
                // low index first. Each assignment replaces reportSent, so the check before the
                // read sees only the last send.
                initMessage = new byte[] { iV_1_128bit[0], iV_1_128bit[1], iV_1_128bit[2], iV_1_128bit[3] };
                reportSent = hidDeviceConnection.reportOutputToDevice(initMessage);

                initMessage = new byte[] { iV_1_128bit[4], iV_1_128bit[5], iV_1_128bit[6], iV_1_128bit[7] };
                reportSent = hidDeviceConnection.reportOutputToDevice(initMessage);

                initMessage = new byte[] { iV_2_128bit[0], iV_2_128bit[1], iV_2_128bit[2], iV_2_128bit[3] };
                reportSent = hidDeviceConnection.reportOutputToDevice(initMessage);

                initMessage = new byte[] { iV_2_128bit[4], iV_2_128bit[5], iV_2_128bit[6], iV_2_128bit[7] };
                reportSent = hidDeviceConnection.reportOutputToDevice(initMessage);

                List<byte> inputReportDataList = new List<byte>();
                if (reportSent)
                {
                    // Asks for four reports. The copy below reads indexes 0 to 15, so the reply
                    // must hold at least 16 bytes: eight for iV_1_128bit and then eight for
                    // iV_2_128bit.
                    inputReportDataList = hidDeviceConnection.reportInputFromDevice(4); //iV_1 and iV_2
                    // A null reply means the read failed. Communications are restarted and
                    // reportSent is cleared, so validDevice stays false.
                    if (inputReportDataList == null)
                    {
                        hidDeviceConnection.restartCommunications();
                        reportSent = false;
                    }
                    else if (inputReportDataList.Count > 0)
                    {
                        byte[] inputData = inputReportDataList.ToArray();

                        iV_1_128bit[8] = inputData[0];
                        iV_1_128bit[9] = inputData[1];
                        iV_1_128bit[10] = inputData[2];
                        iV_1_128bit[11] = inputData[3];
                        iV_1_128bit[12] = inputData[4];
                        iV_1_128bit[13] = inputData[5];
                        iV_1_128bit[14] = inputData[6];
                        iV_1_128bit[15] = inputData[7];

                        iV_2_128bit[8] = inputData[8];
                        iV_2_128bit[9] = inputData[9];
                        iV_2_128bit[10] = inputData[10];
                        iV_2_128bit[11] = inputData[11];
                        iV_2_128bit[12] = inputData[12];
                        iV_2_128bit[13] = inputData[13];
                        iV_2_128bit[14] = inputData[14];
                        iV_2_128bit[15] = inputData[15];

                        //Generate 64-bit AES Random Data
                        byte[] aESRandomDataByteArray3 = aES.generate64BitRandomBytes();


                        // initMessage is the 4-byte array created for the last iV_2 send and is
                        // now overwritten in place. 0x81 opens the second step.
                        initMessage[0] = 129; // 0x81
                        initMessage[1] = 238; // EE
                        initMessage[2] = 0;  // 0x00
                        initMessage[3] = 0;  // 0x00
                        reportSent = hidDeviceConnection.reportOutputToDevice(initMessage);

                        //Split 64-bit AES Random Data
                        initMessage[0] = aESRandomDataByteArray3[0];  // random
                        initMessage[1] = aESRandomDataByteArray3[1];  // random
                        initMessage[2] = aESRandomDataByteArray3[2];  // random
                        initMessage[3] = aESRandomDataByteArray3[3];  // random
                        reportSent = hidDeviceConnection.reportOutputToDevice(initMessage);

                        initMessage[0] = aESRandomDataByteArray3[4];  // random
                        initMessage[1] = aESRandomDataByteArray3[5];  // random
                        initMessage[2] = aESRandomDataByteArray3[6];  // random
                        initMessage[3] = aESRandomDataByteArray3[7];  // random
                        reportSent = hidDeviceConnection.reportOutputToDevice(initMessage);

                        inputReportDataList = new List<byte>();
                        if (reportSent)
                        {

                            // Asks for two reports. The comparison reads indexes 0 to 7, so the
                            // reply must hold at least eight bytes.
                            inputReportDataList = hidDeviceConnection.reportInputFromDevice(2);

                            if (inputReportDataList == null)
                            {
                                hidDeviceConnection.restartCommunications();
                                reportSent = false;
                            }
                            else if (inputReportDataList.Count > 0)
                            {
                                inputData = inputReportDataList.ToArray();

                                // Each output byte i goes through three steps. First the
                                // three-argument decrypt of a vector pair and random byte i, then
                                // the three-argument decrypt again with a second vector pair, then
                                // the two-argument decrypt with password byte i. The pairs run
                                // against each other: iV_1 index k is paired with iV_2 index 15 -
                                // k.
                                byte[] decryptedData = new byte[8];
                                //top row - 64-bits 
                                decryptedData[0] = (decrypt(iV_1_128bit[0], iV_2_128bit[15], aESRandomDataByteArray3[0]));
                                decryptedData[1] = (decrypt(iV_1_128bit[1], iV_2_128bit[14], aESRandomDataByteArray3[1]));
                                decryptedData[2] = (decrypt(iV_1_128bit[2], iV_2_128bit[13], aESRandomDataByteArray3[2]));
                                decryptedData[3] = (decrypt(iV_1_128bit[3], iV_2_128bit[12], aESRandomDataByteArray3[3]));
                                decryptedData[0] = (decrypt(iV_1_128bit[4], iV_2_128bit[11], decryptedData[0]));
                                decryptedData[1] = (decrypt(iV_1_128bit[5], iV_2_128bit[10], decryptedData[1]));
                                decryptedData[2] = (decrypt(iV_1_128bit[6], iV_2_128bit[9], decryptedData[2]));
                                decryptedData[3] = (decrypt(iV_1_128bit[7], iV_2_128bit[8], decryptedData[3]));
                                decryptedData[0] = (decrypt(decryptedData[0], masterPasswordByteArray[0]));
                                decryptedData[1] = (decrypt(decryptedData[1], masterPasswordByteArray[1]));
                                decryptedData[2] = (decrypt(decryptedData[2], masterPasswordByteArray[2]));
                                decryptedData[3] = (decrypt(decryptedData[3], masterPasswordByteArray[3]));

                                //bottom row - 64-bits 
                                decryptedData[4] = (decrypt(iV_1_128bit[8], iV_2_128bit[7], aESRandomDataByteArray3[4]));
                                decryptedData[5] = (decrypt(iV_1_128bit[9], iV_2_128bit[6], aESRandomDataByteArray3[5]));
                                decryptedData[6] = (decrypt(iV_1_128bit[10], iV_2_128bit[5], aESRandomDataByteArray3[6]));
                                decryptedData[7] = (decrypt(iV_1_128bit[11], iV_2_128bit[4], aESRandomDataByteArray3[7]));
                                decryptedData[4] = (decrypt(iV_1_128bit[12], iV_2_128bit[3], decryptedData[4]));
                                decryptedData[5] = (decrypt(iV_1_128bit[13], iV_2_128bit[2], decryptedData[5]));
                                decryptedData[6] = (decrypt(iV_1_128bit[14], iV_2_128bit[1], decryptedData[6]));
                                decryptedData[7] = (decrypt(iV_1_128bit[15], iV_2_128bit[0], decryptedData[7]));
                                decryptedData[4] = (decrypt(decryptedData[4], masterPasswordByteArray[4]));
                                decryptedData[5] = (decrypt(decryptedData[5], masterPasswordByteArray[5]));
                                decryptedData[6] = (decrypt(decryptedData[6], masterPasswordByteArray[6]));
                                decryptedData[7] = (decrypt(decryptedData[7], masterPasswordByteArray[7]));

                                //confirm the device has decrypted the data correctly
                                if (decryptedData[0] == inputData[0] &&
                                    decryptedData[1] == inputData[1] &&
                                    decryptedData[2] == inputData[2] &&
                                    decryptedData[3] == inputData[3] &&
                                    decryptedData[4] == inputData[4] &&
                                    decryptedData[5] == inputData[5] &&
                                    decryptedData[6] == inputData[6] &&
                                    decryptedData[7] == inputData[7])
                                {
                                    validDevice = true;
                                }
                            }
                        }

                    }
                }
            }

            return validDevice;
        }

        /// <summary>
        /// Takes the larger of IV_1 and IV_2 (IV_2 when they are equal) and returns its absolute
        /// difference from encrypted, so the result always fits in a byte. Example: IV_1 10, IV_2
        /// 40, encrypted 25 uses 40 and returns 15. IV_1 5, IV_2 5, encrypted 9 uses IV_2 and
        /// returns 4.
        /// </summary>
        private byte decrypt(byte IV_1, byte IV_2, byte encrypted)
        {
            byte returnByte;
            if (IV_1 > IV_2)
            {
                if (IV_1 > encrypted)
                {
                    returnByte = (byte)(IV_1 - encrypted);
                }
                else
                {
                    returnByte = (byte)(encrypted - IV_1);
                }
            }
            else
            {
                if (IV_2 > encrypted)
                {
                    returnByte = (byte)(IV_2 - encrypted);
                }
                else
                {
                    returnByte = (byte)(encrypted - IV_2);
                }
            }

            return returnByte;
        }

        /// <summary>
        /// Subtracts password when compare is larger. Otherwise it adds password if the sum stays
        /// within 255, and if the sum is larger it returns compare unchanged. Examples: (200, 50)
        /// gives 150, (50, 50) gives 100, (30, 240) gives 30 because 270 does not fit.
        /// </summary>
        private byte decrypt(byte compare, byte password)
        {
            byte returnByte = compare;
            if (compare > password)
            {
                returnByte = (byte)(compare - password);
            }
            else if (compare + password <= 255)
            {
                returnByte = (byte)(compare + password);
            }

            return returnByte;
        }

        /// <summary>
        /// Writes the default profiles to the device through setEepromSettings. It returns true
        /// whenever setEepromSettings returns without throwing.
        /// </summary>
        public bool factoryReset()
        {
            bool success = false;
            lock (lockThis)
            {

                //set to factory defaults
                IDeviceSettingsDTO deviceSettingsDTO = getDefaultSettings();
                // setEepromSettings takes lockThis again. The same thread already holds it, so the
                // nested lock goes through and the whole reset runs as one sequence.
                setEepromSettings(deviceSettingsDTO);

                success = true;
            }
            return success;
        }

        /// <summary>
        /// Sends a single-byte report: 1 for either realtime mode and 0 for realtimeDisabled. Any
        /// other mode sends nothing.
        /// </summary>
        public void setRecoilMode(RecoilModes recoilMode)
        {
            byte[] outputReportData;
            lock (lockThis)
            {
                outputReportData = new byte[1];
                if (recoilMode == RecoilModes.realTimeGameOutput ||
                   recoilMode == RecoilModes.realTimeControls)
                {
                    outputReportData[0] = 1;
                    hidDeviceConnection.reportOutputToDevice(outputReportData);
                }
                else if (recoilMode == RecoilModes.realTimeDisabled)
                {
                    outputReportData[0] = 0;
                    hidDeviceConnection.reportOutputToDevice(outputReportData);
                }
                else
                {
                    //we don't use these other recoil modes at the moment.
                }
            }
        }

        /// <summary>
        /// Sends a 2-byte report only when the on or off state changes. A new direction while the
        /// gun is already off-screen is not sent. Byte 0 bit 0 turns the indicator on, and bits 1-2
        /// give the direction.
        /// </summary>
        public void setOffScreen(bool offScreen, string direction)
        {
            byte[] outputReportData;
            lock (lockFeedbackStatus)
            {
                // Comparing with the last state sent means repeated calls with the same state
                // write nothing to the device.
                if (this.offScreen != offScreen)
                {
                    this.offScreen = offScreen;
                    outputReportData = new byte[2];
                    if (offScreen)
                    {
                        //turn on offscreen indicator for direction
                        setBit(ref outputReportData[0], 0, true);
                        // direction is read only when offScreen is true, and it must not be null
                        // then, because Equals is called on it. The matches are case-sensitive.
                        // With "down", byte 0 becomes 0x01.
                        if (direction.Equals("down"))
                        {
                            setBit(ref outputReportData[0], 1, false);
                            setBit(ref outputReportData[0], 2, false);
                        }
                        else if (direction.Equals("up"))
                        {
                            // "up" sets bit 1, so byte 0 is 0x03. The feedback worker reads the
                            // same bit pattern as "Up".
                            setBit(ref outputReportData[0], 1, true);
                            setBit(ref outputReportData[0], 2, false);
                        }
                        else if (direction.Equals("left"))
                        {
                            // "left" sets bit 2, so byte 0 is 0x05.
                            setBit(ref outputReportData[0], 1, false);
                            setBit(ref outputReportData[0], 2, true);
                        }
                        else
                        {
                            // Any other string, including "right" or a different case, sets both
                            // bits, so byte 0 is 0x07.
                            setBit(ref outputReportData[0], 1, true);
                            setBit(ref outputReportData[0], 2, true);
                        }

                        outputReportData[1] = 0;
                        hidDeviceConnection.reportOutputToDevice(outputReportData);
                    }
                    else
                    {
                        //turn off offscreen indicator for direction
                        outputReportData[0] = 0;
                        outputReportData[1] = 0;
                        hidDeviceConnection.reportOutputToDevice(outputReportData);
                    }
                }
            }
        }

        private int maxRecoilReadyInterval = 30;
        /// <summary>
        /// Runs on the form's thread through SynchronizingObject. It lets the next realtimeRecoil
        /// call send again and stops the timer until the next call starts it.
        /// </summary>
        private void OnReadyRealtimeRecoilWaitTimedEvent(Object sender, ElapsedEventArgs e)
        {
            recoilReady = true;
            recoilReadyWaitTimer.Stop();
        }

        private bool recoilReady = true;
        /// <summary>
        /// Fires at most once per timer interval. A call made while recoilReady is false sends
        /// nothing and still returns true. It returns false only when the send fails or throws.
        /// </summary>
        public bool realtimeRecoil(int recoilHeatInterval, byte strength)
        {
            bool success = true;
            try
            {
                lock (realTimeRecoillockThis)
                {
                    // Starts the pacing timer on the first call, or on the first call after the
                    // timer has stopped.
                    if (!recoilReadyWaitTimer.Enabled)
                    {
                        recoilReadyWaitTimer.Start();
                    }

                    // Only one call per interval gets through. recoilReady is cleared right after
                    // the send, and only the timer handler sets it back.
                    if (recoilReady == true)
                    {
                        byte[] outputReportData = new byte[1];

                        // The byte sent is strength + 1, so 0 is sent as 1. A strength of 255
                        // is held at 255, the largest byte value.
                        outputReportData[0] = (byte)Math.Min(strength + 1, 255);

                        success = hidDeviceConnection.reportOutputToDevice(outputReportData);
                        // The interval never drops below 30 ms. Example: recoilHeatInterval 100
                        // gives 100 ms, and 10 gives 30 ms.
                        int recoilHeat = maxRecoilReadyInterval;

                        if (recoilHeatInterval > maxRecoilReadyInterval)
                        {
                            recoilHeat = recoilHeatInterval;
                        }

                        // On System.Timers.Timer, setting Interval while the timer runs restarts
                        // the count, so the wait is measured from this send.
                        recoilReadyWaitTimer.Interval = recoilHeat;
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

        /// <summary>
        /// Sends a 2-byte report of strength + 1 and duration + 2. The motor argument is not part
        /// of the report. Example: strength 10 and duration 3 send 11 and 5.
        /// </summary>
        public bool realtimeRumble(byte motor, byte strength, byte duration)
        {
            bool success = true;
            try
            {
                lock (realTimeRumblelockThis)
                {
                    byte[] outputReportData = new byte[2];

                    outputReportData[0] = (byte)(strength + 1);
                    outputReportData[1] = (byte)(duration + 2);

                    // Runs under its own lock, so a rumble does not wait for recoil or for
                    // lockThis sequences.
                    success = hidDeviceConnection.reportOutputToDevice(outputReportData);
                }
            }
            catch (Exception ex)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Always 0; these three recoil-count members keep no count on this device.
        /// </summary>
        public int getRealtimeRecoilCount()
        {
            return 0;
        }

        public void setRealtimeRecoilCount(int realTimeRecoilCount)
        {

        }

        public void clearRealtimeRecoilCount()
        {

        }

        /// <summary>
        /// Returns null. This gun is not read through DirectInput.
        /// </summary>
        public Joystick getJoystick()
        {
            //Return null as Joystick object is not used for this device
            return null;
        }

        public HidDeviceId getRawInputMouseHidDeviceId()
        {
            //Return null as Raw Input Mouse is not used for this device
            return null;
        }

        /// <summary>
        /// Player one to eight are sent as command bytes 81 to 88. A player outside these eight
        /// sends command byte 0. The cache is cleared, so the next read fetches the new player
        /// from the device. Always returns true.
        /// </summary>
        public bool changePlayer(Players player)
        {
            // Clears the cache first, so the next getEepromSettings asks the device and gets the
            // new player.
            byte[] outputReportData;
            lock (lockThis)
            {
                //cancel the eeprom reload timer
                this.eepromCacheResetWaitTimer.Stop();
                // Stopping the timer before clearing the flag means no cache expiry is left
                // pending from earlier reads.
                this.eepromCached = false;

                outputReportData = new byte[4];
                if (player == Players.One)
                {
                    outputReportData[0] = 81;
                }
                else if (player == Players.Two)
                {
                    outputReportData[0] = 82;
                }
                else if (player == Players.Three)
                {
                    outputReportData[0] = 83;
                }
                else if (player == Players.Four)
                {
                    outputReportData[0] = 84;
                }
                else if (player == Players.Five)
                {
                    outputReportData[0] = 85;
                }
                else if (player == Players.Six)
                {
                    outputReportData[0] = 86;
                }
                else if (player == Players.Seven)
                {
                    outputReportData[0] = 87;
                }
                else if (player == Players.Eight)
                {
                    outputReportData[0] = 88;
                }
                // Same 238, 0, 0 tail as the other commands. If player matched none of the eight
                // values, byte 0 stays 0 from array creation.
                outputReportData[1] = 238;
                outputReportData[2] = 0;
                outputReportData[3] = 0;
                hidDeviceConnection.reportOutputToDevice(outputReportData);
            }
            return true;
        }

        /// <summary>
        /// Sends only the 255 command header that tells the device an update is coming. It always
        /// returns true, whether or not the send succeeded.
        /// </summary>
        public bool updateFirmware(FirmwareUpdateDTO firmwareUpdateDTO)
        {
            byte[] outputReportData = null;
            lock (lockThis)
            {
                outputReportData = new byte[4];
                //signal to the device we are going to update firmware
                outputReportData[0] = 255;
                outputReportData[1] = 238;
                outputReportData[2] = 0;
                outputReportData[3] = 0;
                hidDeviceConnection.reportOutputToDevice(outputReportData);
            }
            return true;
        }

        /// <summary>
        /// Runs on the form's thread through SynchronizingObject. It makes the next cached read
        /// query the device again and stops the timer until another cache hit starts it.
        /// </summary>
        private void OnEepromCacheResetWaitTimedEvent(Object sender, ElapsedEventArgs e)
        {
            eepromCached = false;
            eepromCacheResetWaitTimer.Stop();
        }

        /// <summary>
        /// Cached read. It returns the last result while eepromCached is true.
        /// </summary>
        public IDeviceSettingsDTO getEepromSettings()
        {
            return this.getEepromSettings(false);
        }

        /// <summary>
        /// Always asks the device, and refreshes the cache with the result.
        /// </summary>
        public IDeviceSettingsDTO getEepromSettingsNoCache()
        {
            return this.getEepromSettings(true);
        }

        /// <summary>
        /// Sends command 90, then reads five reports and unpacks them into the three profiles. The
        /// result is stored as the new cache even when the send failed or the reply was empty, and
        /// in that case the returned object has none of its profiles set.
        /// </summary>
        private IDeviceSettingsDTO getEepromSettings(bool forceNoCache)
        {
            DeviceAimForceOneSettingsDTO deviceSettingsDTO = null;
            lock (lockThis)
            {

                //If the EEPROM is cashed and we aren't forcing a synchronous
                //query of the settings then don't query the device but send
                //the last data we recieved for this device
                if (!forceNoCache && eepromCached)
                {
                    // Stop then Start resets the five-second count. The cache therefore expires
                    // five seconds after the latest cache hit. A fresh read does not start the
                    // timer, so its result stays cached until the first hit or until it is cleared
                    // elsewhere.
                    this.eepromCacheResetWaitTimer.Stop();
                    this.eepromCacheResetWaitTimer.Start();
                    return cachedDeviceSettingsDTO;
                }

                // Checked after the cache, so a cached result can still be returned after the
                // connection has failed.
                if (unableToConnect)
                {
                    return null;
                }

                deviceSettingsDTO = new DeviceAimForceOneSettingsDTO();
                byte[] outputReportData = new byte[4];
                // Command 90 asks for the stored settings.
                outputReportData[0] = 90;
                outputReportData[1] = 238;
                outputReportData[2] = 0;
                outputReportData[3] = 0;
                bool reportSent = hidDeviceConnection.reportOutputToDevice(outputReportData);
                List<byte> inputReportDataList = new List<byte>();

                if (reportSent)
                {
                    // Asks for five reports. The unpacking below reads indexes up to 19, so the
                    // reply must hold at least 20 bytes.
                    inputReportDataList = hidDeviceConnection.reportInputFromDevice(5);
                    if (inputReportDataList == null)
                    {
                        // Restarts communications and sets unableToConnect, which makes later
                        // uncached reads return null without sending. The cache flag is left as it
                        // was.
                        hidDeviceConnection.restartCommunications();
                        this.unableToConnect = true;
                        return null;
                    }
                    if (inputReportDataList.Count > 0)
                    {
                        byte[] inputData = inputReportDataList.ToArray();

                        ForceFeedbackRecoilProfileDTO forceFeedbackRecoilProfileDTO =
                            new ForceFeedbackRecoilProfileDTO();
                        ForceFeedbackVibrateProfileDTO forceFeedbackVibrateProfileDTO =
                            new ForceFeedbackVibrateProfileDTO();
                        ForceFeedbackGeneralProfileDTO forceFeedbackGeneralProfileDTO =
                            new ForceFeedbackGeneralProfileDTO();

                        // Layout: byte 0 recoil strength, 1 trigger rate, 3 small-button rate, 5
                        // large-button rate. Bytes 2, 4 and 17 are not read. setEepromSettings
                        // writes the same byte positions.
                        forceFeedbackRecoilProfileDTO.recoilStrength = inputReportDataList[0];
                        forceFeedbackRecoilProfileDTO.triggerRate = inputReportDataList[1];
                        forceFeedbackRecoilProfileDTO.smallButtonRate = inputReportDataList[3];
                        forceFeedbackRecoilProfileDTO.largeButtonRate = inputReportDataList[5];
                        // Bytes 6, 7 and 8 hold flags for trigger, small button and large button.
                        // In each one, bits 0-4 are recoil flags and bits 5-7 are vibrate flags.
                        forceFeedbackRecoilProfileDTO.triggerFollowRecoilRate = getBit(inputReportDataList[6], 0);
                        forceFeedbackRecoilProfileDTO.triggerAutomatic = getBit(inputReportDataList[6], 1);
                        forceFeedbackRecoilProfileDTO.none1 = getBit(inputReportDataList[6], 2);
                        forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled = getBit(inputReportDataList[6], 3);
                        forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled = getBit(inputReportDataList[6], 4);
                        forceFeedbackVibrateProfileDTO.triggerContinuous = getBit(inputReportDataList[6], 5);
                        forceFeedbackVibrateProfileDTO.triggerOnscreenEnabled = getBit(inputReportDataList[6], 6);
                        forceFeedbackVibrateProfileDTO.triggerOffscreenEnabled = getBit(inputReportDataList[6], 7);
                        forceFeedbackRecoilProfileDTO.smallButtonFollowRecoilRate = getBit(inputReportDataList[7], 0);
                        forceFeedbackRecoilProfileDTO.smallButtonAutomatic = getBit(inputReportDataList[7], 1);
                        forceFeedbackRecoilProfileDTO.none2 = getBit(inputReportDataList[7], 2);
                        forceFeedbackRecoilProfileDTO.smallButtonOnscreenEnabled = getBit(inputReportDataList[7], 3);
                        forceFeedbackRecoilProfileDTO.smallButtonOffscreenEnabled = getBit(inputReportDataList[7], 4);
                        forceFeedbackVibrateProfileDTO.smallButtonContinuous = getBit(inputReportDataList[7], 5);
                        forceFeedbackVibrateProfileDTO.smallButtonOnscreenEnabled = getBit(inputReportDataList[7], 6);
                        forceFeedbackVibrateProfileDTO.smallButtonOffscreenEnabled = getBit(inputReportDataList[7], 7);
                        forceFeedbackRecoilProfileDTO.largeButtonFollowRecoilRate = getBit(inputReportDataList[8], 0);
                        forceFeedbackRecoilProfileDTO.largeButtonAutomatic = getBit(inputReportDataList[8], 1);
                        forceFeedbackRecoilProfileDTO.none3 = getBit(inputReportDataList[8], 2);
                        forceFeedbackRecoilProfileDTO.largeButtonOnscreenEnabled = getBit(inputReportDataList[8], 3);
                        forceFeedbackRecoilProfileDTO.largeButtonOffscreenEnabled = getBit(inputReportDataList[8], 4);
                        forceFeedbackVibrateProfileDTO.largeButtonContinuous = getBit(inputReportDataList[8], 5);
                        forceFeedbackVibrateProfileDTO.largeButtonOnscreenEnabled = getBit(inputReportDataList[8], 6);
                        forceFeedbackVibrateProfileDTO.largeButtonOffscreenEnabled = getBit(inputReportDataList[8], 7);
                        forceFeedbackVibrateProfileDTO.triggerStrength = inputReportDataList[9];
                        forceFeedbackVibrateProfileDTO.smallButtonStrength = inputReportDataList[10];
                        forceFeedbackVibrateProfileDTO.largeButtonStrength = inputReportDataList[11];
                        // Durations are 4-bit fields. Byte 12 holds trigger in the low nibble and
                        // small button in the high nibble, and byte 13 holds large button in its
                        // low nibble. Example: byte 12 = 0x32 gives trigger 2 and small button 3.
                        forceFeedbackVibrateProfileDTO.triggerDuration = getBits(inputReportDataList[12], 0, 4);
                        forceFeedbackVibrateProfileDTO.smallButtonDuration = getBits(inputReportDataList[12], 4, 4);
                        forceFeedbackVibrateProfileDTO.largeButtonDuration = getBits(inputReportDataList[13], 0, 4);
                        // Byte 14 holds shell colour in the low nibble and button colour in the
                        // high nibble. Byte 15 holds nose colour in the low nibble, then the two
                        // feedback flags in bits 4-5 and gun mode in bits 6-7.
                        forceFeedbackGeneralProfileDTO.shellColor = getBits(inputReportDataList[14], 0, 4);
                        forceFeedbackGeneralProfileDTO.buttonColor = getBits(inputReportDataList[14], 4, 4);
                        forceFeedbackGeneralProfileDTO.noseColor = getBits(inputReportDataList[15], 0, 4);
                        forceFeedbackGeneralProfileDTO.enableButtonFeedback = getBit(inputReportDataList[15], 4);
                        forceFeedbackGeneralProfileDTO.enableRealtimeFeedback = getBit(inputReportDataList[15], 5);
                        // Example: byte 15 = 0x93 gives nose colour 3, button feedback on,
                        // realtime feedback off, and gun mode 2 from bits 7-6 = 10.
                        forceFeedbackGeneralProfileDTO.gunMode = getBits(inputReportDataList[15], 6, 2);
                        forceFeedbackGeneralProfileDTO.player = inputReportDataList[16];
                        //Guarantee valid value
                        if (forceFeedbackGeneralProfileDTO.player > 8)
                        {
                            // Any player byte above 8 becomes 1. A player byte of 0 passes through
                            // unchanged.
                            forceFeedbackGeneralProfileDTO.player = 1;
                        }
                        // Bytes 18 and 19 hold the firmware main and sub version. The write path
                        // does not send these.
                        forceFeedbackGeneralProfileDTO.firmwareMainVersion = inputReportDataList[18];
                        forceFeedbackGeneralProfileDTO.firmwareSubVersion = inputReportDataList[19];

                        deviceSettingsDTO.setForceFeedbackRecoilProfileDTO(forceFeedbackRecoilProfileDTO);
                        deviceSettingsDTO.setForceFeedbackVibrateProfileDTO(forceFeedbackVibrateProfileDTO);
                        deviceSettingsDTO.setForceFeedbackGeneralProfileDTO(forceFeedbackGeneralProfileDTO);
                    }
                }
                // Its result is not used. The method returns true and does not change the object.
                correctEepromValues(deviceSettingsDTO);
                // Replaces the cached object, so a caller holding an earlier result keeps that
                // older object.
                this.cachedDeviceSettingsDTO = deviceSettingsDTO;
                eepromCached = true;
            }
            return deviceSettingsDTO;
        }

        private bool correctEepromValues(IDeviceSettingsDTO deviceSettingsDTO)
        {
            bool validated = true;

            return validated;
        }

        /// <summary>
        /// Sends command 80 followed by five 4-byte reports, in the same 20-byte layout that
        /// getEepromSettings reads. The same buffer is reused between reports, so a byte not
        /// reassigned keeps its earlier value.
        /// </summary>
        public void setEepromSettings(IDeviceSettingsDTO deviceSettingsDTO)
        {
            lock (lockThis)
            {
                // Cleared before sending, so the next cached read gets the new values from the
                // device.
                eepromCached = false;

                // The argument must be a DeviceAimForceOneSettingsDTO. Any other
                // IDeviceSettingsDTO makes the cast throw InvalidCastException.
                ForceFeedbackRecoilProfileDTO forceFeedbackRecoilProfileDTO =
                    ((DeviceAimForceOneSettingsDTO)deviceSettingsDTO).getForceFeedbackRecoilProfileDTO();
                ForceFeedbackVibrateProfileDTO forceFeedbackVibrateProfileDTO =
                    ((DeviceAimForceOneSettingsDTO)deviceSettingsDTO).getForceFeedbackVibrateProfileDTO();
                ForceFeedbackGeneralProfileDTO forceFeedbackGeneralProfileDTO =
                    ((DeviceAimForceOneSettingsDTO)deviceSettingsDTO).getForceFeedbackGeneralProfileDTO();

                // Nothing is sent unless both the recoil and vibrate profiles are present. The
                // cache is cleared either way.
                if (forceFeedbackRecoilProfileDTO != null &&
                    forceFeedbackVibrateProfileDTO != null)
                {
                    byte[] outputReportData = new byte[4];
                    outputReportData[0] = 80;
                    outputReportData[1] = 238;
                    outputReportData[2] = 0;
                    outputReportData[3] = 0;
                    hidDeviceConnection.reportOutputToDevice(outputReportData);

                    // First data report: bytes 0, 1 and 3. Byte 2 is still 0 from the header,
                    // which matches the byte at position 2 that getEepromSettings skips.
                    outputReportData[0] = forceFeedbackRecoilProfileDTO.recoilStrength;
                    outputReportData[1] = forceFeedbackRecoilProfileDTO.triggerRate;
                    outputReportData[3] = forceFeedbackRecoilProfileDTO.smallButtonRate;
                    hidDeviceConnection.reportOutputToDevice(outputReportData);

                    // Second data report. Byte 0 still holds recoilStrength from the previous
                    // report and fills position 4. Byte 1 is the large-button rate. All eight bits
                    // of bytes 2 and 3 are then set one by one from the trigger and small-button
                    // flags.
                    outputReportData[1] = forceFeedbackRecoilProfileDTO.largeButtonRate;
                    setBit(ref outputReportData[2], 0, forceFeedbackRecoilProfileDTO.triggerFollowRecoilRate);
                    setBit(ref outputReportData[2], 1, forceFeedbackRecoilProfileDTO.triggerAutomatic);
                    setBit(ref outputReportData[2], 2, forceFeedbackRecoilProfileDTO.none1);
                    setBit(ref outputReportData[2], 3, forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled);
                    setBit(ref outputReportData[2], 4, forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled);
                    setBit(ref outputReportData[2], 5, forceFeedbackVibrateProfileDTO.triggerContinuous);
                    setBit(ref outputReportData[2], 6, forceFeedbackVibrateProfileDTO.triggerOnscreenEnabled);
                    setBit(ref outputReportData[2], 7, forceFeedbackVibrateProfileDTO.triggerOffscreenEnabled);
                    setBit(ref outputReportData[3], 0, forceFeedbackRecoilProfileDTO.smallButtonFollowRecoilRate);
                    setBit(ref outputReportData[3], 1, forceFeedbackRecoilProfileDTO.smallButtonAutomatic);
                    setBit(ref outputReportData[3], 2, forceFeedbackRecoilProfileDTO.none2);
                    setBit(ref outputReportData[3], 3, forceFeedbackRecoilProfileDTO.smallButtonOnscreenEnabled);
                    setBit(ref outputReportData[3], 4, forceFeedbackRecoilProfileDTO.smallButtonOffscreenEnabled);
                    setBit(ref outputReportData[3], 5, forceFeedbackVibrateProfileDTO.smallButtonContinuous);
                    setBit(ref outputReportData[3], 6, forceFeedbackVibrateProfileDTO.smallButtonOnscreenEnabled);
                    setBit(ref outputReportData[3], 7, forceFeedbackVibrateProfileDTO.smallButtonOffscreenEnabled);

                    hidDeviceConnection.reportOutputToDevice(outputReportData);

                    // Third data report. Byte 0 holds the large-button flags, bits 0-4 recoil and
                    // 5-7 vibrate, followed by the three vibrate strengths.
                    setBit(ref outputReportData[0], 0, forceFeedbackRecoilProfileDTO.largeButtonFollowRecoilRate);
                    setBit(ref outputReportData[0], 1, forceFeedbackRecoilProfileDTO.largeButtonAutomatic);
                    setBit(ref outputReportData[0], 2, forceFeedbackRecoilProfileDTO.none3);
                    setBit(ref outputReportData[0], 3, forceFeedbackRecoilProfileDTO.largeButtonOnscreenEnabled);
                    setBit(ref outputReportData[0], 4, forceFeedbackRecoilProfileDTO.largeButtonOffscreenEnabled);
                    setBit(ref outputReportData[0], 5, forceFeedbackVibrateProfileDTO.largeButtonContinuous);
                    setBit(ref outputReportData[0], 6, forceFeedbackVibrateProfileDTO.largeButtonOnscreenEnabled);
                    setBit(ref outputReportData[0], 7, forceFeedbackVibrateProfileDTO.largeButtonOffscreenEnabled);

                    outputReportData[1] = forceFeedbackVibrateProfileDTO.triggerStrength;
                    outputReportData[2] = forceFeedbackVibrateProfileDTO.smallButtonStrength;
                    outputReportData[3] = forceFeedbackVibrateProfileDTO.largeButtonStrength;
                    hidDeviceConnection.reportOutputToDevice(outputReportData);

                    // Only the low four bits of each value's low byte are sent. Example: a
                    // duration of 18 (0x12) is sent as 2.
                    byte b1 = Split(forceFeedbackVibrateProfileDTO.triggerDuration)[0];
                    setBit(ref outputReportData[0], 0, getBit(b1, 0));
                    setBit(ref outputReportData[0], 1, getBit(b1, 1));
                    setBit(ref outputReportData[0], 2, getBit(b1, 2));
                    setBit(ref outputReportData[0], 3, getBit(b1, 3));

                    b1 = Split(forceFeedbackVibrateProfileDTO.smallButtonDuration)[0];
                    setBit(ref outputReportData[0], 4, getBit(b1, 0));
                    setBit(ref outputReportData[0], 5, getBit(b1, 1));
                    setBit(ref outputReportData[0], 6, getBit(b1, 2));
                    setBit(ref outputReportData[0], 7, getBit(b1, 3));

                    b1 = Split(forceFeedbackVibrateProfileDTO.largeButtonDuration)[0];
                    setBit(ref outputReportData[1], 0, getBit(b1, 0));
                    setBit(ref outputReportData[1], 1, getBit(b1, 1));
                    setBit(ref outputReportData[1], 2, getBit(b1, 2));
                    setBit(ref outputReportData[1], 3, getBit(b1, 3));

                    // The high nibble of byte 1 is forced to 0, to match the unused high nibble of
                    // reply byte 13.
                    b1 = (byte)0;
                    setBit(ref outputReportData[1], 4, getBit(b1, 0));
                    setBit(ref outputReportData[1], 5, getBit(b1, 1));
                    setBit(ref outputReportData[1], 6, getBit(b1, 2));
                    setBit(ref outputReportData[1], 7, getBit(b1, 3));

                    b1 = Split(forceFeedbackGeneralProfileDTO.shellColor)[0];
                    setBit(ref outputReportData[2], 0, getBit(b1, 0));
                    setBit(ref outputReportData[2], 1, getBit(b1, 1));
                    setBit(ref outputReportData[2], 2, getBit(b1, 2));
                    setBit(ref outputReportData[2], 3, getBit(b1, 3));

                    b1 = Split(forceFeedbackGeneralProfileDTO.buttonColor)[0];
                    setBit(ref outputReportData[2], 4, getBit(b1, 0));
                    setBit(ref outputReportData[2], 5, getBit(b1, 1));
                    setBit(ref outputReportData[2], 6, getBit(b1, 2));
                    setBit(ref outputReportData[2], 7, getBit(b1, 3));

                    b1 = Split(forceFeedbackGeneralProfileDTO.noseColor)[0];
                    setBit(ref outputReportData[3], 0, getBit(b1, 0));
                    setBit(ref outputReportData[3], 1, getBit(b1, 1));
                    setBit(ref outputReportData[3], 2, getBit(b1, 2));
                    setBit(ref outputReportData[3], 3, getBit(b1, 3));
                    setBit(ref outputReportData[3], 4, forceFeedbackGeneralProfileDTO.enableButtonFeedback);
                    setBit(ref outputReportData[3], 5, forceFeedbackGeneralProfileDTO.enableRealtimeFeedback);

                    // Gun mode keeps only its two low bits and goes into bits 6-7 next to the two
                    // feedback flags.
                    b1 = Split(forceFeedbackGeneralProfileDTO.gunMode)[0];
                    setBit(ref outputReportData[3], 6, getBit(b1, 0));
                    setBit(ref outputReportData[3], 7, getBit(b1, 1));
                    hidDeviceConnection.reportOutputToDevice(outputReportData);

                    // Last report: the player in byte 0 and zeros after it, so reply positions
                    // 17-19 receive 0.
                    outputReportData[0] = forceFeedbackGeneralProfileDTO.player;
                    outputReportData[1] = 0;
                    outputReportData[2] = 0;
                    outputReportData[3] = 0;
                    hidDeviceConnection.reportOutputToDevice(outputReportData);
                }
            }
        }

        public void setRamSettings(IDeviceSettingsDTO deviceSettingsDTO)
        {

        }

        public void loadEepromSettingInRam()
        {

        }

        /// <summary>
        /// Builds the factory profiles the first time and returns the same object every time after.
        /// A caller who changes the returned object changes the defaults used by later calls,
        /// including factoryReset.
        /// </summary>
        public IDeviceSettingsDTO getDefaultSettings()
        {

            if (defaultDeviceSettings == null)
            {
                defaultDeviceSettings = new DeviceAimForceOneSettingsDTO();
                ForceFeedbackRecoilProfileDTO forceFeedbackRecoilProfileDTO = new ForceFeedbackRecoilProfileDTO();
                ForceFeedbackGeneralProfileDTO forceFeedbackGeneralProfileDTO = new ForceFeedbackGeneralProfileDTO();
                ForceFeedbackVibrateProfileDTO forceFeedbackVibrateProfileDTO = new ForceFeedbackVibrateProfileDTO();

                forceFeedbackRecoilProfileDTO.triggerOnscreenEnabled = true;
                forceFeedbackRecoilProfileDTO.smallButtonOnscreenEnabled = false;
                forceFeedbackRecoilProfileDTO.largeButtonOnscreenEnabled = false;
                forceFeedbackRecoilProfileDTO.triggerOffscreenEnabled = true;
                forceFeedbackRecoilProfileDTO.smallButtonOffscreenEnabled = true;
                forceFeedbackRecoilProfileDTO.largeButtonOffscreenEnabled = true;
                // Recoil: trigger, small and large buttons are all automatic. Only the trigger
                // recoils on-screen, and all three recoil off-screen.
                forceFeedbackRecoilProfileDTO.recoilStrength = 79;
                forceFeedbackRecoilProfileDTO.triggerRate = 235;
                forceFeedbackRecoilProfileDTO.smallButtonRate = 79;
                forceFeedbackRecoilProfileDTO.largeButtonRate = 79;
                forceFeedbackRecoilProfileDTO.triggerAutomatic = true;
                forceFeedbackRecoilProfileDTO.smallButtonAutomatic = true;
                forceFeedbackRecoilProfileDTO.largeButtonAutomatic = true;
                forceFeedbackRecoilProfileDTO.triggerFollowRecoilRate = false;
                forceFeedbackRecoilProfileDTO.smallButtonFollowRecoilRate = false;
                forceFeedbackRecoilProfileDTO.largeButtonFollowRecoilRate = false;

                defaultDeviceSettings.setForceFeedbackRecoilProfileDTO(forceFeedbackRecoilProfileDTO);

                forceFeedbackGeneralProfileDTO.player = 1;
                forceFeedbackGeneralProfileDTO.shellColor = 0;
                forceFeedbackGeneralProfileDTO.buttonColor = 0;
                forceFeedbackGeneralProfileDTO.noseColor = 0;
                forceFeedbackGeneralProfileDTO.enableButtonFeedback = true;
                forceFeedbackGeneralProfileDTO.enableRealtimeFeedback = false;
                forceFeedbackGeneralProfileDTO.gunMode = 0;

                defaultDeviceSettings.setForceFeedbackGeneralProfileDTO(forceFeedbackGeneralProfileDTO);

                forceFeedbackVibrateProfileDTO.triggerOnscreenEnabled = false;
                forceFeedbackVibrateProfileDTO.smallButtonOnscreenEnabled = true;
                forceFeedbackVibrateProfileDTO.largeButtonOnscreenEnabled = true;
                forceFeedbackVibrateProfileDTO.triggerOffscreenEnabled = true;
                forceFeedbackVibrateProfileDTO.smallButtonOffscreenEnabled = false;
                forceFeedbackVibrateProfileDTO.largeButtonOffscreenEnabled = false;
                // Vibrate: the small and large buttons vibrate on-screen and only the trigger
                // vibrates off-screen. Strengths and durations are given as raw device values.
                forceFeedbackVibrateProfileDTO.triggerStrength = 127;
                forceFeedbackVibrateProfileDTO.smallButtonStrength = 199;
                forceFeedbackVibrateProfileDTO.largeButtonStrength = 199;
                forceFeedbackVibrateProfileDTO.triggerDuration = 2;
                forceFeedbackVibrateProfileDTO.smallButtonDuration = 0;
                forceFeedbackVibrateProfileDTO.largeButtonDuration = 0;
                forceFeedbackVibrateProfileDTO.triggerContinuous = false;
                forceFeedbackVibrateProfileDTO.smallButtonContinuous = false;
                forceFeedbackVibrateProfileDTO.largeButtonContinuous = false;

                defaultDeviceSettings.setForceFeedbackVibrateProfileDTO(forceFeedbackVibrateProfileDTO);
            }

            return defaultDeviceSettings;
        }

        public void setTemorarySettings(IDeviceSettingsDTO deviceSettingsDTO)
        {

        }

        public void restoreEepromSettings()
        {

        }

        public CameraImageDTO getCameraImage()
        {
            //Not used for this device
            return null;
        }

        public CoordinatesDTO getCoordinates()
        {
            //Not used for this device
            return null;
        }

        public CalibrationProfileDTO getCalibration()
        {
            //Not used for force feedback devices
            return null;
        }

        public void startCalibration()
        {
            //Not used for this device
        }

        public void startCoordinatesThread()
        {
            //Not used for this device
        }

        public void startCoordinatesThread(PictureBox pictureBox, TextBox[] textBoxes)
        {
            //Not used for this device
        }

        public void stopCoordinatesThread()
        {
            //Not used for this device
        }

        public void pauseCoordinatesThread()
        {
            //Not used for this device
        }

        public void resumeCoordinatesThread()
        {
            //Not used for this device
        }

        public delegate void ButtonDelegate(Button button, string text);
        /// <summary>
        /// Sets a button's text from any thread. From a worker thread it calls itself again through
        /// Invoke on the button's UI thread, and that second call takes the direct branch.
        /// </summary>
        public void setButton(Button button, string text)
        {
            //This is a thread safe method to push button text updates
            if (button.InvokeRequired)
            {
                // it's on a different thread, so use Invoke
                try
                {
                    // Invoke blocks until the UI thread has run the update.
                    button.Invoke(new ButtonDelegate(setButton), new object[] { button, text });
                }
                catch (System.InvalidOperationException e)
                {
                    //Swallow this weird bad message that has no effect
                }
            }
            else
            {
                // it's on the same thread, no need for Invoke
                button.Text = text;
            }
        }

        public delegate void TextBoxDelegate(TextBox textBox, string text);

        /// <summary>
        /// newFeedbackStatusWorker makes this a one-time step. Later calls on the same instance do
        /// nothing.
        /// </summary>
        public void startFeedbackStatus()
        {
            if (newFeedbackStatusWorker)
            {
                newFeedbackStatusWorker = false;
                feedbackStatusWorker = new FeedbackStatusWorker();
                startFeedbackStatusThread();
            }
        }

        private void startFeedbackStatusThread()
        {
        }

        //Inner classes
        public class FeedbackStatusWorker
        {
            private bool getBit(byte b, int bitNumber)
            {
                return (b & (1 << bitNumber)) != 0;
            }

            private int Combine(byte b1, byte b2)
            {
                return (b1 << 8) | b2;
            }

            /// <summary>
            /// Returns the changed byte rather than taking it by ref, because C# cannot pass a
            /// List&lt;byte&gt; element by ref. Callers store the result back into the list.
            /// </summary>
            private byte setBit(byte aByte, int pos, bool value)
            {
                byte tempByte;
                if (value)
                {
                    tempByte = (byte)(aByte | (1 << pos));
                }
                else
                {
                    tempByte = (byte)(aByte & ~(1 << pos));
                }

                return tempByte;
            }

            /// <summary>
            /// Polls one report at a time until a read returns null. Bits 6 and 7 of byte 0 pick
            /// the message type. Both set means a temperature message for buttons[0], and both
            /// clear means off-screen status for buttons[1]. A report with only one of the two bits
            /// set is ignored. buttons needs at least two entries.
            /// </summary>
            public void DoWork(HidDeviceConnection hidDeviceConnection, 
                List<Button> buttons, Form parent, HidDeviceAimForceOneV2 iHidDevice)
            {
                // The player is read once before the loop. A later player change on the device
                // does not change which form selection shows temperatures.
                Players updatePlayer = hidDeviceConnection.getHidDevice().getPlayer();
                while (true)
                {
                    List<byte> data = new List<byte>();
                    data = hidDeviceConnection.reportInputFromDevice(1);
                    // A null read ends the loop and with it the method, so the thread running it
                    // can finish.
                    if (data == null)
                    {
                        break;//this worker thread will self destruct
                    }

                    // The two marker bits are cleared before Combine, so they do not become part
                    // of the temperature value.
                    if (getBit(data[0], 6) && getBit(data[0], 7))
                    {
                        data[0] = setBit(data[0], 6, false);
                        data[0] = setBit(data[0], 7, false);
                        // The temperature is shown only while the form's selected player is this
                        // gun's player. parent must be a Form1.
                        if (((Form1)parent).getSelectedPlayer().Equals(updatePlayer))
                        {
                            // Example: the bytes 0xC1, 0x2C become 0x01, 0x2C after the marker
                            // bits are cleared, and Combine gives 300, shown as "300 °C". The
                            // message needs at least two bytes.
                            int overHeat = Combine(data[0], data[1]);
                            iHidDevice.setButton(buttons[0], overHeat.ToString() + " °C");
                        }
                    }
                    else if (!getBit(data[0], 6) && !getBit(data[0], 7))
                    {
                        data[0] = setBit(data[0], 6, false);
                        data[0] = setBit(data[0], 7, false);
                        // Bit 0 says the gun is off-screen, and bits 1-2 give the direction in the
                        // same pattern setOffScreen writes: 00 down, bit 1 up, bit 2 left, both
                        // right.
                        if (getBit(data[0], 0))
                        {
                            string gunPosition = "";
                            if (!getBit(data[0], 1) && !getBit(data[0], 2))
                            {
                                gunPosition = "Down";
                            }
                            else if (getBit(data[0], 1) && !getBit(data[0], 2))
                            {
                                gunPosition = "Up";
                            }
                            else if (!getBit(data[0], 1) && getBit(data[0], 2))
                            {
                                gunPosition = "Left";
                            }
                            else if (getBit(data[0], 1) && getBit(data[0], 2))
                            {
                                gunPosition = "Right";
                            }

                            iHidDevice.setButton(buttons[1], gunPosition);
                        }
                        else
                        {
                            // On-screen status clears the position text.
                            iHidDevice.setButton(buttons[1], "");
                        }
                    }
                    // A 10 ms pause between reads, so the loop reads at most about 100 reports per
                    // second.
                    System.Threading.Thread.Sleep(10);
                }
            }

            public FeedbackStatusWorker()
            {

            }
        }


    }
}
