using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    /// <summary>Games tab and the MAME output hooks behind it.</summary>
    [Collection("App")]
    public class GamesTests
    {
        private static readonly string Hooks = AppFixture.AppData + "Mame/GameHooks/";
        private readonly AppFixture app;

        public GamesTests(AppFixture app)
        {
            this.app = app;
        }

        private void Select(string game)
        {
            app.Ui(() => app.Get<ListBox>("listBoxGameHooksGames").SelectedItem = game);
        }

        /// <summary>Starts a handler that opens a modal dialog, then returns the dialog.</summary>
        private T Open<T>(Action start) where T : Form
        {
            app.Form.BeginInvoke(start);
            T form = null;
            app.WaitFor(() => (form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible)) != null, 10000);
            return form;
        }

        private T Open<T>(string handler) where T : Form
        {
            return Open<T>(() => AppFixture.Call(app.Form, handler, null, EventArgs.Empty));
        }

        private void Press(Form form, string button)
        {
            app.Ui(() => AppFixture.Get<Button>(form, button).PerformClick());
            app.WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(form), 10000);
        }

        private static void Until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    if (condition())
                    {
                        return;
                    }
                }
                catch (Exception e) when (e is IOException || e is InvalidOperationException)
                {
                }
                Assert.True(watch.ElapsedMilliseconds < 10000, "condition not met");
                Thread.Sleep(200);
            }
        }

        private static string HookFile(string name)
        {
            return File.ReadAllText(Hooks + name);
        }

        private static MameGameSettings Saved()
        {
            using (StreamReader reader = new StreamReader(Hooks + "gamesettingsV2.xml"))
            {
                return (MameGameSettings)new XmlSerializer(typeof(MameGameSettings)).Deserialize(reader);
            }
        }

        private static GameRecoil SavedRecoil(string game)
        {
            return Saved().games.First(g => g.name == game).gamePlayers.First(p => p.player == "One").recoil;
        }

        /// <summary>Runs the Add New dialog: name, one rom and one output, then Apply.</summary>
        private void AddSubGame(string name, string rom, string output)
        {
            GameEditAndAdd edit = Open<GameEditAndAdd>("SubGamesAddNewGameButton_Click");
            app.Ui(() => AppFixture.Get<TextBox>(edit, "editAndAddSubGameNameTextBox").Text = name);
            foreach (string[] add in new[] { new[] { "subGameRomsAddButton", rom }, new[] { "subGameOutputAddButton", output } })
            {
                UniqueGameIdentifierEditAndAdd unique = Open<UniqueGameIdentifierEditAndAdd>(() => AppFixture.Get<Button>(edit, add[0]).PerformClick());
                app.Ui(() => AppFixture.Get<TextBox>(unique, "editAndAddUniqueIdentifierNameTextBox").Text = add[1]);
                Press(unique, "SaveChangesButton");
            }
            Press(edit, "SaveChangesButton");
            app.WaitFor(() => name.Equals(app.Get<ListBox>("listBoxGameHooksGames").SelectedItem));
        }

        /// <summary>Opens Edit for a sub-game, lets the test act on the dialog, then applies it.</summary>
        private void EditSubGame(string game, Action<GameEditAndAdd> act)
        {
            Select(game);
            GameEditAndAdd edit = Open<GameEditAndAdd>("SubGamesEditButton_Click");
            app.Ui(() => act(edit));
            Press(edit, "SaveChangesButton");
        }

        private void DeleteSubGame(string game)
        {
            EditSubGame(game, edit => AppFixture.Get<Button>(edit, "deleteSubGameButton").PerformClick());
            app.WaitFor(() => !app.Get<ListBox>("listBoxGameHooksGames").Items.Contains(game));
        }

        // The Recoil Hooks list holds the game's outputs, checked where the player's saved output is not _Disabled
        [Fact]
        public void SubGameShowsItsRecoilHooksWithTheSavedCheckStates()
        {
            Select("Point Blank");
            try
            {
                CheckedListBox hooks = app.Get<CheckedListBox>("gameSettingsRecoilRealTimeCheckedListBox");
                app.Ui(() =>
                {
                    Assert.Equal("Point Blank", app.Get<Label>("labelGameHooksGames").Text);
                    Assert.Equal("MAME", app.Get<Label>("labelGameHooksEmulator").Text);
                    Assert.Equal(new[] { "Player1_Gun_Recoil:1", "Player2_Gun_Recoil:1" }, hooks.Items.Cast<string>());
                    Assert.Equal(new[] { CheckState.Checked, CheckState.Unchecked }, new[] { hooks.GetItemCheckState(0), hooks.GetItemCheckState(1) });
                });
            }
            finally
            {
                Select("Operation Wolf");
            }
        }

        // Add New writes the game to both files with every output off; names and roms in use are refused
        [Fact]
        public void AddNewSubGameWritesBothFilesAndRefusesNamesInUse()
        {
            GameEditAndAdd edit = Open<GameEditAndAdd>("SubGamesAddNewGameButton_Click");
            app.Ui(() => AppFixture.Get<TextBox>(edit, "editAndAddSubGameNameTextBox").Text = "Point Blank");
            Assert.Equal("Sub-Game Name Already in Use!", app.Ui(() => AppFixture.Get<Label>(edit, "errorTextLabel").Text));
            Assert.False(app.Ui(() => AppFixture.Get<Button>(edit, "SaveChangesButton").Enabled));
            UniqueGameIdentifierEditAndAdd rom = Open<UniqueGameIdentifierEditAndAdd>(() => AppFixture.Get<Button>(edit, "subGameRomsAddButton").PerformClick());
            app.Ui(() => AppFixture.Get<TextBox>(rom, "editAndAddUniqueIdentifierNameTextBox").Text = "opwolf");
            Assert.Equal("Rom Name Already in Use!", app.Ui(() => AppFixture.Get<Label>(rom, "errorTextLabel").Text));
            Assert.False(app.Ui(() => AppFixture.Get<Button>(rom, "SaveChangesButton").Enabled));
            app.Ui(() => AppFixture.Get<TextBox>(rom, "editAndAddUniqueIdentifierNameTextBox").Text = "zzpb");
            Press(rom, "SaveChangesButton");
            Assert.False(app.Ui(() => AppFixture.Get<Button>(edit, "SaveChangesButton").Enabled));
            Press(edit, "CancelChangesButton");

            AddSubGame("Zz Added", "zzadded", "Gun:1");
            try
            {
                Assert.Contains("<Name>Zz Added</Name>", HookFile("gameoutputs.xml"));
                GameRecoil recoil = SavedRecoil("Zz Added");
                Assert.Equal("Controls", recoil.enableSettings);
                Assert.Equal("Gun:1_Disabled", recoil.realTime.output.Single().outputState.Single());
            }
            finally
            {
                DeleteSubGame("Zz Added");
            }
        }

        // A custom sub-game is renamed in both files and deleted from both, an output without a state left aside;
        // a built-in one offers Reset Default only, which gives the shared rom list its roms back
        [Fact]
        public void EditRenamesAndDeletesCustomSubGamesAndResetsBuiltInOnes()
        {
            AddSubGame("Zz Edit", "zzedit", "Gun:1");
            File.WriteAllText(Hooks + "gameoutputs.xml", HookFile("gameoutputs.xml").Replace("<Rom>zzedit</Rom>", "<Rom>zzedit</Rom><Output />"));
            Select("Zz Edit");
            GameEditAndAdd edit = Open<GameEditAndAdd>("SubGamesEditButton_Click");
            Press(Open<UniqueGameIdentifierEditAndAdd>(() => AppFixture.Get<Button>(edit, "subGameOutputAddButton").PerformClick()), "CancelChangesButton");
            app.Ui(() =>
            {
                Assert.Equal("Delete Sub-Game", AppFixture.Get<Button>(edit, "deleteSubGameButton").Text);
                AppFixture.Get<TextBox>(edit, "editAndAddSubGameNameTextBox").Text = "Zz Renamed";
            });
            Press(edit, "SaveChangesButton");
            app.WaitFor(() => "Zz Renamed".Equals(app.Get<ListBox>("listBoxGameHooksGames").SelectedItem));
            Assert.Equal(new[] { "Gun:1_Disabled" }, SavedRecoil("Zz Renamed").realTime.output.Select(o => o.outputState[0]));
            DeleteSubGame("Zz Renamed");
            Assert.DoesNotContain("Zz ", HookFile("gameoutputs.xml"));
            Assert.DoesNotContain("Zz ", HookFile("gamesettingsV2.xml"));

            Select("Operation Wolf");
            GameEditAndAdd builtIn = Open<GameEditAndAdd>("SubGamesEditButton_Click");
            app.Ui(() =>
            {
                ListBox roms = AppFixture.Get<ListBox>(builtIn, "editAndAddSubGameRomsListBox");
                Assert.Equal("Reset Default", AppFixture.Get<Button>(builtIn, "deleteSubGameButton").Text);
                Assert.False(AppFixture.Get<TextBox>(builtIn, "editAndAddSubGameNameTextBox").Enabled);
                AppFixture.Get<Button>(builtIn, "subGameRomsDeleteButton").PerformClick();
                Assert.Equal(2, roms.Items.Count);
                AppFixture.Get<Button>(builtIn, "deleteSubGameButton").PerformClick();
                Assert.Equal(new[] { "opwolf", "opwolfa", "opwolfu" }, roms.Items.Cast<string>());
            });
            UniqueGameIdentifierEditAndAdd rom = Open<UniqueGameIdentifierEditAndAdd>(() => AppFixture.Get<Button>(builtIn, "subGameRomsAddButton").PerformClick());
            app.Ui(() => AppFixture.Get<TextBox>(rom, "editAndAddUniqueIdentifierNameTextBox").Text = "opwolf");
            string error = app.Ui(() => AppFixture.Get<Label>(rom, "errorTextLabel").Text);
            Press(rom, "CancelChangesButton");
            Press(builtIn, "CancelChangesButton");
            Assert.Equal("Rom Name Already in Use!", error);
        }

        // The _Disabled rule: checking a hook drops _Disabled, mode and power follow, all saved about 2 s later
        [Fact]
        public void RecoilHookEditsAreSavedAfterTheDebounce()
        {
            CheckedListBox hooks = app.Get<CheckedListBox>("gameSettingsRecoilRealTimeCheckedListBox");
            ComboBox mode = app.Get<ComboBox>("gameSettingsRecoilRealTimeSettingsRecoilModeComboBox");
            TextBox power = app.Get<TextBox>("GameSettingsRecoilPowerTextBox");
            Select("Point Blank");
            try
            {
                string before = HookFile("gamesettingsV2.xml");
                app.Ui(() =>
                {
                    hooks.SelectedIndex = 1;
                    hooks.SetItemChecked(1, true);
                    mode.SelectedIndex = 1;
                    power.Text = "100";
                });
                Thread.Sleep(1000);
                Assert.Equal(before, HookFile("gamesettingsV2.xml"));
                Until(() => SavedRecoil("Point Blank").power == "100");
                GameOutput output = SavedRecoil("Point Blank").realTime.output[1];
                Assert.Equal("Player2_Gun_Recoil:1", output.outputState[0]);
                Assert.Equal("Start", output.mode);
            }
            finally
            {
                app.Ui(() =>
                {
                    hooks.SelectedIndex = 1;
                    mode.SelectedIndex = 0;
                    power.Text = "60";
                    hooks.SetItemChecked(1, false);
                });
                Until(() => SavedRecoil("Point Blank").realTime.output[1].outputState[0] == "Player2_Gun_Recoil:1_Disabled");
                Select("Operation Wolf");
            }
        }

        // Default puts the player's recoil for the game back to the embedded default
        [Fact]
        public void DefaultResetsTheGamesRecoilToTheEmbeddedDefault()
        {
            Select("Operation Wolf");
            app.Ui(() => app.Get<TextBox>("GameSettingsRecoilPowerTextBox").Text = "99");
            Until(() => SavedRecoil("Operation Wolf").power == "99");
            ResetController confirm = Open<ResetController>("GameSettingsRecoilDefaultButton_Click");
            Press(confirm, "ResetControllerYesButton");
            app.WaitFor(() => app.Get<TextBox>("GameSettingsRecoilPowerTextBox").Text == "60");
            Until(() => SavedRecoil("Operation Wolf").power == "60");
        }

        // The Gun Controls override is saved to the player's block under <GunControls>; Default puts it back
        [Fact]
        public void GunControlsOverrideIsSavedToThePlayersBlock()
        {
            Func<GunControlsPlayers> saved = () => Saved().gunControls.players.First(p => p.player == "One");
            app.Ui(() =>
            {
                app.Get<CheckBox>("GamesGunControlsOverrideEnableCheckBox").Checked = true;
                app.Get<ComboBox>("GamesGunControlsOverrideOnScreenTriggerComboBox").SelectedItem = "Joy Button 2";
            });
            Until(() => saved().enableSettings == "True" && saved().OnscreenTrigger == "Joy Button 2");
            ResetController confirm = Open<ResetController>("GamesGunControlsOverrideDefaultButton_Click");
            Press(confirm, "ResetControllerYesButton");
            Until(() => saved().enableSettings == "False" && saved().OnscreenTrigger == "Mouse Left");
        }

        // Without the exe the launcher says so; with several roms it asks for one and starts the exe with it
        [Fact]
        public void GameLauncherStartsTheExeWithTheChosenRom()
        {
            TextBox exe = app.Get<TextBox>("MameExeTextBox");
            string configured = app.Ui(() => exe.Text);
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "launcher.sh", "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/rom.txt\"\n");
            Process.Start("chmod", "+x " + dir + "launcher.sh").WaitForExit();
            Select("Operation Wolf");
            try
            {
                app.Ui(() => exe.Text = dir + "missing.exe");
                app.Form.BeginInvoke((Action)(() => AppFixture.Call(app.Form, "gameHooksGameLaunchButton_Click", null, EventArgs.Empty)));
                Assert.Equal("MAME Executable Not Found!", Dialogs.Answer(app, "OK"));

                app.Ui(() => exe.Text = dir + "launcher.sh");
                RomSelectorForm roms = Open<RomSelectorForm>("gameHooksGameLaunchButton_Click");
                app.Ui(() =>
                {
                    Assert.Equal("Select Rom File to Launch", roms.Text);
                    AppFixture.Get<ListBox>(roms, "RomsListBox").SelectedItem = "opwolfa";
                });
                Press(roms, "SetGunApplyChangesButton");
                Until(() => File.Exists(dir + "rom.txt") && File.ReadAllText(dir + "rom.txt") == "opwolfa\n");
            }
            finally
            {
                app.Ui(() => exe.Text = configured);
                Directory.Delete(dir, true);
            }
        }

        // A running game's outputs are listed in the Real-time Outputs box; its power goes to the gun until it stops
        [Fact]
        public void MameOutputsAreListedAndThePowerHoldsWhileTheGameRuns()
        {
            object interop = app.Get<object>("mameInterop");
            string eeprom = Stand.Value(1, "eeprom");
            int board = Stand.Count(1, "board_recoil");
            app.Ui(() =>
            {
                AppFixture.Call(interop, "start", "opwolf");
                Assert.Equal("Operation Wolf (opwolf)", app.Get<TextBox>("GameNameTextBox").Text);
                Assert.Equal(59, Stand.EepromByte(1, "eeprom", 24));
                AppFixture.Ws("mame start opwolf");
                AppFixture.Ws("mame out Player1_Gun_Recoil 1");
                Stopwatch watch = Stopwatch.StartNew();
                while (!AppFixture.Get<object>(interop, "tempText").ToString().Contains("[1] Player1_Gun_Recoil:1") && watch.ElapsedMilliseconds < 5000)
                {
                    Thread.Sleep(50);
                }
                AppFixture.Call(interop, "stop");
            });
            string shown = app.Ui(() => app.Get<TextBox>("MameOutputTextBox").Text);
            Assert.Contains("[0] opwolf", shown);
            Assert.Contains("[1] Player1_Gun_Recoil:1", shown);
            Assert.Equal("MAME (Stopped)", app.Ui(() => app.Get<TextBox>("EmulatorNameTextBox").Text));
            Assert.Equal(eeprom, Stand.Value(1, "eeprom"));
            Assert.Equal(board, Stand.Count(1, "board_recoil"));
        }

        // MameInterop.start rules: the game is found by rom; non-_Disabled outputs go to the Start/Stop lists; power is power - 1, at most 127;
        // a DELAY_STOP output whose delay is no number adds its state to neither the Start nor the Start_Rate list
        [Fact]
        public void StartBuildsTheHookListsFromEnabledOutputs()
        {
            object interop = app.Get<object>("mameInterop");
            GameRecoil recoil = app.Get<MameGameSettings>("mameGameSettings").games.First(g => g.name == "Time Crisis").gamePlayers[0].recoil;
            GameOutput fire = recoil.realTime.output.First(o => o.outputState[0] == "Player1_Gun_Recoil:1");
            string mode = fire.mode, delay = fire.delay;
            try
            {
                recoil.power = "300";
                app.Ui(() => AppFixture.Call(interop, "start", "timecrisa"));
                Assert.Equal("Time Crisis (timecrisa)", app.Ui(() => app.Get<TextBox>("GameNameTextBox").Text));
                Assert.Equal(127, AppFixture.Get<int>(interop, "player_1_power"));
                Assert.Equal(new[] { "Player1_Gun_Recoil:1" }, AppFixture.Get<List<string>>(interop, "player_1_Start_OutputStates"));
                Assert.Equal(new[] { 236 }, AppFixture.Get<List<int>>(interop, "player_1_Start_Rate_OutputStates"));
                Assert.Equal(new[] { "Player1_Gun_Recoil:0" }, AppFixture.Get<List<string>>(interop, "player_1_Stop_OutputStates"));
                Assert.Empty(AppFixture.Get<List<string>>(interop, "player_1_Toggle_OutputStates"));
                app.Ui(() => AppFixture.Call(interop, "stop"));
                app.Ui(() => AppFixture.Call(interop, "start", "nosuchrom"));
                Assert.Equal("Game (nosuchrom)", app.Ui(() => app.Get<TextBox>("GameNameTextBox").Text));
                app.Ui(() => AppFixture.Call(interop, "stop"));

                fire.mode = "DELAY_STOP";
                fire.delay = "soon";
                app.Ui(() => AppFixture.Call(interop, "start", "timecrisa"));
                Assert.Empty(AppFixture.Get<List<string>>(interop, "player_1_Start_OutputStates"));
                Assert.Empty(AppFixture.Get<List<int>>(interop, "player_1_Start_Rate_OutputStates"));
            }
            finally
            {
                fire.mode = mode;
                fire.delay = delay;
                recoil.power = "60";
                app.Ui(() => AppFixture.Call(interop, "stop"));
            }
        }
    }
}
