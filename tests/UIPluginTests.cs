/*
 * Tests the plug-in only through the host's contract: each CreateUIControl call gives a new
 * control, whose Config is XML that can be saved and loaded back. Each test makes its own control,
 * so no state carries between tests.
 */
using System.Windows.Forms;
using System.Xml;
using DXCTPlugin;
using NullRenderUI;
using Xunit;

public class UIPluginTests {
	/// <summary>
	/// The round-trip and fallback tests compare Config with this exact text, attribute order
	/// included.
	/// </summary>
	const string SavedF9 = "<Plugin Type=\"NullRender\" HotKey=\"F9\" />";

	static IUIControl CreateControl() {
		IUIPlugIn plugin = new UIPlugin();
		return (IUIControl)plugin.CreateUIControl();
	}

	[Fact]
	public void HostGetsANewControlWhoseConfigCarriesThePluginTypename() {
		IUIPlugIn plugin = new UIPlugin();
		Control first = plugin.CreateUIControl();
		Control second = plugin.CreateUIControl();

		Assert.NotSame(first, second);
		XmlDocument saved = new XmlDocument();
		saved.LoadXml(Assert.IsAssignableFrom<IUIControl>(first).Config);
		Assert.Equal(plugin.Typename, saved.DocumentElement.GetAttribute("Type"));
		Assert.IsAssignableFrom<IUIControl>(second);
	}

	[Fact]
	public void SavedConfigLoadsBackUnchanged() {
		IUIControl control = CreateControl();
		control.Config = SavedF9;

		Assert.Equal(SavedF9, control.Config);
	}

	[Fact]
	public void UnreadableConfigKeepsTheHotKeyAndAMissingHotKeyClearsIt() {
		IUIControl control = CreateControl();
		control.Config = SavedF9;

		// Malformed XML, an empty string and null must each leave the earlier F9 setting in place.
		foreach(string unreadable in new string[] { "<Plugin HotKey=\"F2\"", "", null }) {
			control.Config = unreadable;
			Assert.Equal(SavedF9, control.Config);
		}

		// Well-formed but without HotKey, so it is accepted and the key is written back empty.
		control.Config = "<Plugin Type=\"NullRender\" />";
		Assert.Equal("<Plugin Type=\"NullRender\" HotKey=\"\" />", control.Config);
	}
}
