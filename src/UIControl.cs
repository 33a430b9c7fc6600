/*
 * A Windows Forms user control serving as a plugin's settings panel, holding one hot-key text box.
 * The constructor builds the designer controls and then applies resources from a custom manager to
 * them and the tool tip. The Config property saves the hot key by writing it into an XML Plugin
 * element, and restores it by reading that element back.
 */
using System;
using System.Windows.Forms;

namespace NullRenderUI {
	/// <summary>
	/// UIControl の概要の説明です。
	/// </summary>
	public class UIControl : System.Windows.Forms.UserControl, DXCTPlugin.IUIControl {
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.TextBox textBoxHotKey;
		private System.Windows.Forms.Label labelHotKey;
		private ToolTipLibrary.BallonToolTip ballonToolTip;
		/// <summary> 必要なデザイナ変数です。</summary>
		private System.ComponentModel.IContainer components;

		public UIControl() {
			// この呼び出しは Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();

			//Resource を反映
			meldaren.Resources.ResourceManager res = new meldaren.Resources.ResourceManager(typeof(UIControl));
			// Runs after InitializeComponent because it works on the child controls that call
			// creates.
			res.SetPropertiesFromResources(this.Controls, this.ballonToolTip);
		}

		/// <summary> 使用されているリソースに後処理を実行します。</summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//Plugin用の設定のセーブロード
		public string Config {
			get {
				return GetXmlConfig();
			}
			set {
				LoadXml(value);
			}
		}

		protected void LoadXml(string xml) {
			// Any exception from parsing is swallowed, so malformed XML leaves the hot key text as
			// it was.
			try {
				System.Xml.XmlDocument xml_doc = new System.Xml.XmlDocument();
				// With no resolver, no external DTDs or entities are fetched while parsing.
				xml_doc.XmlResolver = null;
				xml_doc.LoadXml(xml);
				System.Xml.XmlElement root = xml_doc.DocumentElement;
				if(root == null) {
					return;
				}

				// A missing HotKey attribute gives an empty string, which clears the text box.
				this.textBoxHotKey.Text	= root.GetAttribute("HotKey");
			}
			catch {
			}
		}

