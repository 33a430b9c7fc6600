// Example host: does the host program's part, and no more. It loads the plug-in through
// DXCTPlugin.IUIPlugIn, shows its settings control with the saved settings given as the first
// argument, and prints the control's Config, as the host would store it, when the window closes.
using System;
using System.Windows.Forms;

static class Program {
	[STAThread]
	static void Main(string[] args) {
		DXCTPlugin.IUIPlugIn plugin = new NullRenderUI.UIPlugin();
		Control control = plugin.CreateUIControl();
		DXCTPlugin.IUIControl settings = (DXCTPlugin.IUIControl)control;
		if(args.Length > 0) {
			settings.Config = args[0];
		}

		Form window = new Form();
		window.Text = plugin.Displayname;
		window.ClientSize = control.Size;
		window.Controls.Add(control);
		window.ShowDialog();
		Console.WriteLine(settings.Config);
	}
}
