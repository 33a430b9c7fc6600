// Stand-in for ToolTipLibrary, which can't be had here: a ToolTip shown as a balloon.
using System.ComponentModel;

namespace ToolTipLibrary {
	public class BallonToolTip : System.Windows.Forms.ToolTip {
		public BallonToolTip(IContainer container) : base(container) {
			this.IsBalloon = true;
		}
	}
}
