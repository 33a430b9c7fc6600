// Stand-in for meldaren.Resources, which can't be had here: reads the resources of a type, culture
// fallback included, and sets the localized texts and tooltips on its controls.
using System;
using System.Windows.Forms;

namespace meldaren.Resources {
	public class ResourceManager : System.Resources.ResourceManager {
		public ResourceManager(Type type) : base(type) {
		}

		public void SetPropertiesFromResources(Control.ControlCollection controls, ToolTipLibrary.BallonToolTip toolTip) {
			foreach(Control control in controls) {
				string text = GetString(control.Name + ".Text");
				if(text != null) {
					control.Text = text;
				}
				string tip = GetString(control.Name + ".ToolTip");
				if(tip != null) {
					toolTip.SetToolTip(control, tip);
				}
				SetPropertiesFromResources(control.Controls, toolTip);
			}
		}
	}
}
