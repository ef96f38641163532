using System.IO;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    [Collection("App")]
    public class LifecycleTests
    {
        private readonly AppFixture app;

        public LifecycleTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void StartWritesTheSettingsFiles()
        {
            Assert.True(File.Exists(AppFixture.AppData + "Mame/GameHooks/gameoutputs.xml"));
            Assert.True(File.Exists(AppFixture.AppData + "Mame/GameHooks/gamesettingsV2.xml"));
            Assert.True(File.Exists(AppFixture.AppData + "mamesettings.ini"));
            Assert.True(File.Exists(AppFixture.AppData + "utilitysettings.cfg"));
        }
    }
}
