/*
 * Tests how ConfigViewModel handles display presets, resetting to defaults, saving to disk and
 * switching language. Each test builds the view model without running its constructor and gives it
 * three resolutions, then sets values through properties and methods and checks the selections.
 * Assertions on option lists use reference identity against the static Config lists, so the view
 * model must select the shared entries and not copies. Choosing a language changes labels on those
 * static entries, and Save writes a file beside the assembly.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using ValleyLauncher.Properties;
using ValleyLauncher.Src.Model;
using Xunit;

namespace ValleyLauncher.Tests
{
    public class ConfigViewModelTests
    {
        // The constructor needs a signed-in Steam client and a DXGI adapter, so the tests begin
        // behind it with the resolution list it would have built.
        static ConfigViewModel CreateViewModel()
        {
            // GetUninitializedObject skips the constructor and field initializers, so every field
            // starts at its default and only ResolutionList is filled in below.
            var viewModel = (ConfigViewModel)RuntimeHelpers.GetUninitializedObject(typeof(ConfigViewModel));
            // Three entries with IDs 0 to 2, so the last-resolution default picks index 2 and Save
            // can record ID 1 for the middle entry. Name is a delegate that returns the label.
            viewModel.ResolutionList = new List<ConfigModel>
            {
                new ConfigModel { ID = 0, Name = () => "1280x720" },
                new ConfigModel { ID = 1, Name = () => "1600x900" },
                new ConfigModel { ID = 2, Name = () => "1920x1080" },
            };
            return viewModel;
        }

        [Fact]
        public void PresetsSetFlagsAndLevels()
        {
            var viewModel = CreateViewModel();

            // Low turns off all four flags and picks entry 0 of each mode list. Middle turns on
            // all but Vsync and picks entry 1. High turns on all four and picks entry 2.
            viewModel.SetDispPreset_Low();
            Assert.Equal((false, false, false, false), (viewModel.IsUseVsync, viewModel.IsUseAniso, viewModel.IsUseBloom, viewModel.IsUseLightShaft));
            Assert.Same(Config.AntialiasMode[0], viewModel.SelectAntialiasMode);
            Assert.Same(Config.ShadowMode[0], viewModel.SelectShadowMode);

            viewModel.SetDispPreset_Middle();
            Assert.Equal((false, true, true, true), (viewModel.IsUseVsync, viewModel.IsUseAniso, viewModel.IsUseBloom, viewModel.IsUseLightShaft));
            Assert.Same(Config.AntialiasMode[1], viewModel.SelectAntialiasMode);
            Assert.Same(Config.ShadowMode[1], viewModel.SelectShadowMode);

            viewModel.SetDispPreset_High();
            Assert.Equal((true, true, true, true), (viewModel.IsUseVsync, viewModel.IsUseAniso, viewModel.IsUseBloom, viewModel.IsUseLightShaft));
            Assert.Same(Config.AntialiasMode[2], viewModel.SelectAntialiasMode);
            Assert.Same(Config.ShadowMode[2], viewModel.SelectShadowMode);
        }

        [Fact]
        public void ResetToDefaultTurnsEverythingOnAndPicksLastResolution()
        {
            var viewModel = CreateViewModel();
            // The Low preset and screen mode 2 are set first so the assertions show the reset
            // overwrote changed values.
            viewModel.SetDispPreset_Low();
            viewModel.SelectScreenMode = Config.ScreenMode[2];

            viewModel.ResetToDefault();

            Assert.True(viewModel.IsUseVsync && viewModel.IsUseAniso && viewModel.IsUseBloom && viewModel.IsUseLightShaft && viewModel.IsUseRubi);
            Assert.Same(Config.AntialiasMode[1], viewModel.SelectAntialiasMode);
            Assert.Same(Config.ShadowMode[1], viewModel.SelectShadowMode);
            Assert.Same(Config.ScreenMode[0], viewModel.SelectScreenMode);
            Assert.Same(viewModel.ResolutionList[2], viewModel.SelectResolution);
        }

        [Fact]
        public void SaveWritesTheMappedValuesAsJson()
        {
            var viewModel = CreateViewModel();
            // Resetting first gives every setting a value before a few are overridden below.
            viewModel.ResetToDefault();
            viewModel.IsUseVsync = false;
            viewModel.IsUseBloom = false;
            viewModel.SelectScreenMode = Config.ScreenMode[2];
            viewModel.SelectAntialiasMode = Config.AntialiasMode[2];
            viewModel.SelectShadowMode = Config.ShadowMode[0];
            viewModel.SelectResolution = viewModel.ResolutionList[1];
            viewModel.SelectVoiceLanguageMode = Config.VoiceLanguageMode[3];
            // With the ConfigModel.Null selection, the saved language is 0, as the assertion
            // further down expects.
            viewModel.SelectLanguageMode = ConfigModel.Null;

            viewModel.Save();

            var directory = Path.GetDirectoryName(typeof(ConfigViewModel).Assembly.Location);
            // The path uses a backslash before the file name, so the test reads back the file Save
            // wrote only where that separator works.
            var saved = JsonSerializer.Deserialize<OutputData>(File.ReadAllText(Path.Combine(directory, "Config") + @"\SystemConfig.cfg"));
            Assert.False(saved.Vsync);
            Assert.Equal(0, saved.Aniso);
            Assert.Equal(0, saved.Bloom);
            // LightShaft keeps its reset value of on and is saved as the number 1, while Vsync is
            // saved as a boolean.
            Assert.Equal(1, saved.LightShaft);
            // Selected mode entries are saved as numbers equal to their index in the Config lists,
            // for example ScreenMode[2] gives 2.
            Assert.Equal(2, saved.ScreenMode);
            Assert.Equal(2, saved.AntiAlias);
            Assert.Equal(0, saved.Shadow);
            Assert.Equal(1, saved.Resolution);
            Assert.Equal(0, saved.Language);
            Assert.Equal(3, saved.VoiceLanguage);
        }

        [Fact]
        public void ChoosingALanguageRelabelsAndPicksItsVoice()
        {
            var viewModel = CreateViewModel();
            viewModel.ResetToDefault();

            // Entries follow the enum: 0 Japanese, 1 English, 7 Korean.
            viewModel.SelectLanguageMode = Config.LanguageMode[0];
            // Changing the language relabels the shared static Config entries, which ToString
            // shows.
            Assert.Equal("ウィンドウ", Config.ScreenMode[0].ToString());
            Assert.Same(Config.VoiceLanguageMode[0], viewModel.SelectVoiceLanguageMode);

            viewModel.SelectLanguageMode = Config.LanguageMode[1];
            Assert.Equal("Window", Config.ScreenMode[0].ToString());
            Assert.Same(Config.VoiceLanguageMode[1], viewModel.SelectVoiceLanguageMode);

            viewModel.SelectLanguageMode = Config.LanguageMode[7];
            Assert.Equal("창 모드", Config.ScreenMode[0].ToString());
            // Korean selects voice entry 0, as Japanese does, while English selects entry 1.
            Assert.Same(Config.VoiceLanguageMode[0], viewModel.SelectVoiceLanguageMode);
        }
    }
}
