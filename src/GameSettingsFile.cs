/*
 * Holds the launcher's game options as four sections that are serialized to and from
 * settings.json. The property initializers are the defaults, so a fresh instance serializes to the
 * full default file, and a partial file deserializes with its absent keys at these values.
 */
namespace Launcher
{
    /// <summary>
    /// The contents of settings.json. Property names are the JSON keys. The constructor gives each
    /// section the values the options controls start with, so keys missing from the file keep them.
    /// </summary>
    public class GameSettingsFile
    {
        public CameraSettings camera { get; set; } = new CameraSettings();
        public ChatSettings chat { get; set; } = new ChatSettings();
        public RenderSettings render { get; set; } = new RenderSettings();
        public SocialSettings social { get; set; } = new SocialSettings();

        public class CameraSettings
        {
            public float max_height_only_when_lobby_host { get; set; } = 400f;
            public float min_height { get; set; } = 310f;
            /// <summary>
            /// The options screen shows this ratio as a percentage: 1.5 appears as 150, and 250
            /// entered there is saved back as 2.5.
            /// </summary>
            public float move_speed_ratio { get; set; } = 1.0f;
        }

        public class ChatSettings
        {
            public int duration_seconds_until_fade_out { get; set; } = 30;
        }

        public class RenderSettings
        {
            public bool limit_framerate { get; set; }
            /// <summary>
            /// Kept and saved even when limit_framerate is false; in that case the options screen
            /// only disables the limit box.
            /// </summary>
            public int fps_limit { get; set; } = 60;
            public bool stats_overlay { get; set; }
        }

        public class SocialSettings
        {
            /// <summary>
            /// These have no initializer, so every social notification starts false and stays false
            /// when its key is missing.
            /// </summary>
            public bool notification_friend_comes_online_menus { get; set; }
            public bool notification_friend_comes_online_gameplay { get; set; }
            public bool notification_friend_goes_offline_menus { get; set; }
            public bool notification_friend_goes_offline_gameplay { get; set; }
            public bool notification_player_accepts_request_menus { get; set; }
            public bool notification_player_accepts_request_gameplay { get; set; }
            public bool notification_player_sends_request_menus { get; set; }
            public bool notification_player_sends_request_gameplay { get; set; }
        }
    }
}
