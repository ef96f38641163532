/*
 * Plain data holders for a device's settings: eight profile classes that DeviceSettingsDTO bundles
 * behind get/set pairs, plus camera-image, firmware-update and coordinates types. HidDeviceAimtrak
 * fills these objects from raw input bytes and turns them back into output reports, so the value
 * ranges noted here follow that code. DeviceSettingsDTO is set up for XmlSerializer, which writes
 * each profile field as a named child element under a deviceSettingsDTO root. Each profile's
 * public fields and its isEditable property are written with it. The setters keep the object they
 * are given, so a change made through a getter shows up in the bundle.
 */
using System;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Each profile interface carries only the isEditable flag. The DeviceSettingsDTO setters
    /// accept the interface but cast it to the matching concrete class.
    /// </summary>
    public interface IControlProfileDTO
    {
        bool isEditable { get; set; }

    }

    /// <summary>
    /// The button fields hold indexes 0..11 shared with the read and write code in
    /// HidDeviceAimtrak: 0..2 mouse left/right/middle, 3..10 joystick buttons 1..8, 11 custom.
    /// </summary>
    public class ControlProfileDTO : IControlProfileDTO
    {
        /// <summary>
        /// When read from the device, any byte outside the known button codes becomes 11. An 11 on
        /// either trigger is then replaced by a mouse or joystick index before the settings are
        /// cached.
        /// </summary>
        public int OnscreenTrigger;
        public int OffscreenTrigger;
        public int OnscreenSmallButton;
        public int OffscreenSmallButton;
        public int OnscreenLargeButton;
        public int OffscreenLargeButton;
        public int OnscreenFootPedal;
        public int OffscreenFootPedal;

        /// <summary>
        /// Index 0..7 into the delay steps 5, 10, 15, 20, 30, 40, 50 and 60. For example, a stored
        /// delay byte of 25 reads back as 4 and is written out again as 30.
        /// </summary>
        public int CalDelay;
        /// <summary>
        /// Either 0 or 1, kept in bit 4 of the device option byte. A value of 1 also decides which
        /// joystick index replaces a custom trigger on read.
        /// </summary>
        public int Tracking;

        /// <summary>
        /// Each onscreen/offscreen pair maps to one of bits 0..3 of its flag byte, in the order
        /// trigger, small button, large button, foot pedal.
        /// </summary>
        public bool TriggerCalOnscreen = false;
        public bool TriggerCalOffscreen = false;
        public bool SmallButtonCalOnscreen = false;
        public bool SmallButtonCalOffscreen = false;
        public bool LargeButtonCalOnscreen = false;
        public bool LargeButtonCalOffscreen = false;
        public bool FootPedalCalOnscreen = false;
        public bool FootPedalCalOffscreen = false;

        public int ControlsProfile = 0;

        /// <summary>
        /// Named button indexes used by the full-screen calibration: 11 is the custom code, which
        /// sends nothing, and 10 joystick button 8.
        /// </summary>
        public enum Onscreen { Disabled = 11 }
        public enum Offscreen { External = 10 }


        public bool isEditable { get; set; }
    }
    public interface IIRGainProfileDTO
    {
        bool isEditable { get; set; }
    }

    public class IRGainProfileDTO : IIRGainProfileDTO
    {
        public int irGainProfile = 0;
        /// <summary>
        /// Code 0..4, packed into bits 0..2 of one byte: 0 sets bit 0, 1 sets bit 1, 2 sets bits 0
        /// and 1, 3 sets bit 2, and 4 sets bits 0 and 2.
        /// </summary>
        public int irGain;
        /// <summary>
        /// Only irGainManual reaches the device, as bit 3 of the option byte. The read path sets
        /// exactly one of the two flags.
        /// </summary>
        public bool irGainAutomatic = true;
        public bool irGainManual = false;

        public bool isEditable { get; set; }
    }
    public interface IZAxisProfileDTO
    {
        bool isEditable { get; set; }
    }

    public class ZAxisProfileDTO : IZAxisProfileDTO
    {
        public int zAxisProfile;
        /// <summary>
        /// The read path clears all three flags and then sets exactly one. Intelligent (bit 0) wins
        /// over continuous (bit 1), and off applies when neither bit is set. zAxisOff has no bit of
        /// its own.
        /// </summary>
        public bool zAxisContinuous;
        public bool zAxisIntelligent;
        public bool zAxisOff = true;

        public bool isEditable { get; set; }
    }
    public interface ICalibrationProfileDTO
    {
        bool isEditable { get; set; }
    }

    public class CalibrationProfileDTO : ICalibrationProfileDTO
    {
        public int CalibrationProfile = 0;
        /// <summary>
        /// The four corner values and calBottomMiddle travel as 16-bit values, high byte first; 354
        /// goes out as 0x01, 0x62. unknown1 and distance are passed through as single bytes.
        /// </summary>
        public int xCalTopLeft;
        public int yCalTopLeft;
        public int xCalTopRight;
        public int yCalTopRight;
        public int calBottomMiddle;
        public byte unknown1;
        public byte distance;

        public bool isEditable { get; set; }
    }

    public interface IInformationProfileDTO
    {
        bool isEditable { get; set; }
    }
    public class InformationProfileDTO : IInformationProfileDTO
    {
        /// <summary>
        /// These strings stand until a successful read replaces all three. The version is then the
        /// two nibbles of one byte joined by a dot.
        /// </summary>
        public string productName = "#1 Shooting Gun";
        public string sensorType = "LED @ 470nm";
        public string firmwareVersion = "0.0";

        public bool isEditable { get; set; }
    }


    public interface IColorProfileDTO
    {
        bool isEditable { get; set; }
    }
    public class ColorProfileDTO : IColorProfileDTO
    {
        public int ColorProfile;
        /// <summary>
        /// Each colour value is packed into one 4-bit nibble, so only 0..15 survives a write.
        /// HidDeviceAimtrak clamps them further after every read.
        /// </summary>
        public byte Shell;
        public byte Nose;
        public byte Trigger;
        public byte SmallButton;
        public byte LargeButton;
        public byte Type;

        public bool isEditable { get; set; }
    }

    public interface IRecoilProfileDTO
    {
        bool isEditable { get; set; }
    }
    public class RecoilProfileDTO : IRecoilProfileDTO
    {
        public int recoilProfile = 0;
        /// <summary>
        /// HidDeviceAimtrak reads and writes only recoilStrength, as a single byte.
        /// </summary>
        public int recoilStrength;
        public int recoilNumber;
        public int recoilMode;
        public int recoilInterval;
        public int recoilDuration;
        public int recoilForce;
        public int recoilRampup;

        public bool isEditable { get; set; }
    }

    public interface IRumbleProfileDTO
    {
        bool isEditable { get; set; }
    }
    public class RumbleProfileDTO : IRumbleProfileDTO
    {
        public int rumble;
        public int rumbleInterval;
        public int rumbleDuration;

        public bool isEditable { get; set; }
    }

    





    public interface IDeviceSettingsDTO
    {
        ControlProfileDTO getControlProfileDTO();
        void setControlProfileDTO(IControlProfileDTO controlProfileDTO);
        InformationProfileDTO getInformationProfileDTO();
        void setInformationProfileDTO(IInformationProfileDTO informationProfileDTO);
        ZAxisProfileDTO getZAxisProfileDTO();
        void setZAxisProfileDTO(IZAxisProfileDTO zAxisProfileDTO);
        IRGainProfileDTO getIRGainProfileDTO();
        void setIRGainProfileDTO(IIRGainProfileDTO irGainSettingsDTO);
        CalibrationProfileDTO getCalibrationProfileDTO();
        void setCalibrationProfileDTO(ICalibrationProfileDTO calibrationProfileDTO);
        ColorProfileDTO getColorProfileDTO();
        void setColorProfileDTO(IColorProfileDTO colorProfileDTO);

        RecoilProfileDTO getRecoilProfileDTO();
        void setRecoilProfileDTO(IRecoilProfileDTO recoilProfileDTO);

        RumbleProfileDTO getRumbleProfileDTO();
        void setRumbleProfileDTO(IRumbleProfileDTO rumbleProfileDTO);

    }

    /// <summary>
    /// The XmlElement names fix the element names used in the XML, whatever the fields are called.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ControlProfileDTO))]
    [XmlInclude(typeof(InformationProfileDTO))]
    [XmlInclude(typeof(IRGainProfileDTO))]
    [XmlInclude(typeof(ZAxisProfileDTO))]
    [XmlInclude(typeof(CalibrationProfileDTO))]
    [XmlInclude(typeof(ColorProfileDTO))]
    [XmlInclude(typeof(RecoilProfileDTO))]
    [XmlInclude(typeof(RumbleProfileDTO))]
    [XmlRoot("deviceSettingsDTO")]
    public class DeviceSettingsDTO : IDeviceSettingsDTO
    {
        [XmlElement("controlProfileDTO")]
        public ControlProfileDTO controlProfileDTO = new ControlProfileDTO();

        [XmlElement("informationProfileDTO")]
        public InformationProfileDTO informationProfileDTO = new InformationProfileDTO();

        [XmlElement("irGainProfileDTO")]
        public IRGainProfileDTO irGainProfileDTO = new IRGainProfileDTO();

        [XmlElement("zAxisProfileDTO")]
        public ZAxisProfileDTO zAxisProfileDTO = new ZAxisProfileDTO();

        [XmlElement("calibrationProfileDTO")]
        public CalibrationProfileDTO calibrationProfileDTO = new CalibrationProfileDTO();

        [XmlElement("colorProfileDTO")]
        public ColorProfileDTO colorProfileDTO = new ColorProfileDTO();

        [XmlElement("recoilProfileDTO")]
        public RecoilProfileDTO recoilProfileDTO = new RecoilProfileDTO();

        [XmlElement("rumbleProfileDTO")]
        public RumbleProfileDTO rumbleProfileDTO = new RumbleProfileDTO();


        /// <summary>
        /// Returns the stored object itself, so changing its fields changes this bundle.
        /// </summary>
        public ControlProfileDTO getControlProfileDTO()
        {
            return this.controlProfileDTO;
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other implementation of the interface. A
        /// null argument passes through and leaves the field null. The same holds for every setter
        /// below.
        /// </summary>
        public void setControlProfileDTO(IControlProfileDTO controlProfileDTO)
        {
            this.controlProfileDTO = (ControlProfileDTO)controlProfileDTO;
        }

        public InformationProfileDTO getInformationProfileDTO()
        {
            return this.informationProfileDTO;
        }

        public void setInformationProfileDTO(IInformationProfileDTO informationProfileDTO)
        {
            this.informationProfileDTO = (InformationProfileDTO)informationProfileDTO;
        }

        public IRGainProfileDTO getIRGainProfileDTO()
        {
            return this.irGainProfileDTO;
        }

        public void setIRGainProfileDTO(IIRGainProfileDTO irGainProfileDTO)
        {
            this.irGainProfileDTO = (IRGainProfileDTO)irGainProfileDTO;
        }

        public ZAxisProfileDTO getZAxisProfileDTO()
        {
            return this.zAxisProfileDTO;
        }

        public void setZAxisProfileDTO(IZAxisProfileDTO zAxisProfileDTO)
        {
            this.zAxisProfileDTO = (ZAxisProfileDTO)zAxisProfileDTO;
        }

        public CalibrationProfileDTO getCalibrationProfileDTO()
        {
            return this.calibrationProfileDTO;
        }

        public void setCalibrationProfileDTO(ICalibrationProfileDTO calibrationProfileDTO)
        {
            this.calibrationProfileDTO = (CalibrationProfileDTO)calibrationProfileDTO;
        }


        public ColorProfileDTO getColorProfileDTO()
        {
            return this.colorProfileDTO;
        }

        public void setColorProfileDTO(IColorProfileDTO colorProfileDTO)
        {
            this.colorProfileDTO = (ColorProfileDTO)colorProfileDTO;
        }

        public RecoilProfileDTO getRecoilProfileDTO()
        {
            return this.recoilProfileDTO;
        }

        public void setRecoilProfileDTO(IRecoilProfileDTO recoilProfileDTO)
        {
            this.recoilProfileDTO = (RecoilProfileDTO)recoilProfileDTO;
        }

        public RumbleProfileDTO getRumbleProfileDTO()
        {
            return this.rumbleProfileDTO;
        }

        public void setRumbleProfileDTO(IRumbleProfileDTO rumbleProfileDTO)
        {
            this.rumbleProfileDTO = (RumbleProfileDTO)rumbleProfileDTO;
        }

    }

    public interface IFirmwareUpdateDTO
    {
    }
    public class FirmwareUpdateDTO : IFirmwareUpdateDTO
    {
    }

    public interface ICameraImageDTO
    {
        uint getData(int pos);
        void setData(int pos, uint data);
    }
    public class CameraImageDTO : ICameraImageDTO
    {
        /// <summary>
        /// Fixed 192000-entry buffer that starts zeroed. getData and setData index it directly, so
        /// a position outside 0..191999 throws IndexOutOfRangeException.
        /// </summary>
        private uint[] data = new uint[192000];

        public uint getData(int pos)
        {
            return this.data[pos];
        }

        public void setData(int pos, uint data)
        {
            this.data[pos] = data;
        }


    }
    public interface ICoordinatesDTO
    {
    }
    public partial class CoordinatesDTO : ICoordinatesDTO
    {
    }
}
