/*
 * Checks Form1 by reading back what it writes: launcher.json, settings.json, Options.ini and the
 * InstallPath registry value. The constructor wipes and recreates the data and game folders and
 * makes the game folder the working directory before any form exists. Start shows the form so its
 * load logic has run before a test asserts. Find, Compact and the fixed paths let assertions name
 * controls by designer name and compare JSON without regard to formatting. Paths are static and
 * shared, so no two tests may run at once.
 */
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Xunit;

namespace Launcher.Tests
{
    /// <summary>
    /// Drives Form1 as a user does. Each test starts from an empty data folder under the scratch
    /// HOME that test.runsettings gives the run, and the tests run one after another.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// Every data path derives from MyDocuments, so the constructor's recursive deletes reach
        /// only folders under it.
        /// </summary>
        static readonly string DataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Command and Conquer Generals Zero Hour Data");
        static readonly string SettingsJson = Path.Combine(DataDir, "GeneralsOnlineData", "settings.json");
        static readonly string LauncherJson = Path.Combine(DataDir, "GeneralsOnlineData", "launcher.json");
        static readonly string OptionsIni = Path.Combine(DataDir, "Options.ini");
        /// <summary>
        /// This becomes the working directory. The first-start test expects it recorded as
        /// InstallPath, and the launch test copies the client files here.
        /// </summary>
        static readonly string GameDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "game");
        /// <summary>
        /// Climbs five levels from the test binary's output folder to reach the stub executables.
        /// </summary>
        static readonly string StubsDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs");

        public Form1Tests()
        {
            // Directory.Delete throws on a missing folder, hence the Exists checks.
            if (Directory.Exists(DataDir))
            {
                Directory.Delete(DataDir, true);
            }
            if (Directory.Exists(GameDir))
            {
                Directory.Delete(GameDir, true);
            }
            // Creating GeneralsOnlineData also recreates DataDir, so each test begins with an
            // empty but present data folder.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsJson));
            Directory.CreateDirectory(GameDir);
            // Set last, after GameDir exists, because SetCurrentDirectory fails on a missing
            // folder.
            Directory.SetCurrentDirectory(GameDir);
        }

        static Form1 Start()
        {
            Form1 form = new Form1();
            // Showing the form raises its Load event, so files and control values are in place
            // when Start returns.
            form.Show();
            return form;
        }

        /// <summary>
        /// Starts Form1 while a timer closes each message box it shows and adds its caption to the list.
        /// </summary>
        static Form1 StartClosingMessageBoxes(List<string> captions)
        {
            // A WinForms timer ticks through the UI message loop, so it can fire while a modal box
            // opened during load is waiting. Disposal at the end of the using stops it once Start
            // returns, so later boxes stay open.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot because closing a form changes OpenForms while it is
                    // being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => !(open is Form1)).ToList())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                return Start();
            }
        }

        /// <summary>
        /// Searches nested panels too. Single throws when the name matches no control or several,
        /// and the cast throws on the wrong control type, so a renamed control fails loudly.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Removes all whitespace, including any inside JSON strings, so expected JSON below is
        /// written with no spaces at all.
        /// </summary>
        static string Compact(string path)
        {
            return Regex.Replace(File.ReadAllText(path), @"\s", "");
        }

        [Fact]
        public void FirstStartWritesDefaultFilesAndRecordsInstallPath()
        {
            // The constructor just recreated this folder; removing it again makes the form start
            // with no data folder at all.
            Directory.Delete(DataDir, true);
            // Passing false lets the call succeed when the key does not exist yet.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\GeneralsOnline", false);

            using Form1 form = Start();

            Assert.Equal("{\"prefer_experiemental_client\":true}", Compact(LauncherJson));
            // Matches the GameSettingsFile initializers; the float 1.0 is written as 1.
            Assert.Equal("{\"camera\":{\"max_height_only_when_lobby_host\":400,\"min_height\":310,\"move_speed_ratio\":1},"
                + "\"chat\":{\"duration_seconds_until_fade_out\":30},"
                + "\"render\":{\"limit_framerate\":false,\"fps_limit\":60,\"stats_overlay\":false},"
                + "\"social\":{\"notification_friend_comes_online_menus\":false,\"notification_friend_comes_online_gameplay\":false,"
                + "\"notification_friend_goes_offline_menus\":false,\"notification_friend_goes_offline_gameplay\":false,"
                + "\"notification_player_accepts_request_menus\":false,\"notification_player_accepts_request_gameplay\":false,"
                + "\"notification_player_sends_request_menus\":false,\"notification_player_sends_request_gameplay\":false}}", Compact(SettingsJson));
            // Fullscreen edge scrolling and cursor capture default to yes, windowed ones to no, in
            // this exact line order.
            Assert.Equal(new[]
            {
                "ScreenEdgeScrollEnabledInFullscreenApp = yes",
                "ScreenEdgeScrollEnabledInWindowedApp = no",
                "CursorCaptureEnabledInFullscreenGame = yes",
                "CursorCaptureEnabledInFullscreenMenu = yes",
                "CursorCaptureEnabledInWindowedGame = no",
                "CursorCaptureEnabledInWindowedMenu = no"
            }, File.ReadAllLines(OptionsIni));
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\GeneralsOnline"))
            {
                Assert.Equal(GameDir, key.GetValue("InstallPath"));
            }
        }

        [Theory]
        [InlineData("rb30", "GeneralsOnlineZH_30.exe")]
        [InlineData("rb60", "GeneralsOnlineZH_60.exe")]
        [InlineData("rbTestEnv", "GeneralsOnlineZH_Test.exe")]
        public void LaunchStartsOnlyTheChosenClientWithTheLauncherArguments(string choice, string client)
        {
            // GameDir is empty here, so File.Copy without overwrite cannot collide. Copying the
            // test client is what makes rbTestEnv visible.
            foreach (string stub in Directory.GetFiles(StubsDir, "*.exe"))
            {
                File.Copy(stub, Path.Combine(GameDir, Path.GetFileName(stub)));
            }

            using Form1 form = Start();
            Assert.True(Find<RadioButton>(form, "rbTestEnv").Visible);
            Find<RadioButton>(form, choice).Checked = true;
            Find<Button>(form, "btnLaunch").PerformClick();

            // Exactly one line means only the chosen client started. The expected arguments are
            // this process's own arguments after its path; with none, string.Join gives "" and the
            // line is the client name plus one trailing space.
            Assert.Equal(new[] { client + " " + string.Join(" ", Environment.GetCommandLineArgs().Skip(1)) }, File.ReadAllLines(Path.Combine(GameDir, "launches.log")));
            // A successful launch hides the form rather than leaving it on screen.
            Assert.False(form.Visible);
        }

        [Fact]
        public void TestClientChoiceStaysHiddenWithoutItsFile()
        {
            using Form1 form = Start();

            // No client files were copied, so the test client option must stay hidden.
            Assert.False(Find<RadioButton>(form, "rbTestEnv").Visible);
        }

        [Fact]
        public void ClientChoiceIsSavedAndComesBackOnTheNextStart()
        {
            // The first form is disposed before the second starts, so the second reads its choice
            // only from launcher.json.
            using (Form1 form = Start())
            {
                // The choice is written as soon as the radio button changes, with no launch or
                // close needed.
                Find<RadioButton>(form, "rb30").Checked = true;
                Assert.Equal("{\"prefer_experiemental_client\":false}", Compact(LauncherJson));
            }

            using (Form1 form = Start())
            {
                Assert.True(Find<RadioButton>(form, "rb30").Checked);
                Assert.False(Find<RadioButton>(form, "rb60").Checked);
                Find<RadioButton>(form, "rb60").Checked = true;
                Assert.Equal("{\"prefer_experiemental_client\":true}", Compact(LauncherJson));
            }
        }

        [Fact]
        public void OptionsShowTheSavedSettings()
        {
            // A partial file: the camera height has no key here, so the control must show the
            // default 400.
            File.WriteAllText(SettingsJson, "{\"camera\":{\"move_speed_ratio\":1.5},\"render\":{\"limit_framerate\":true,\"fps_limit\":144},\"social\":{\"notification_friend_goes_offline_menus\":true}}");
            // The line without an equals sign, the uppercase YES and the repeated WindowedMenu key
            // all exercise parsing. With WindowedGame no and the last WindowedMenu yes, the
            // windowed lock box is expected checked.
            File.WriteAllLines(OptionsIni, new[]
            {
                "AudioEnabled",
                "ScreenEdgeScrollEnabledInFullscreenApp = no",
                "ScreenEdgeScrollEnabledInWindowedApp = YES",
                "CursorCaptureEnabledInFullscreenGame = no",
                "CursorCaptureEnabledInFullscreenMenu = no",
                "CursorCaptureEnabledInWindowedGame = no",
                "CursorCaptureEnabledInWindowedMenu = no",
                "CursorCaptureEnabledInWindowedMenu = yes"
            });

            using Form1 form = Start();
            Find<Button>(form, "btnOptions").PerformClick();

            Assert.True(Find<Panel>(form, "panelOptions").Visible);
            Assert.Equal(400, Find<NumericUpDown>(form, "numericMaxCameraHeight").Value);
            Assert.Equal(150, Find<NumericUpDown>(form, "numCameraMovementSpeed").Value);
            Assert.Equal(144, Find<NumericUpDown>(form, "numFramerateLimit").Value);
            // Enabled because limit_framerate is true; unchecking the limit box below must disable
            // it.
            Assert.True(Find<NumericUpDown>(form, "numFramerateLimit").Enabled);
            Assert.True(Find<CheckBox>(form, "chkFriendGoesOffline_InMenus").Checked);
            Assert.False(Find<CheckBox>(form, "chkFriendGoesOffline_InGame").Checked);
            Assert.True(Find<CheckBox>(form, "chkLockCursorWindowed").Checked);
            Assert.False(Find<CheckBox>(form, "cursorLockFullscreen").Checked);
            Assert.True(Find<CheckBox>(form, "chkEdgeScrollingWindowed").Checked);
            Assert.False(Find<CheckBox>(form, "chkEdgeScrollingFullscreen").Checked);

            Find<CheckBox>(form, "chkLimitFramerate").Checked = false;
            Assert.False(Find<NumericUpDown>(form, "numFramerateLimit").Enabled);
        }

        [Fact]
        public void UnreadableSettingsAreResetAndTheClientChoiceStillSaves()
        {
            // Both JSON files are malformed. The form is expected to show an Error box and then a
            // Notice box, rewrite settings.json with defaults, and create the six-line
            // Options.ini, since none existed.
            File.WriteAllText(SettingsJson, "{ not json");
            File.WriteAllText(LauncherJson, "{ not json");
            List<string> captions = new List<string>();

            using Form1 form = StartClosingMessageBoxes(captions);

            Assert.Equal(new[] { "Error", "Notice" }, captions);
            Assert.Contains("\"min_height\":310,", Compact(SettingsJson));
            Assert.Equal(6, File.ReadAllLines(OptionsIni).Length);
            // The client choice must still save even though launcher.json was unreadable at start.
            Find<RadioButton>(form, "rb30").Checked = true;
            Assert.Equal("{\"prefer_experiemental_client\":false}", Compact(LauncherJson));
        }

        [Fact]
        public void BackSavesTheControlsAndKeepsOtherIniLines()
        {
            // Resolution and Gamma are not input keys; the form must keep them unchanged and in
            // place.
            File.WriteAllLines(OptionsIni, new[]
            {
                "Resolution = 1024 768",
                "ScreenEdgeScrollEnabledInFullscreenApp = yes",
                "ScreenEdgeScrollEnabledInWindowedApp = no",
                "CursorCaptureEnabledInFullscreenGame = YES",
                "CursorCaptureEnabledInFullscreenMenu = no",
                "CursorCaptureEnabledInWindowedGame = no",
                "CursorCaptureEnabledInWindowedMenu = no",
                "Gamma = 50"
            });

            using Form1 form = Start();
            Find<Button>(form, "btnOptions").PerformClick();
            // 250 percent is saved as a ratio of 2.5.
            Find<NumericUpDown>(form, "numCameraMovementSpeed").Value = 250;
            Find<NumericUpDown>(form, "numericChatDuration").Value = 45;
            Find<CheckBox>(form, "chkStatsOverlay").Checked = true;
            Find<CheckBox>(form, "chkFriendComesOnline_InGame").Checked = true;
            Find<CheckBox>(form, "chkLockCursorWindowed").Checked = true;
            Find<CheckBox>(form, "chkEdgeScrollingFullscreen").Checked = false;
            Find<Button>(form, "btnBack").PerformClick();

            Assert.True(Find<Panel>(form, "panelMain").Visible);
            Assert.False(Find<Panel>(form, "panelOptions").Visible);
            string settings = Compact(SettingsJson);
            // The closing brace shows that each key is the last one in its section.
            Assert.Contains("\"move_speed_ratio\":2.5}", settings);
            Assert.Contains("\"duration_seconds_until_fade_out\":45}", settings);
            Assert.Contains("\"stats_overlay\":true}", settings);
            Assert.Contains("\"notification_friend_comes_online_gameplay\":true,", settings);
            // Each checkbox writes both of its keys. The fullscreen lock box loaded checked
            // because FullscreenGame was YES even though FullscreenMenu was no, so both fullscreen
            // keys come back as yes. Turning on the windowed lock sets both windowed keys to yes.
            Assert.Equal(new[]
            {
                "Resolution = 1024 768",
                "ScreenEdgeScrollEnabledInFullscreenApp = no",
                "ScreenEdgeScrollEnabledInWindowedApp = no",
                "CursorCaptureEnabledInFullscreenGame = yes",
                "CursorCaptureEnabledInFullscreenMenu = yes",
                "CursorCaptureEnabledInWindowedGame = yes",
                "CursorCaptureEnabledInWindowedMenu = yes",
                "Gamma = 50"
            }, File.ReadAllLines(OptionsIni));
        }

        [Fact]
        public void IniWithAMissingKeyGetsTheInputDefaultsMergedIn()
        {
            // CursorCaptureEnabledInWindowedGame is absent, and the present keys are out of the
            // default order.
            File.WriteAllLines(OptionsIni, new[]
            {
                "Resolution = 1024 768",
                "ScreenEdgeScrollEnabledInFullscreenApp = no",
                "CursorCaptureEnabledInFullscreenGame = no",
                "ScreenEdgeScrollEnabledInWindowedApp = yes",
                "CursorCaptureEnabledInFullscreenMenu = no",
                "CursorCaptureEnabledInWindowedMenu = yes"
            });

            using Form1 form = Start();

            // One missing key resets all six input keys to their defaults, even those present.
            // Existing lines keep their positions and the missing key is appended last.
            Assert.Equal(new[]
            {
                "Resolution = 1024 768",
                "ScreenEdgeScrollEnabledInFullscreenApp = yes",
                "CursorCaptureEnabledInFullscreenGame = yes",
                "ScreenEdgeScrollEnabledInWindowedApp = no",
                "CursorCaptureEnabledInFullscreenMenu = yes",
                "CursorCaptureEnabledInWindowedMenu = no",
                "CursorCaptureEnabledInWindowedGame = no"
            }, File.ReadAllLines(OptionsIni));
            // The boxes follow the merged defaults, not the values the file held before the merge.
            Assert.True(Find<CheckBox>(form, "cursorLockFullscreen").Checked);
            Assert.False(Find<CheckBox>(form, "chkLockCursorWindowed").Checked);
        }
    }
}
