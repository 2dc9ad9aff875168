/*
 * Builds the fixed choice lists that settings drop-downs bind to, one observable collection per
 * setting, each held in a static get-only property. Every entry pairs an enum value cast to int
 * with a lambda that fetches its label from MessageLabel when called, so a label follows
 * MessageLabel.Culture at the moment it is read. After the culture changes, calling Update on a
 * list raises a Reset notification so bound controls read the entries again and show the new text.
 * Entries are added in enum order, so an entry's position always equals its ID.
 */
using ValleyLauncher.Resource;

namespace ValleyLauncher.Src.Model
{
    public static class Config
    {
        /// <summary>
        /// Each list is created once during type initialization and never replaced, so every
        /// binding shares one instance; labels are refreshed through Update, not by reassigning.
        /// </summary>
        public static CScreenMode ScreenMode { get; } = new CScreenMode();
        public static CAntialiasMode AntialiasMode { get; } = new CAntialiasMode();
        public static CShadowMode ShadowMode { get; } = new CShadowMode();
        public static CLanguageMode LanguageMode { get; } = new CLanguageMode();
        public static CVoiceLanguageMode VoiceLanguageMode { get; } = new CVoiceLanguageMode();
        /// <summary>
        /// Locale almost compatible with system langs.
        /// </summary>
        public static readonly string[] LanguageLocale = ["ja", "en-us", "fr", "de", "es", "zh-tw", "zh-cn", "ko"];

        /// <summary>
        /// Config models items container
        /// </summary>
        public class ConfigModelList : System.Collections.ObjectModel.ObservableCollection<ConfigModel>
        {
            /// <summary>
            /// Forcely update UI Bindings.
            /// </summary>
            public void Update()
            {
                // A Reset tells listeners the whole collection changed, so WPF bindings read every
                // item again, while no entry is added or removed.
                OnCollectionChanged(new(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
            }
        }

        /// <summary>
        /// Screen modes bindings for ComboBox.
        /// </summary>
        public class CScreenMode : ConfigModelList
        {
            public CScreenMode()
            {
                // Positions 0, 1 and 2 hold Window, Borderless and Full with IDs 0, 1 and 2; the
                // label keys run 007, 009, 008, so list order follows the enum, not the key
                // numbers.
                Add(new()
                {
                    ID = (int)LauncherConfig.ScreenMode.Window,
                    Name = () => MessageLabel.EMessSystem_Launcher_007,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.ScreenMode.Borderless,
                    Name = () => MessageLabel.EMessSystem_Launcher_009,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.ScreenMode.Full,
                    Name = () => MessageLabel.EMessSystem_Launcher_008,
                });
            }
        }

        /// <summary>
        /// Antialias mode bindings for ComboBox.
        /// </summary>
        public class CAntialiasMode : ConfigModelList
        {
            public CAntialiasMode()
            {
                // Off, Normal and High get IDs 0, 1 and 2, so picking the third item yields ID 2,
                // which casts back to AntialiasMode.High.
                Add(new()
                {
                    ID = (int)LauncherConfig.AntialiasMode.Off,
                    Name = () => MessageLabel.EMessSystem_Launcher_029,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.AntialiasMode.Normal,
                    Name = () => MessageLabel.EMessSystem_Launcher_030,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.AntialiasMode.High,
                    Name = () => MessageLabel.EMessSystem_Launcher_031,
                });
            }
        }

        /// <summary>
        /// Shadow mode bindings for ComboBox.
        /// </summary>
        public class CShadowMode : ConfigModelList
        {
            public CShadowMode()
            {
                // Uses the same label keys, 029 to 031, as the anti-aliasing list, so changing one
                // of those strings changes both drop-downs.
                Add(new()
                {
                    ID = (int)LauncherConfig.ShadowMode.Off,
                    Name = () => MessageLabel.EMessSystem_Launcher_029,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.ShadowMode.Normal,
                    Name = () => MessageLabel.EMessSystem_Launcher_030,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.ShadowMode.High,
                    Name = () => MessageLabel.EMessSystem_Launcher_031,
                });
            }
        }

        /// <summary>
        /// Language mode bindings for ComboBox.
        /// </summary>
        public class CLanguageMode : ConfigModelList
        {
            public CLanguageMode()
            {
                // Adds all eight LanguageMode values in enum order, IDs 0 to 7, which is also the
                // order of LanguageLocale, so the entry with ID 5 lines up with "zh-tw".
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.Japanese,
                    Name = () => MessageLabel.EMessSystem_Launcher_035,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.English,
                    Name = () => MessageLabel.EMessSystem_Launcher_039,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.French,
                    Name = () => MessageLabel.EMessSystem_Launcher_040,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.German,
                    Name = () => MessageLabel.EMessSystem_Launcher_041,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.Spanish,
                    Name = () => MessageLabel.EMessSystem_Launcher_042,
                });
                // Label keys jump here: IDs 0 to 4 use 035 and 039 to 042, while IDs 5 to 7 use
                // 036 to 038.
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.TraditionalChinese,
                    Name = () => MessageLabel.EMessSystem_Launcher_036,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.SimplifiedChinese,
                    Name = () => MessageLabel.EMessSystem_Launcher_037,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.Korean,
                    Name = () => MessageLabel.EMessSystem_Launcher_038,
                });
            }
        }
        /// <summary>
        /// Voice choices reuse the LanguageMode IDs and labels but stop after Spanish, so only IDs
        /// 0 to 4 appear and IDs 5 to 7 have no entry here.
        /// </summary>
        public class CVoiceLanguageMode : ConfigModelList
        {
            public CVoiceLanguageMode()
            {
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.Japanese,
                    Name = () => MessageLabel.EMessSystem_Launcher_035,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.English,
                    Name = () => MessageLabel.EMessSystem_Launcher_039,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.French,
                    Name = () => MessageLabel.EMessSystem_Launcher_040,
                });
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.German,
                    Name = () => MessageLabel.EMessSystem_Launcher_041,
                });
                // Last entry is Spanish with ID 4; any entry added after it must keep enum order
                // for positions to equal IDs.
                Add(new()
                {
                    ID = (int)LauncherConfig.LanguageMode.Spanish,
                    Name = () => MessageLabel.EMessSystem_Launcher_042,
                });
            }
        }
    }
}
