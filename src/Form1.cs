/*
 * Runs a borderless launcher window that edits the game's settings and then starts one of the game
 * executables. On load, the data folder under My Documents is created, launcher.json sets which
 * client radio button is checked, and settings.json plus the cursor and edge scrolling keys in
 * Options.ini fill the Options panel. The main and Options panels take turns being visible. Back
 * writes the panel's values to settings.json and Options.ini, while a client radio button change
 * after startup writes launcher.json at once. Launch hides the window, waits for the game process
 * to exit and then ends the application.
 */
using System.Diagnostics;
using System.Text.Json;
using Microsoft.Win32;

namespace Launcher
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Game settings read from settings.json. A fresh object replaces it when the file is
        /// missing or fails to load, and SaveGameSettings copies the controls into it before
        /// writing it back.
        /// </summary>
        GameSettingsFile g_Settings;
        /// <summary>
        /// Launcher choices from launcher.json. Only prefer_experiemental_client is read or written
        /// in this class.
        /// </summary>
        LauncherSettingsFile g_LauncherSettings;

        /// <summary>
        /// Stays true while Form1_Load sets the radio buttons, so their CheckedChanged handlers do
        /// not write launcher.json during loading. It is cleared once both loads finish.
        /// </summary>
        bool g_bInitialStartup = true;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every JSON file used below lives in this folder, so it must exist before the load
        /// methods write default files into it. CreateDirectory also creates the parent data folder
        /// when that is absent.
        /// </summary>
        void CreateGODataFolder()
        {
            if (!Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Command and Conquer Generals Zero Hour Data", "GeneralsOnlineData")))
            {
                Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Command and Conquer Generals Zero Hour Data", "GeneralsOnlineData"));
            }
        }

        void SaveLauncherSettings()
        {
            string ConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Command and Conquer Generals Zero Hour Data", "GeneralsOnlineData", "launcher.json");

            // The stored flag is taken from rb60 here, whichever handler called. When rb30 or the
            // test radio button is checked, this writes false.
            g_LauncherSettings.prefer_experiemental_client = rb60.Checked;

            string jsonString = JsonSerializer.Serialize(g_LauncherSettings, new JsonSerializerOptions { WriteIndented = true });
            File.WriteAllText(ConfigPath, jsonString);
        }

        void LoadLauncherSettings()
        {
            try
            {
                string ConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Command and Conquer Generals Zero Hour Data", "GeneralsOnlineData", "launcher.json");
                // On a first run the defaults are written out at once. Otherwise the file is
                // parsed. A file that holds only null yields a null object, which fails on the
                // next use and lands in the catch.
                if (!File.Exists(ConfigPath))
                {
                    g_LauncherSettings = new LauncherSettingsFile();

                    string jsonString = JsonSerializer.Serialize(g_LauncherSettings, new JsonSerializerOptions { WriteIndented = true });
                    File.WriteAllText(ConfigPath, jsonString);
                }
                else
                {
                    string jsonString = File.ReadAllText(ConfigPath);
                    g_LauncherSettings = JsonSerializer.Deserialize<LauncherSettingsFile>(jsonString);
                }

                // Both buttons are set because they share a panel, and checking one radio button
                // unchecks the others there. rb60 starts checked from the designer.
                rb30.Checked = !g_LauncherSettings.prefer_experiemental_client;
                rb60.Checked = g_LauncherSettings.prefer_experiemental_client;
            }
            catch (Exception e)
            {
                // The radio buttons keep their state, and the next choice writes a new file.
                g_LauncherSettings = new LauncherSettingsFile();
                MessageBox.Show("Failed to load launcher settings", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void SaveGameSettings()
        {
            string ConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Command and Conquer Generals Zero Hour Data", "GeneralsOnlineData", "settings.json");

            // The decimal-to-float cast keeps whole values such as 400 exactly. LoadGameSettings
            // casts back to int, so a stored 310.7 comes back as 310.
            g_Settings.camera.max_height_only_when_lobby_host = (float)numericMaxCameraHeight.Value;
            g_Settings.camera.min_height = (float)numericMinCameraHeight.Value;
            // The control shows a percentage and the file stores a ratio. For example, 150 becomes
            // 1.5, and LoadGameSettings turns 1.5 back into 150.
            g_Settings.camera.move_speed_ratio = (float)numCameraMovementSpeed.Value / 100f;

            g_Settings.chat.duration_seconds_until_fade_out = (int)numericChatDuration.Value;

            // The cursor and edge scrolling checkboxes go to Options.ini, not settings.json. If
            // that write throws, settings.json below is not written.
            SaveINISettings();

            g_Settings.render.limit_framerate = chkLimitFramerate.Checked;
            g_Settings.render.fps_limit = (int)numFramerateLimit.Value;
            g_Settings.render.stats_overlay = chkStatsOverlay.Checked;

            // The In-Game checkboxes map to the gameplay fields and the In Menus checkboxes to the
            // menus fields. Incoming requests are stored as sends_request and outgoing accepted
            // requests as accepts_request.
            g_Settings.social.notification_friend_comes_online_menus = chkFriendComesOnline_InMenus.Checked;
            g_Settings.social.notification_friend_comes_online_gameplay = chkFriendComesOnline_InGame.Checked;
            g_Settings.social.notification_friend_goes_offline_menus = chkFriendGoesOffline_InMenus.Checked;
            g_Settings.social.notification_friend_goes_offline_gameplay = chkFriendGoesOffline_InGame.Checked;
            g_Settings.social.notification_player_accepts_request_menus = chkOutgoingFriendRequestAccepted_InMenus.Checked;
            g_Settings.social.notification_player_accepts_request_gameplay = chkOutgoingFriendRequestAccepted_InGame.Checked;
            g_Settings.social.notification_player_sends_request_menus = chkIncomingFriendRequest_InMenus.Checked;
            g_Settings.social.notification_player_sends_request_gameplay = chkIncomingFriendRequest_InGame.Checked;

            string jsonString = JsonSerializer.Serialize(g_Settings, new JsonSerializerOptions { WriteIndented = true });
            File.WriteAllText(ConfigPath, jsonString);
        }

        /// <summary>
        /// This rewrites Options.ini in place. Matching lines are replaced and missing settings are
        /// appended at the end. A missing file is created with the six settings.
        /// </summary>
        void SaveINISettings()
        {
            // save mouse settings
            string OptionsINIPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Command and Conquer Generals Zero Hour Data", "Options.ini");
            // With no Options.ini the list starts empty, so the loop matches nothing and all six
            // keys are appended.
            List<string> Lines = File.Exists(OptionsINIPath) ? File.ReadAllLines(OptionsINIPath).ToList() : new List<string>();

            bool bCursorCaptureWindowed = chkLockCursorWindowed.Checked;
            bool bCursorCaptureFullscreen = cursorLockFullscreen.Checked;
            bool bScreenEdgeScrollFullscreen = chkEdgeScrollingFullscreen.Checked;
            bool bScreenEdgeScrollWindowed = chkEdgeScrollingWindowed.Checked;

            bool bCursorCaptureWindowedGameFound = false;
            bool bCursorCaptureWindowedMenuFound = false;
            bool bCursorCaptureFullscreenGameFound = false;
            bool bCursorCaptureFullscreenMenuFound = false;
            bool bScreenEdgeScrollFullscreenFound = false;
            bool bScreenEdgeScrollWindowedFound = false;

            int index = 0;
            // Looping over an array snapshot lets Lines be replaced by index during the loop.
            // index tracks the position because foreach does not supply one.
            foreach (var s in Lines.ToArray())
            {
                // Matching uses Contains, so any line that holds the key text anywhere is replaced
                // with the plain key = yes/no form. Each line takes only the first matching
                // branch. A key that appears twice has both copies rewritten.
                if (s.Contains("ScreenEdgeScrollEnabledInFullscreenApp"))
                {
                    Lines[index] = string.Format("ScreenEdgeScrollEnabledInFullscreenApp = {0}", bScreenEdgeScrollFullscreen ? "yes" : "no");
                    bScreenEdgeScrollFullscreenFound = true;
                }
                else if (s.Contains("ScreenEdgeScrollEnabledInWindowedApp"))
                {
                    Lines[index] = string.Format("ScreenEdgeScrollEnabledInWindowedApp = {0}", bScreenEdgeScrollWindowed ? "yes" : "no");
                    bScreenEdgeScrollWindowedFound = true;
                }
                else if (s.Contains("CursorCaptureEnabledInFullscreenGame"))
                {
                    Lines[index] = string.Format("CursorCaptureEnabledInFullscreenGame = {0}", bCursorCaptureFullscreen ? "yes" : "no");
                    bCursorCaptureFullscreenGameFound = true;
                }
                else if (s.Contains("CursorCaptureEnabledInFullscreenMenu"))
                {
                    // One checkbox drives both the Game key and the Menu key. Each key is tracked
                    // on its own, so a missing one is appended below even when the other is there.
                    Lines[index] = string.Format("CursorCaptureEnabledInFullscreenMenu = {0}", bCursorCaptureFullscreen ? "yes" : "no");
                    bCursorCaptureFullscreenMenuFound = true;
                }
                else if (s.Contains("CursorCaptureEnabledInWindowedGame"))
                {
                    Lines[index] = string.Format("CursorCaptureEnabledInWindowedGame = {0}", bCursorCaptureWindowed ? "yes" : "no");
                    bCursorCaptureWindowedGameFound = true;
                }
                else if (s.Contains("CursorCaptureEnabledInWindowedMenu"))
                {
                    Lines[index] = string.Format("CursorCaptureEnabledInWindowedMenu = {0}", bCursorCaptureWindowed ? "yes" : "no");
                    bCursorCaptureWindowedMenuFound = true;
                }
                index++;
            }

            // ini entry doesnt exist, so create it
            if (!bCursorCaptureWindowedGameFound)
            {
                Lines.Add(string.Format("CursorCaptureEnabledInWindowedGame = {0}", bCursorCaptureWindowed ? "yes" : "no"));
            }
            if (!bCursorCaptureWindowedMenuFound)
            {
                Lines.Add(string.Format("CursorCaptureEnabledInWindowedMenu = {0}", bCursorCaptureWindowed ? "yes" : "no"));
            }
            if (!bCursorCaptureFullscreenGameFound)
            {
                Lines.Add(string.Format("CursorCaptureEnabledInFullscreenGame = {0}", bCursorCaptureFullscreen ? "yes" : "no"));
            }
            if (!bCursorCaptureFullscreenMenuFound)
            {
                Lines.Add(string.Format("CursorCaptureEnabledInFullscreenMenu = {0}", bCursorCaptureFullscreen ? "yes" : "no"));
            }
            if (!bScreenEdgeScrollFullscreenFound)
            {
                Lines.Add(string.Format("ScreenEdgeScrollEnabledInFullscreenApp = {0}", bScreenEdgeScrollFullscreen ? "yes" : "no"));
            }
            if (!bScreenEdgeScrollWindowedFound)
            {
                Lines.Add(string.Format("ScreenEdgeScrollEnabledInWindowedApp = {0}", bScreenEdgeScrollWindowed ? "yes" : "no"));
            }

            // The whole file is rewritten. Unrelated lines keep their text and order, and appended
            // keys go after them in the order above.
            File.WriteAllLines(OptionsINIPath, Lines);
        }

        /// <summary>
        /// Restores the cursor and edge scrolling defaults in one of two ways, then reloads. With
        /// true, used when Options.ini is absent, only the six default lines are written. With
        /// false, used when keys could not be read, the checkboxes are set and merged in through
        /// SaveINISettings, which keeps the other lines. Either way, the second LoadGameSettings
        /// call finds all six keys and fills the remaining controls.
        /// </summary>
        void WriteINIDefault(bool bNeedToCreateINIEntirely)
        {
            if (bNeedToCreateINIEntirely)
            {
                string[] lines = new string[]
                {
                    "ScreenEdgeScrollEnabledInFullscreenApp = yes",
                    "ScreenEdgeScrollEnabledInWindowedApp = no",
                    "CursorCaptureEnabledInFullscreenGame = yes",
                    "CursorCaptureEnabledInFullscreenMenu = yes",
                    "CursorCaptureEnabledInWindowedGame = no",
                    "CursorCaptureEnabledInWindowedMenu = no"
                };

                string OptionsINIPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Command and Conquer Generals Zero Hour Data", "Options.ini");
                File.WriteAllLines(OptionsINIPath, lines);
            }
            else
            {
                // defaults
                chkLockCursorWindowed.Checked = false;
                // These values match the six-line list above, because each cursor checkbox stands
                // for both a Game key and a Menu key.
                cursorLockFullscreen.Checked = true;
                chkEdgeScrollingFullscreen.Checked = true;
                chkEdgeScrollingWindowed.Checked = false;
                SaveINISettings();
            }

            // reload
            LoadGameSettings();
        }

        /// <summary>
        /// Fills the Options panel from settings.json and Options.ini and creates either file with
        /// defaults when it is missing. A failure outside the INI parse goes to the outer catch,
        /// which resets the settings.
        /// </summary>
        void LoadGameSettings()
        {
            try
            {
                string ConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Command and Conquer Generals Zero Hour Data", "GeneralsOnlineData", "settings.json");
                // A missing settings.json is created from GameSettingsFile's own defaults. A file
                // holding only null deserializes to null and fails on the camera read below.
                if (!File.Exists(ConfigPath))
                {
                    g_Settings = new GameSettingsFile();

                    string jsonString = JsonSerializer.Serialize(g_Settings, new JsonSerializerOptions { WriteIndented = true });
                    File.WriteAllText(ConfigPath, jsonString);
                }
                else
                {
                    string jsonString = File.ReadAllText(ConfigPath);
                    g_Settings = JsonSerializer.Deserialize<GameSettingsFile>(jsonString);
                }

                // Setting Value outside a control's range throws. For example, a stored min_height
                // of 100 is below the minimum of 210, and that sends the whole load to the outer
                // catch.
                numericMaxCameraHeight.Value = (int)g_Settings.camera.max_height_only_when_lobby_host;          
                numericMinCameraHeight.Value = (int)g_Settings.camera.min_height;
                // The ratio is turned back into a percentage and truncated, so 1.234 becomes 123.4
                // and then 123. A result below 1 or above 1000 throws.
                numCameraMovementSpeed.Value = (int)(g_Settings.camera.move_speed_ratio * 100);

                // The chat duration must fall within the control's range of 1 to 300 seconds, or
                // the outer catch runs.
                numericChatDuration.Value = g_Settings.chat.duration_seconds_until_fade_out;

                // load ini
                string OptionsINIPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Command and Conquer Generals Zero Hour Data", "Options.ini");

                if (!File.Exists(OptionsINIPath))
                {
                    // write a sane ini
                    WriteINIDefault(true);
                    // Returning here is intended, because WriteINIDefault ends by calling
                    // LoadGameSettings again, and that call finds the new file and loads the
                    // render and social controls.
                    return;
                }
                else
                {
                    try
                    {
                        // Each line that holds " = " is split once on it, and other lines are
                        // skipped. When a key is repeated, its last value counts. A missing key
                        // below falls to the catch, which rewrites the four cursor and scrolling
                        // settings with defaults.
                        var Lines = File.ReadLines(OptionsINIPath)
                            .Where(line => line.Contains(" = "))
                            .Select(line => line.Split(new[] { " = " }, 2, StringSplitOptions.None))  // Split into key-value
                            .GroupBy(parts => parts[0])
                            .ToDictionary(group => group.Key, group => group.Last()[1]);

                        // Any value that contains yes, in any case, counts as on. Everything else,
                        // including no or an empty value, counts as off.
                        bool bCursorCaptureFullscreenGame = Lines["CursorCaptureEnabledInFullscreenGame"].ToLower().Contains("yes");
                        bool bCursorCaptureFullscreenMenu = Lines["CursorCaptureEnabledInFullscreenMenu"].ToLower().Contains("yes");
                        bool bCursorCaptureWindowedGame = Lines["CursorCaptureEnabledInWindowedGame"].ToLower().Contains("yes");
                        bool bCursorCaptureWindowedMenu = Lines["CursorCaptureEnabledInWindowedMenu"].ToLower().Contains("yes");

                        bool bScreenEdgeScrollFullscreen = Lines["ScreenEdgeScrollEnabledInFullscreenApp"].ToLower().Contains("yes");
                        bool bScreenEdgeScrollWindowed = Lines["ScreenEdgeScrollEnabledInWindowedApp"].ToLower().Contains("yes");

                        // Each checkbox covers a Game and a Menu key, so it is checked if either
                        // key is on. The next save then writes both keys with that single value.
                        chkLockCursorWindowed.Checked = (bCursorCaptureWindowedGame || bCursorCaptureWindowedMenu);
                        cursorLockFullscreen.Checked = (bCursorCaptureFullscreenGame || bCursorCaptureFullscreenMenu);

                        chkEdgeScrollingFullscreen.Checked = bScreenEdgeScrollFullscreen;
                        chkEdgeScrollingWindowed.Checked = bScreenEdgeScrollWindowed;
                    }
                    catch
                    {
                        // WriteINIDefault reloads by itself, so this path must return and not fall
                        // through to the lines below.
                        WriteINIDefault(false);
                        return;
                    }

                }

                // Changing Checked fires chkLimitFramerate_CheckedChanged, which enables or
                // disables the limit box to match.
                chkLimitFramerate.Checked = g_Settings.render.limit_framerate;
                // A stored limit below 60 or above 1000000 throws here and resets through the
                // outer catch.
                numFramerateLimit.Value = g_Settings.render.fps_limit;
                chkStatsOverlay.Checked = g_Settings.render.stats_overlay;

                chkFriendComesOnline_InMenus.Checked = g_Settings.social.notification_friend_comes_online_menus;
                chkFriendComesOnline_InGame.Checked = g_Settings.social.notification_friend_comes_online_gameplay;
                chkFriendGoesOffline_InMenus.Checked = g_Settings.social.notification_friend_goes_offline_menus;
                chkFriendGoesOffline_InGame.Checked = g_Settings.social.notification_friend_goes_offline_gameplay;
                chkOutgoingFriendRequestAccepted_InMenus.Checked = g_Settings.social.notification_player_accepts_request_menus;
                chkOutgoingFriendRequestAccepted_InGame.Checked = g_Settings.social.notification_player_accepts_request_gameplay;
                chkIncomingFriendRequest_InMenus.Checked = g_Settings.social.notification_player_sends_request_menus;
                chkIncomingFriendRequest_InGame.Checked = g_Settings.social.notification_player_sends_request_gameplay;
            }
            catch (Exception e)
            {
                // captures an config corruption caused by error in updating settings (we need to generate new ones)
                MessageBox.Show("Your settings have been reset due to an update. Please reconfigure them in Options.", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The controls still hold whatever was loaded before the failure, or their
                // designer defaults. Saving them here into a new GameSettingsFile overwrites
                // settings.json, and that is what resets the settings.
                g_Settings = new GameSettingsFile();
                // btnBack_Click also switches to the main panel. It is passed null event
                // arguments, which it does not read.
                btnBack_Click(this, null);
            }
        }

        #region UI Events
        /// <summary>
        /// Only visibility changes here. Nothing is read or saved until Back is clicked.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            panelOptions.Visible = true;
            panelMain.Visible = false;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Besides the reset in LoadGameSettings, this is the only place the Options values are
            // saved. Closing with the X label on this panel writes nothing.
            SaveGameSettings();

            panelMain.Visible = true;
            panelOptions.Visible = false;
        }

        private void chkLimitFramerate_CheckedChanged(object sender, EventArgs e)
        {
            // The limit box can be edited only while limiting is on, but SaveGameSettings stores
            // its value either way.
            numFramerateLimit.Enabled = chkLimitFramerate.Checked;
        }

        private void btnLaunch_Click(object sender, EventArgs e)
        {
            try
            {
                // The launcher's own arguments are passed through, rejoined with single spaces. An
                // argument that holds a space is quoted, so it stays one argument.
                string ArgsToGame = String.Join(" ", Environment.GetCommandLineArgs().Skip(1).Select(arg => arg.Contains(" ") ? "\"" + arg + "\"" : arg));

                string GameToLaunch = string.Empty;

                // When the test build is chosen it takes priority. Otherwise rb60 selects the 60
                // Hz build and anything else selects the 30 Hz one.
                if (rbTestEnv.Checked)
                {
                    GameToLaunch = "GeneralsOnlineZH_Test.exe";
                }
                else if (rb60.Checked)
                {
                    GameToLaunch = "GeneralsOnlineZH_60.exe";
                }
                else
                {
                    GameToLaunch = "GeneralsOnlineZH_30.exe";
                }

                // The executable is named without a folder. Any failure to start it throws into
                // the catch below, which shows the error and keeps the launcher open.
                Process? proc = Process.Start(GameToLaunch, ArgsToGame);

                // The window is hidden and this thread blocks on the game process, so the launcher
                // stays running until the game exits and then ends.
                this.Visible = false;
                proc.WaitForExit();
                Application.Exit();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to launch game: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The relative path is checked against the current directory, so the test option
            // appears only when that build is in the working folder.
            if (File.Exists("GeneralsOnlineZH_Test.exe"))
            {
                rbTestEnv.Visible = true;
            }

            // The folder must exist before the two loads, which can write default JSON files into
            // it.
            CreateGODataFolder();

            // Launcher settings load first and set the radio buttons while g_bInitialStartup still
            // blocks their handlers from saving.
            LoadLauncherSettings();
            LoadGameSettings();

            // From here on, any radio button change writes launcher.json.
            g_bInitialStartup = false;

            string registryPath = @"Software\GeneralsOnline";

            try
            {
                // CreateSubKey opens the key under the current user, or creates it if needed. The
                // current directory is stored as the install path, and any registry error is
                // ignored so the launcher still opens.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryPath))
                {
                    if (key != null)
                    {
                        key.SetValue("InstallPath", Directory.GetCurrentDirectory(), RegistryValueKind.String);
                    }
                }
            }
            catch
            {

            }
        }

        private void rb30_CheckedChanged(object sender, EventArgs e)
        {
            if (!g_bInitialStartup)
            {
                // Switching from rb60 to rb30 fires this handler and rb60's. Both write
                // launcher.json with rb60's state, because SaveLauncherSettings sets the flag from
                // rb60.
                g_LauncherSettings.prefer_experiemental_client = !rb30.Checked;
                SaveLauncherSettings();
            }
        }

        private void rb60_CheckedChanged(object sender, EventArgs e)
        {
            if (!g_bInitialStartup)
            {
                // Choosing the test radio button also unchecks rb60 and fires this handler, so
                // false is written then.
                g_LauncherSettings.prefer_experiemental_client = rb60.Checked;
                SaveLauncherSettings();
            }
        }

        private void lblClose1_Click(object sender, EventArgs e)
        {
            // Exits at once. Nothing is saved from the controls on this path.
            Application.Exit();
        }

        private void lblClose2_Click(object sender, EventArgs e)
        {
            // Exits from the Options panel without calling SaveGameSettings, so edits not saved
            // through Back are lost.
            Application.Exit();
        }

        private void panelOptions_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

    }
}
