/*
 * Enums with default zero-based values; their ints are the IDs in Config's choice lists.
 */
namespace LauncherConfig
{
	enum ScreenMode
	{
		Window,
		Borderless,
		Full
	};
	enum AntialiasMode
	{
		Off,
		Normal,
		High
	};
	enum ShadowMode
	{
		Off,
		Normal,
		High
	};
	enum LanguageMode
	{
		Japanese,
		English,
		French,
		German,
		Spanish,
		TraditionalChinese,
		SimplifiedChinese,
		Korean
	};
}