		protected string GetXmlConfig() {
			System.Xml.XmlDocument xml_doc = new System.Xml.XmlDocument();
			System.Xml.XmlElement plugin_elm = xml_doc.CreateElement("Plugin");
			plugin_elm.SetAttribute("Type", "NullRender");

			plugin_elm.SetAttribute("HotKey", this.textBoxHotKey.Text);

			xml_doc.AppendChild(plugin_elm);
			// For hot key text "Ctrl+N" this returns <Plugin Type="NullRender" HotKey="Ctrl+N" />.
			return xml_doc.InnerXml;
		}
		#region Windows フォーム デザイナ で生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UIControl));
			this.labelTitle = new System.Windows.Forms.Label();
			this.textBoxHotKey = new System.Windows.Forms.TextBox();
			this.labelHotKey = new System.Windows.Forms.Label();
			this.ballonToolTip = new ToolTipLibrary.BallonToolTip(this.components);
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.AccessibleDescription = resources.GetString("labelTitle.AccessibleDescription");
			this.labelTitle.AccessibleName = resources.GetString("labelTitle.AccessibleName");
			this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTitle.Anchor")));
			this.labelTitle.AutoSize = ((bool)(resources.GetObject("labelTitle.AutoSize")));
			this.labelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTitle.Dock")));
			this.labelTitle.Enabled = ((bool)(resources.GetObject("labelTitle.Enabled")));
			this.labelTitle.Font = ((System.Drawing.Font)(resources.GetObject("labelTitle.Font")));
			this.labelTitle.Image = ((System.Drawing.Image)(resources.GetObject("labelTitle.Image")));
			this.labelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitle.ImageAlign")));
			this.labelTitle.ImageIndex = ((int)(resources.GetObject("labelTitle.ImageIndex")));
			this.labelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTitle.ImeMode")));
			this.labelTitle.Location = ((System.Drawing.Point)(resources.GetObject("labelTitle.Location")));
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTitle.RightToLeft")));
			this.labelTitle.Size = ((System.Drawing.Size)(resources.GetObject("labelTitle.Size")));
			this.labelTitle.TabIndex = ((int)(resources.GetObject("labelTitle.TabIndex")));
			this.labelTitle.Text = resources.GetString("labelTitle.Text");
			this.labelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitle.TextAlign")));
			this.labelTitle.Visible = ((bool)(resources.GetObject("labelTitle.Visible")));
			// 
			// textBoxHotKey
			// 
			this.textBoxHotKey.AccessibleDescription = resources.GetString("textBoxHotKey.AccessibleDescription");
			this.textBoxHotKey.AccessibleName = resources.GetString("textBoxHotKey.AccessibleName");
			this.textBoxHotKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxHotKey.Anchor")));
			this.textBoxHotKey.AutoSize = ((bool)(resources.GetObject("textBoxHotKey.AutoSize")));
			this.textBoxHotKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxHotKey.BackgroundImage")));
			this.textBoxHotKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxHotKey.Dock")));
			this.textBoxHotKey.Enabled = ((bool)(resources.GetObject("textBoxHotKey.Enabled")));
			this.textBoxHotKey.Font = ((System.Drawing.Font)(resources.GetObject("textBoxHotKey.Font")));
			this.textBoxHotKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxHotKey.ImeMode")));
			this.textBoxHotKey.Location = ((System.Drawing.Point)(resources.GetObject("textBoxHotKey.Location")));
			this.textBoxHotKey.MaxLength = ((int)(resources.GetObject("textBoxHotKey.MaxLength")));
			this.textBoxHotKey.Multiline = ((bool)(resources.GetObject("textBoxHotKey.Multiline")));
			this.textBoxHotKey.Name = "textBoxHotKey";
			this.textBoxHotKey.PasswordChar = ((char)(resources.GetObject("textBoxHotKey.PasswordChar")));
			this.textBoxHotKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxHotKey.RightToLeft")));
			this.textBoxHotKey.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxHotKey.ScrollBars")));
			this.textBoxHotKey.Size = ((System.Drawing.Size)(resources.GetObject("textBoxHotKey.Size")));
			this.textBoxHotKey.TabIndex = ((int)(resources.GetObject("textBoxHotKey.TabIndex")));
			this.textBoxHotKey.Text = resources.GetString("textBoxHotKey.Text");
			this.textBoxHotKey.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxHotKey.TextAlign")));
			this.textBoxHotKey.Visible = ((bool)(resources.GetObject("textBoxHotKey.Visible")));
			this.textBoxHotKey.WordWrap = ((bool)(resources.GetObject("textBoxHotKey.WordWrap")));
			// 
			// labelHotKey
			// 
			this.labelHotKey.AccessibleDescription = resources.GetString("labelHotKey.AccessibleDescription");
			this.labelHotKey.AccessibleName = resources.GetString("labelHotKey.AccessibleName");
			this.labelHotKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelHotKey.Anchor")));
			this.labelHotKey.AutoSize = ((bool)(resources.GetObject("labelHotKey.AutoSize")));
			this.labelHotKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelHotKey.Dock")));
			this.labelHotKey.Enabled = ((bool)(resources.GetObject("labelHotKey.Enabled")));
			this.labelHotKey.Font = ((System.Drawing.Font)(resources.GetObject("labelHotKey.Font")));
			this.labelHotKey.Image = ((System.Drawing.Image)(resources.GetObject("labelHotKey.Image")));
			this.labelHotKey.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHotKey.ImageAlign")));
			this.labelHotKey.ImageIndex = ((int)(resources.GetObject("labelHotKey.ImageIndex")));
			this.labelHotKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelHotKey.ImeMode")));
			this.labelHotKey.Location = ((System.Drawing.Point)(resources.GetObject("labelHotKey.Location")));
			this.labelHotKey.Name = "labelHotKey";
			this.labelHotKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelHotKey.RightToLeft")));
			this.labelHotKey.Size = ((System.Drawing.Size)(resources.GetObject("labelHotKey.Size")));
			this.labelHotKey.TabIndex = ((int)(resources.GetObject("labelHotKey.TabIndex")));
			this.labelHotKey.Text = resources.GetString("labelHotKey.Text");
			this.labelHotKey.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHotKey.TextAlign")));
			this.labelHotKey.Visible = ((bool)(resources.GetObject("labelHotKey.Visible")));
			// 
			// UIControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.textBoxHotKey);
			this.Controls.Add(this.labelHotKey);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "UIControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);
		}
		#endregion
	}
}
