/*
 * Supplies fixed metadata describing the plugin to the host. It creates a new UIControl for each
 * CreateUIControl call.
 */
using System.Drawing;
using System.Windows.Forms;

//
// このサンプルは、この IUIPlugIn の実装上、何等の制限を持つものでは
// ありません。
//
// プラグインを提供する側は、デザイナで作ったコントロールをインスタンスを
// 生成して返すだけです（これもインタフェースから分かるとおり）。
//
namespace NullRenderUI {
	/// <summary>
	/// UIPlugin の概要の説明です。
	/// </summary>
	public class UIPlugin	: DXCTPlugin.IUIPlugIn {
		public string			Displayname{
			 get { return "Null Render"; }
		}

		public string			Description{
			get { return ""; }
		}

		public string			Category{
			get { return "unknown"; }
		}

		public Icon				Displayicon{
			get { return null; }
		}

		public string			Typename{
			// Matches the Type attribute that UIControl writes into its config XML.
			get { return "NullRender"; }
		}

		public Control			CreateUIControl(){
			return new UIControl();
		}
	}
}
