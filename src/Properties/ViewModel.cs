/*
 * Builds the launcher's settings view model. On construction it initializes Steam, picks a
 * starting language from the Steam UI language, lists usable resolutions from DXGI display modes
 * merged with a built-in 16:9 list, applies defaults and then loads the saved config. Bound
 * properties raise PropertyChanged so the window's controls follow them, and the ConfigModel items
 * taken from the Config lists carry the IDs that get saved. Save writes the selections as
 * OutputData JSON into a Config folder beside the executable, Load reads them back with clamped
 * indices, and the exit methods shut the application down, optionally starting the
 * StartProcessName process first.
 */
using SharpDX.DXGI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Windows;
using ValleyLauncher.Src.Model;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValleyLauncher.Properties
{
    /// <summary>
    /// Holds one resolution; in CreateResolutionList the built-in list stores the real width/height
    /// ratio in Aspect, but the merged list stores the absolute distance from the target ratio
    /// there instead, e.g. 0 for 1920x1080 against 16:9.
    /// </summary>
    public class DispMode
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public float Aspect { get; set; }
    }

    /// <summary>
    /// Shape of the JSON config file; System.Text.Json uses these property names as keys by
    /// default, so renaming one changes the file format and existing files then read that value as
    /// 0 or false.
    /// </summary>
    public class OutputData
    {
        /// <summary>
        /// 垂直同期の有無
        /// </summary>
        public bool Vsync { get; set; }

        /// <summary>
        /// 異方性
        /// </summary>
        public int Aniso { get; set; }
        /// <summary>
        /// Bloom効果
        /// </summary>
        public int Bloom { get; set; }

        /// <summary>
        /// 光芒
        /// </summary>
        public int LightShaft { get; set; }

        /// <summary>
        /// ウィンドウ
        /// </summary>
        public int ScreenMode { get; set; }
        /// <summary>
        /// 解像度
        /// </summary>
        public int Resolution { get; set; }
        /// <summary>
        /// アンチエイリアス
        /// </summary>
        public int AntiAlias { get; set; }
        /// <summary>
        /// 影
        /// </summary>
        public int Shadow { get; set; }
        /// <summary>
        /// 言語
        /// </summary>
        public int Language { get; set; }
        /// <summary>
        /// 音声
        /// </summary>
        public int VoiceLanguage { get; set; }
    };
    /// <summary>
    /// DataContext of MainWindow; each settable property raises PropertyChanged under its own name
    /// via CallerMemberName, and only SelectLanguageMode compares the new value with the old before
    /// acting.
    /// </summary>
    public class ConfigViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// File name that GetSavePath appends to the Config folder.
        /// </summary>
        const string OutputFileName = "SystemConfig.cfg";
        /// <summary>
        /// SaveAndStart passes this to Process.Start as a bare file name without a directory, so
        /// the operating system resolves where it is.
        /// </summary>
        const string StartProcessName = "STORY OF SEASONS A Wonderful Life";
        /// <summary>
        /// A detected display mode must be at least this wide and TargetHeight tall to be listed,
        /// and the two together set the target ratio 1280/720 ≈ 1.778 that modes are ranked
        /// against.
        /// </summary>
        const uint TargetWidth = 1280;
        const uint TargetHeight = 720;
        /// <summary>
        /// Upper bound on how many resolutions CreateResolutionList keeps.
        /// </summary>
        const uint MaxResolutionNum = 10;
        bool __IsUseVsync = false;
        bool __IsUseBloom = false;
        bool __IsUseLightShaft = false;
        bool __IsUseAniso = false;
        bool __IsUseRubi = false;
        /// <summary>
        /// Selected entries of the Config lists; they stay null until the constructor's
        /// ResetToDefault, and Save reads their ID directly, so they must be set before it runs.
        /// </summary>
        ConfigModel __SelectScreenMode;
        ConfigModel __SelectAntialiasMode;
        ConfigModel __SelectShadowMode;
        ConfigModel __SelectLanguageMode;
        ConfigModel __SelectVoiceLanguageMode;

        /// <summary>
        /// Filled by CreateResolutionList in ascending width-then-height order, with each item's ID
        /// equal to its index; ResetToDefault and Load index into it, so it must not be empty when
        /// they run.
        /// </summary>
        public List<ConfigModel> ResolutionList { get; set; }

        public bool IsUseVsync
        {
            get
            {
                return __IsUseVsync;
            }
            set
            {
                __IsUseVsync = value;
                OnPropertyChanged();
            }
        }
        public bool IsUseBloom
        {
            get
            {
                return __IsUseBloom;
            }
            set
            {
                __IsUseBloom = value;
                OnPropertyChanged();
            }
        }
        public bool IsUseLightShaft
        {
            get
            {
                return __IsUseLightShaft;
            }
            set
            {
                __IsUseLightShaft = value;
                OnPropertyChanged();
            }
        }
        public bool IsUseAniso
        {
            get
            {
                return __IsUseAniso;
            }
            set
            {
                __IsUseAniso = value;
                OnPropertyChanged();
            }
        }
        public bool IsUseRubi
        {
            get
            {
                return __IsUseRubi;
            }
            set
            {
                __IsUseRubi = value;
                OnPropertyChanged();
            }
        }
        #region Resolution
        public ConfigModel SelectScreenMode
        {
            get
            {
                return __SelectScreenMode;
            }
            set
            {
                __SelectScreenMode = value;
                // Every assignment, including ConfigModel.Null during a language change, sets
                // IsEnableResolution to true, and nothing in this class sets it back to false.
                this.IsEnableResolution = true;
                OnPropertyChanged();
            }
        }
        #endregion
        public ConfigModel SelectAntialiasMode
        {
            get
            {
                return __SelectAntialiasMode;
            }
            set
            {
                __SelectAntialiasMode = value;
                OnPropertyChanged();
            }
        }
        public ConfigModel SelectShadowMode
        {
            get
            {
                return __SelectShadowMode;
            }
            set
            {
                __SelectShadowMode = value;
                OnPropertyChanged();
            }
        }
        public ConfigModel SelectLanguageMode
        {
            get
            {
                return __SelectLanguageMode;
            }
            set
            {
                // ConfigModel does not override equality, so this is a reference check: choosing
                // the item already selected does nothing and triggers no culture switch.
                if (__SelectLanguageMode == value)
                    return;
                // The sentinel path only stores and notifies; it skips the culture switch, the
                // list refresh and the voice selection below.
                if (value ==ConfigModel.Null) // nullはコントロールはリセット目的
                {
                    __SelectLanguageMode = value;
                    OnPropertyChanged();
                    return;
                }

                // Switches the resource culture to the locale string found at the selected item's
                // ID in Config.LanguageLocale, then calls Update on the screen, antialias and
                // shadow option lists.
                LanguageSelecter.Current.ChangeCulture(Config.LanguageLocale[value.ID]);
                Config.ScreenMode.Update();
                Config.AntialiasMode.Update();
                Config.ShadowMode.Update();

                // Each selection is cleared to the sentinel and then restored, so bound controls
                // receive two change notifications after the lists' Update calls and pick up the
                // same item again.
                var ScreenModeSelect = SelectScreenMode;
                this.SelectScreenMode = ConfigModel.Null;
                this.SelectScreenMode = ScreenModeSelect;

                var AntialiasModeSelect = SelectAntialiasMode;
                this.SelectAntialiasMode = ConfigModel.Null;
                this.SelectAntialiasMode = AntialiasModeSelect;

                var ShadowModeSelect = SelectShadowMode;
                this.SelectShadowMode = ConfigModel.Null;
                this.SelectShadowMode = ShadowModeSelect;

                // The new language is stored only after the other selections are restored; this
                // path raises no PropertyChanged for SelectLanguageMode itself and instead calls
                // Update on the language list at the end.
                __SelectLanguageMode = value;
                // Voice follows language by matching ID, falling back to entry 0 when no voice
                // entry has that ID; the constructor and Load then set SelectVoiceLanguageMode
                // themselves, replacing this choice.
                var voiceMode = Config.VoiceLanguageMode.FirstOrDefault(l=>l.ID == value.ID);
                if(voiceMode != null)
                {
                    SelectVoiceLanguageMode = voiceMode;
                }else{
                    SelectVoiceLanguageMode = Config.VoiceLanguageMode[0];
                }
                Config.LanguageMode.Update();
                Config.VoiceLanguageMode.Update();
            }
        }
        public ConfigModel SelectVoiceLanguageMode
        {
            get
            {
                return __SelectVoiceLanguageMode;
            }
            set
            {
                __SelectVoiceLanguageMode = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Set by SaveAndExit and SaveAndStart before saving, so a second click while shutdown is
        /// pending returns without saving or starting the process again.
        /// </summary>
        private bool IsCallExit { get; set; } = false;
        /// <summary>
        /// The steps run in a fixed order: Steam must be up before its language is read, the
        /// resolution list must exist before ResetToDefault takes its last item, and Load runs last
        /// so saved values override the defaults.
        /// </summary>
        public ConfigViewModel()
        {
            SteamManager.Current.Initialize();
            // If Steam fails to initialize, shutdown is requested and the constructor returns
            // early, leaving ResolutionList and the selections unset.
            if (!SteamManager.Initialized)
            {
                this.Exit();
                return;
            }
            #region Steam Translate Hack
            // Maps the Steam UI language to text and voice indices, falling back to English for
            // unknown strings; latam shares Spanish, and the Chinese and Korean texts pair with
            // Japanese voice. The enum values are used directly as list indices, so their order
            // must match Config.LanguageMode and Config.VoiceLanguageMode.
            var lang = SteamManager.GetCurrentGameLanguage();
            int index = (int)LauncherConfig.LanguageMode.English;
            int index_Voice = (int)LauncherConfig.LanguageMode.English;
            if (lang == "japanese")
            {
                index = (int)LauncherConfig.LanguageMode.Japanese;
                index_Voice = (int)LauncherConfig.LanguageMode.Japanese;
            }
            else if (lang == "german")
            {
                index = (int)LauncherConfig.LanguageMode.German;
                index_Voice = (int)LauncherConfig.LanguageMode.German;
            }
            else if (lang == "french")
            {
                index = (int)LauncherConfig.LanguageMode.French;
                index_Voice = (int)LauncherConfig.LanguageMode.French;
            }
            else if (lang == "spanish")
            {
                index = (int)LauncherConfig.LanguageMode.Spanish;
                index_Voice = (int)LauncherConfig.LanguageMode.Spanish;
            }
            else if (lang == "latam")
            {
                index = (int)LauncherConfig.LanguageMode.Spanish;
                index_Voice = (int)LauncherConfig.LanguageMode.Spanish;
            }
            else if (lang == "tchinese")
            {
                index = (int)LauncherConfig.LanguageMode.TraditionalChinese;
                index_Voice = (int)LauncherConfig.LanguageMode.Japanese;
            }
            else if (lang == "schinese")
            {
                index = (int)LauncherConfig.LanguageMode.SimplifiedChinese;
                index_Voice = (int)LauncherConfig.LanguageMode.Japanese;
            }
            else if (lang == "koreana")
            {
                index = (int)LauncherConfig.LanguageMode.Korean;
                index_Voice = (int)LauncherConfig.LanguageMode.Japanese;
            }
            else//default is english
            {
                index = (int)LauncherConfig.LanguageMode.English;
                index_Voice = (int)LauncherConfig.LanguageMode.English;
            }
            #endregion
            // Passes the 1280x720 minimum and the 1280/720 target ratio; if no resolution is found
            // at all, the launcher shuts down.
            if (!this.CreateResolutionList(MaxResolutionNum, (float)TargetWidth / TargetHeight, TargetWidth, TargetHeight))
            {
                this.Exit();
                return;
            }
            ResetToDefault();
            // Setting the language here triggers the culture switch, and the voice assignment
            // after it replaces the one the language setter chose; e.g. tchinese text ends up with
            // the Japanese voice entry.
            this.SelectScreenMode = Config.ScreenMode[0];
            this.SelectLanguageMode = Config.LanguageMode[index];
            this.SelectVoiceLanguageMode = Config.VoiceLanguageMode[index_Voice];
            // Load may replace all of these with saved values, or it first writes them out when no
            // config file exists.
            this.Load();
        }
        /// <summary>
        /// Builds ResolutionList from one monitor's display modes plus built-in 16:9 sizes and
        /// returns false if the result is empty; only the first output that yields a qualifying
        /// mode is used.
        /// </summary>
        private bool CreateResolutionList(uint num, float targetAspect, uint minWidth, uint minHeight)
        {
            // Built-in 16:9 sizes, largest first; they top up the list toward num, but only those
            // no wider than the widest detected mode are used.
            List<DispMode> ValleyResolutionList = new List<DispMode>();

            ValleyResolutionList.Add(new DispMode { Width = 1440, Height = 810, Aspect = 16.0f / 9.0f });
            ValleyResolutionList.Add(new DispMode { Width = 1280, Height = 720, Aspect = 16.0f / 9.0f });
            ValleyResolutionList.Add(new DispMode { Width = 1024, Height = 576, Aspect = 16.0f / 9.0f });
            ValleyResolutionList.Add(new DispMode { Width = 960, Height = 540, Aspect = 16.0f / 9.0f });
            ValleyResolutionList.Add(new DispMode { Width = 854, Height = 480, Aspect = 16.0f / 9.0f });
            ValleyResolutionList.Add(new DispMode { Width = 640, Height = 360, Aspect = 16.0f / 9.0f });


            ResolutionList = new List<ConfigModel>();
            List<DispMode> displayResolutionList = new List<DispMode>();

            // Widest mode that passes the scaling and progressive checks, recorded before the
            // minimum-size check; it caps the built-in sizes, so a display topping out at 1024
            // wide still gets 1024x576, 960x540, 854x480 and 640x360. If no mode passes, it stays
            // 0 and no built-in size qualifies.
            var MaxWidth = 0;

            // The using declaration disposes the factory at method end, while the loops below
            // dispose the outputs and adapters.
            using var factory = new Factory1();
            var adapters = factory.Adapters;
            foreach (var adapter in adapters)
            {
                var outputs = adapter.Outputs;
                foreach (var output in outputs)
                {
                    // Modes are requested in R8G8B8A8_UNorm with interlaced and scaled modes
                    // included, and the checks below filter them out.
                    var displayModeList = output.GetDisplayModeList(SharpDX.DXGI.Format.R8G8B8A8_UNorm, DisplayModeEnumerationFlags.Interlaced | DisplayModeEnumerationFlags.Scaling);

                    foreach (var displayMode in displayModeList)
                    {
                        if (displayMode.Scaling != DisplayModeScaling.Unspecified && displayMode.Scaling != DisplayModeScaling.Centered)
                            continue;//スケーリング有り(補間でぼやける)を弾く
                        if (displayMode.ScanlineOrdering != DisplayModeScanlineOrder.Progressive)
                            continue;//プログレッシブではないインタレース方式は使用しない

                        if (MaxWidth < displayMode.Width)
                            MaxWidth = displayMode.Width;

                        // A mode below 1280x720 is skipped here but still counted toward MaxWidth;
                        // the duplicate check after it merges modes of the same size reported more
                        // than once, such as at different refresh rates.
                        if (displayMode.Width < minWidth || displayMode.Height < minHeight)
                            continue;
                        if (displayResolutionList.Find(n => n.Width == displayMode.Width && n.Height == displayMode.Height) != null)
                            continue;

                        // Stores the distance from the target ratio; e.g. 1920x1080 gives |1.7778
                        // - 1.7778| = 0 and 1280x1024 gives |1.25 - 1.7778| ≈ 0.528.
                        var curRatio = Math.Abs((float)displayMode.Width / displayMode.Height - targetAspect);

                        displayResolutionList.Add(new DispMode
                        {
                            Width = displayMode.Width,
                            Height = displayMode.Height,
                            Aspect = curRatio
                        });
                    }

                    // Stops at the first output that produced any mode, so later outputs and
                    // adapters are not examined.
                    if (displayResolutionList.Count > 0)
                        break;
                }

                // Disposes every output of this adapter, including any skipped by the break above.
                foreach (var output in outputs)
                    output.Dispose();

                if (displayResolutionList.Count > 0)
                    break;
            }

            foreach (var adapter in adapters)
                adapter.Dispose();

            foreach (var dmDefault in ValleyResolutionList)
            {
                if (dmDefault.Width > MaxWidth)
                    continue;

                //既に同じ解像度が登録されていたら破棄
                if (displayResolutionList.Find(n => n.Width == dmDefault.Width && n.Height == dmDefault.Height) != null)
                    continue;

                var curRatio = Math.Abs((float)dmDefault.Width / dmDefault.Height - targetAspect);

                displayResolutionList.Add(new DispMode
                {
                    Width = dmDefault.Width,
                    Height = dmDefault.Height,
                    Aspect = curRatio
                });

                // Checked after each addition, so if the detected modes already reach num, one
                // built-in size can still be added; the trim below brings the count back to the
                // limit.
                if (displayResolutionList.Count >= num)
                    break;
            }

            //アスペクト比が近い順にソートしてから
            displayResolutionList.Sort((a, b) => (int)((a.Aspect - b.Aspect) * 100000.0f));
            // The comparer above multiplies the distance difference by 100000 and truncates, so
            // distances closer than 0.00001 compare equal; e.g. 0 against 0.528 gives -52777,
            // putting an exact 16:9 mode first. Trimming then keeps the num entries closest to the
            // target ratio.
            if (displayResolutionList.Count > num)
                displayResolutionList = displayResolutionList.GetRange(0, (int)num);

            //解像度の順序に並べる
            displayResolutionList.Sort((a, b) => (a.Width == b.Width) ? a.Height - b.Height : a.Width - b.Width);

            // After the second sort by width then height, IDs follow list position; e.g. 1280x720,
            // 1440x810 and 1920x1080 get 0, 1 and 2, and the saved Resolution value is this
            // position.
            var ID = 0;
            foreach (var dispMode in displayResolutionList)
            {
                // Each Name lambda captures its own iteration's dispMode and yields text such as
                // 1920x1080.
                ResolutionList.Add(new ConfigModel
                {
                    ID = ID,
                    Name = () => { return dispMode.Width.ToString() + "x" + dispMode.Height.ToString(); },
                });
                ID += 1;
            }

            return ResolutionList.Count > 0;
        }
        ~ConfigViewModel()
        {
        }
        public void SaveAndExit()
        {
            if (IsCallExit)
                return;
            IsCallExit = true;
            Save();
            this.Exit();
        }
        public void SaveAndStart()
        {
            if (IsCallExit)
                return;
            IsCallExit = true;
            this.Save();

            ProcessStartInfo psInfo = new ProcessStartInfo
            {
                FileName = StartProcessName,
            };
            // Process.Start runs before Exit, so if it throws, Exit is not reached.
            Process.Start(psInfo);

            this.Exit();
        }

        /// <summary>
        /// Matches the middle preset (entry 1 of the antialias and shadow lists) except that vsync
        /// is on, and picks the last resolution, the largest after sorting; language and voice are
        /// left unchanged.
        /// </summary>
        public void ResetToDefault()
        {
            this.IsUseVsync = true;
            this.IsUseAniso = true;
            this.IsUseBloom = true;
            this.IsUseLightShaft = true;
            this.SelectAntialiasMode = Config.AntialiasMode[1];
            this.SelectShadowMode = Config.ShadowMode[1];
            this.IsUseRubi = true;
            this.SelectScreenMode = Config.ScreenMode[0];
            // ResolutionList must be non-empty here or Last throws InvalidOperationException; the
            // constructor guarantees this by returning after a failed CreateResolutionList.
            this.SelectResolution = ResolutionList.Last();
        }

        /// <summary>
        /// Only requests shutdown; the caller's remaining code still runs, which is why the
        /// constructor returns right after calling it.
        /// </summary>
        public void Exit()
        {
            Application.Current.Shutdown();
        }


        /// <summary>
        /// 設定ファイルの出力先パスを取得
        /// </summary>
        private string GetSavePath()
        {
            // Uses the directory of the executing assembly, not the working directory;
            // CreateSubdirectory creates Config if it is absent and returns it either way.
            var pathDir = new DirectoryInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            return pathDir.CreateSubdirectory("Config").ToString() + $@"\{OutputFileName}";
        }
        /// <summary>
        /// Aniso is written inverted, with 0 meaning enabled, while Bloom and LightShaft write 1
        /// for enabled, and Load decodes them with the same rules. All Select properties must be
        /// non-null, and the file is overwritten whole.
        /// </summary>
        public void Save()
        {
            var output = new OutputData();
            output.Vsync = IsUseVsync;
            output.Aniso = IsUseAniso ? 0 : 1;
            output.Bloom = IsUseBloom ? 1 : 0;
            output.LightShaft = IsUseLightShaft ? 1 : 0;
            output.ScreenMode = SelectScreenMode.ID;
            output.AntiAlias = SelectAntialiasMode.ID;
            output.Shadow = SelectShadowMode.ID;
            output.Language = SelectLanguageMode.ID;
            output.VoiceLanguage = SelectVoiceLanguageMode.ID;
            output.Resolution = SelectResolution.ID;
            var path = GetSavePath();
            var outputData = JsonSerializer.Serialize(output);
            System.IO.File.WriteAllText(path, outputData);
        }
        public void Load()
        {
            var path = GetSavePath();
            // A missing file is first written from the current selections, so the read below finds
            // a file unless that write failed.
            if (!System.IO.File.Exists(path))
            {
                this.Save();
            }
            // Any read, parse or indexing error is shown in a message box; properties assigned
            // before the failure keep their new values.
            try
            {
                string str = System.IO.File.ReadAllText(path);
                OutputData input = JsonSerializer.Deserialize<OutputData>(str);

                this.IsUseVsync = input.Vsync;
                this.IsUseAniso = input.Aniso == 0;
                this.IsUseBloom = input.Bloom == 1;
                this.IsUseLightShaft = input.LightShaft == 1;
                // Clamping keeps stored indices inside each list; e.g. Resolution 12 with 6
                // entries becomes 5 and -1 becomes 0, so an edited file or a shorter resolution
                // list cannot index out of range.
                Func<int, int, int, int> clamp = (int val, int min, int max) => { return Math.Min(Math.Max(val, min), max); };
                this.SelectScreenMode = Config.ScreenMode[clamp(input.ScreenMode, 0, Config.ScreenMode.Count - 1)];
                this.SelectAntialiasMode = Config.AntialiasMode[clamp(input.AntiAlias, 0, Config.AntialiasMode.Count - 1)];
                this.SelectShadowMode = Config.ShadowMode[clamp(input.Shadow, 0, Config.ShadowMode.Count - 1)];
                // Language is applied before voice so the stored voice replaces the one the
                // language setter picks.
                this.SelectLanguageMode = Config.LanguageMode[clamp(input.Language, 0, Config.LanguageMode.Count - 1)];
                this.SelectVoiceLanguageMode = Config.VoiceLanguageMode[clamp(input.VoiceLanguage, 0, Config.VoiceLanguageMode.Count - 1)];
                // The index refers to the list built from the current display, so the same saved
                // number can name a different size after the display changes.
                this.SelectResolution = ResolutionList[clamp(input.Resolution, 0, ResolutionList.Count - 1)];
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// The presets change only vsync, anisotropy, bloom, light shafts, antialias and shadow,
        /// leaving screen mode, resolution and language as they are; Low uses entry 0 of both
        /// lists, Middle entry 1 and High entry 2.
        /// </summary>
        public void SetDispPreset_Low()
        {
            this.IsUseVsync = false;
            this.IsUseAniso = false;
            this.IsUseBloom = false;
            this.IsUseLightShaft = false;
            this.SelectAntialiasMode = Config.AntialiasMode[0];
            this.SelectShadowMode = Config.ShadowMode[0];
        }
        public void SetDispPreset_Middle()
        {
            this.IsUseVsync = false;
            this.IsUseAniso = true;
            this.IsUseBloom = true;
            this.IsUseLightShaft = true;
            this.SelectAntialiasMode = Config.AntialiasMode[1];
            this.SelectShadowMode = Config.ShadowMode[1];
        }
        public void SetDispPreset_High()
        {
            this.IsUseVsync = true;
            this.IsUseAniso = true;
            this.IsUseBloom = true;
            this.IsUseLightShaft = true;
            this.SelectAntialiasMode = Config.AntialiasMode[2];
            this.SelectShadowMode = Config.ShadowMode[2];

        }

        private bool _IsEnableResolution = false;
        public bool IsEnableResolution
        {
            get
            {
                return _IsEnableResolution;
            }
            set
            {
                _IsEnableResolution = value;
                OnPropertyChanged();
            }
        }
        private ConfigModel _SelectResolution;
        /// <summary>
        /// Save writes this item's ID, which is its position in ResolutionList.
        /// </summary>
        public ConfigModel SelectResolution
        {
            get
            {
                return _SelectResolution;
            }
            set
            {
                _SelectResolution = value;
                OnPropertyChanged();
            }
        }
    }
}
