// Stand-in for the host program's plug-in contract (DXCTPlugin), which can't be had here:
// only the members that this plug-in implements.
using System.Drawing;
using System.Windows.Forms;

namespace DXCTPlugin {
	public interface IUIPlugIn {
		string Displayname { get; }
		string Description { get; }
		string Category { get; }
		Icon Displayicon { get; }
		string Typename { get; }
		Control CreateUIControl();
	}

	public interface IUIControl {
		string Config { get; set; }
	}
}
