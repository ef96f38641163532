using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    /// <summary>The HID device layer the Light Guns jobs rest on: ids, classification, hub matching, profile tables, recoil modes.</summary>
    [Collection("App")]
    public class DeviceLayerTests
    {
        private readonly AppFixture app;

        public DeviceLayerTests(AppFixture app)
        {
            this.app = app;
        }

        private static HidDeviceId Id(string vid, string pid, DeviceTypes type, DeviceTypes subType, HidDeviceConnection connection)
        {
            HidDeviceId id = new HidDeviceId(vid, pid, type);
            id.setDeviceSubType(subType);
            id.setHidDeviceConnection(connection);
            return id;
        }

        [Fact]
        public void DevicePathGivesTheInterfacesVidAndPid()
        {
            HidUtility hidUtility = HidDeviceFactory.getHidUtility();
            HidDeviceDefinition playerOne = HidDeviceFactory.getValidHidDeviceLookup().getDeviceDefinitionsForPlayer(Players.One)[0];
            HidDeviceId gun = hidUtility.getHidDeviceIdFromDevicePathName(@"\\?\HID#VID_D209&PID_1601&MI_02#7&2a51c300&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}");
            Assert.Equal(new HidDeviceId("D209", "1601", DeviceTypes.aimtrak), gun);
            Assert.True(playerOne.containsValidDeviceId(gun));
            // A path without vid_ gives an empty id that no player accepts.
            HidDeviceId other = hidUtility.getHidDeviceIdFromDevicePathName(@"\\?\ROOT#SYSTEM#0000#{4d1e55b2-f16f-11cf-88cb-001111000030}");
            Assert.DoesNotContain(HidDeviceFactory.getValidHidDeviceLookup().getDeviceDefinitions(), d => d.containsValidDeviceId(other));
        }

        [Fact]
        public void StartMakesTheGunAnAimtrakAndItsBoardAV2UnderTheSameHub()
        {
            HidDeviceManager manager = this.app.Get<HidDeviceManager>("hidDeviceManager");
            IHidDevice gun = this.app.Ui(() => manager.getHidDevices(Players.One, DeviceTypes.aimtrak, DeviceTypes.configuration)[0]);
            IHidDevice board = this.app.Ui(() => manager.getHidDevices(Players.One, DeviceTypes.aimForceOne, DeviceTypes.configuration)[0]);
            Assert.IsType<HidDeviceAimtrak>(gun);
            Assert.IsType<HidDeviceAimForceOneV2>(board);
            Assert.Equal(DeviceTypes.aimForceOneV2, board.getDeviceType());
            Assert.Same(board, this.app.Ui(() => manager.getMatchingAimForceOneDevice(gun)));
            Assert.Equal(gun.getParentHubDeviceId(), board.getParentHubDeviceId());
        }

        [Fact]
        public void BoardWithoutAFeedbackStatusInterfaceIsAV1Board()
        {
            HidDevice device = new HidDevice(Players.One);
            HidDeviceConnection configuration = new HidDeviceConnection(device);
            device.addDeviceId(Id("29a5", "0081", DeviceTypes.aimForceOne, DeviceTypes.configuration, configuration));
            device.addDeviceId(Id("29a5", "0081", DeviceTypes.aimForceOne, DeviceTypes.realTimeRecoilOutputs, new HidDeviceConnection(device)));
            Assert.IsType<HidDeviceAimForceOne>(HidDeviceFactory.getHidDevices(configuration, DeviceTypes.configuration)[0]);
            device.addDeviceId(Id("29a5", "0081", DeviceTypes.aimForceOne, DeviceTypes.feedBackStatus, new HidDeviceConnection(device)));
            Assert.IsType<HidDeviceAimForceOneV2>(HidDeviceFactory.getHidDevices(configuration, DeviceTypes.configuration)[0]);
        }

        [Fact]
        public void HubSiblingsCountWhenOneOfThemBelongsToThePlayer()
        {
            HidDeviceDefinition playerOne = HidDeviceFactory.getValidHidDeviceLookup().getDeviceDefinitionsForPlayer(Players.One)[0];
            HidDeviceId gunTwo = new HidDeviceId("d209", "1602", DeviceTypes.aimtrak);
            HidDeviceId boardOne = new HidDeviceId("29a5", "0081", DeviceTypes.aimForceOne);
            Assert.True(playerOne.containsValidSiblingDevices(new List<HidDeviceId> { gunTwo, boardOne }));
            Assert.False(playerOne.containsValidSiblingDevices(new List<HidDeviceId> { gunTwo }));
        }

        [Fact]
        public void ProfileTablesFindCustomAndFallBackForUnknownNames()
        {
            ControlProfiles controls = new ControlProfiles();
            ColorProfiles colors = new ColorProfiles(new List<RadioButton>());
            RecoilProfiles recoil = new RecoilProfiles();
            Assert.Equal(new[] { 1, 1, 1 }, new[] { controls.getIndexOf("Custom"), colors.getIndexOf("Custom"), recoil.getIndexOf("Custom") });
            Assert.True(controls.getControlProfile("Custom").isEditable && colors.getColorProfile("Custom").isEditable && recoil.getRecoilProfile("Custom").isEditable);
            // An unknown name selects the first entry and has no profile.
            Assert.Equal(new[] { 0, 0, 0 }, new[] { controls.getIndexOf("Mine"), colors.getIndexOf("Mine"), recoil.getIndexOf("Mine") });
            Assert.True(controls.getControlProfile("Mine") == null && colors.getColorProfile("Mine") == null && recoil.getRecoilProfile("Mine") == null);
        }

        [Theory]
        [InlineData("Red", "Black", "Red", "Black")]
        [InlineData("Blue", "Blue", "Blue", "White")]
        [InlineData("White", "White", "White", "Black")]
        public void ColorProfilePaintsThePlayerButtonsAndKeepsTheTextReadable(string shell, string trigger, string back, string fore)
        {
            RadioButton button = new RadioButton();
            new ColorProfiles(new List<RadioButton> { button }).applyColorProfile("BranoLix v2", shell, trigger, "Black");
            Assert.Equal(Color.FromName(back).ToArgb(), button.BackColor.ToArgb());
            Assert.Equal(Color.FromName(fore).ToArgb(), button.ForeColor.ToArgb());
        }

        [Fact]
        public void RecoilModeOffSendsZeroToTheBoardAndRealTimeSendsOne()
        {
            // The stand-in does not record these reports, so the boards write into a file here.
            string path = Path.GetTempFileName();
            HidDeviceConnection connection = new HidDeviceConnection(new HidDevice(Players.One));
            connection.getHid().Capabilities.OutputReportByteLength = 5;
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
            {
                connection.setFileStreamDeviceData(stream);
                connection.setHidHandle(stream.SafeFileHandle);
                HidDeviceAimForceOne v1 = new HidDeviceAimForceOne(this.app.Form);
                HidDeviceAimForceOneV2 v2 = new HidDeviceAimForceOneV2(this.app.Form);
                v1.setHidDeviceConnection(connection);
                v2.setHidDeviceConnection(connection);
                v1.setRecoilMode(RecoilModes.off);
                v2.setRecoilMode(RecoilModes.realTimeDisabled);
                v2.setRecoilMode(RecoilModes.controls);
                v2.setRecoilMode(RecoilModes.realTimeControls);
            }
            Assert.Equal("00-00-00-00-00-00-00-00-00-00-00-01-00-00-00", BitConverter.ToString(File.ReadAllBytes(path)));
            File.Delete(path);
        }
    }
}
