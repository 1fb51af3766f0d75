// Stand-in for the commercial Xceed.SmartUI library, written from the program's callers
// (FormMain and its designer code). The menu bar hosts a MenuStrip; items are ToolStripMenuItems,
// which show their shortcut keys. The bar itself handles those keys for its form, since WinForms
// on Mono only knows the shortcuts of drop-down items that have been shown once.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.SmartUI.Controls.MenuBar
{
	public class SmartMenuBar : Control, ISupportInitialize, IMessageFilter
	{
		private readonly MenuStrip m_strip;
		private readonly SmartItemCollection m_items;

		public SmartMenuBar()
		{
			m_strip = new MenuStrip();
			m_strip.Dock = DockStyle.Fill;
			m_items = new SmartItemCollection(m_strip.Items);
			Controls.Add(m_strip);
			Dock = DockStyle.Top;
			Height = m_strip.PreferredSize.Height;
		}

		public SmartItemCollection Items { get { return m_items; } }

		public void BeginInit() { m_strip.SuspendLayout(); }

		public void EndInit()
		{
			m_strip.ResumeLayout(true);
			Height = m_strip.PreferredSize.Height;
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Application.AddMessageFilter(this);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			Application.RemoveMessageFilter(this);
			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// A key pressed in this bar's form clicks the enabled item whose shortcut it is.
		/// </summary>
		public bool PreFilterMessage(ref Message m)
		{
			const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
			if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
				return false;
			// A key whose window belongs to no form (a combo's closed drop-down list) goes to the
			// active form, or else to the form opened last.
			Control target = Control.FromHandle(m.HWnd);
			Form form = target == null ? Form.ActiveForm : target.FindForm();
			if (form == null && Application.OpenForms.Count > 0)
				form = Application.OpenForms[Application.OpenForms.Count - 1];
			if (form != FindForm())
				return false;
			MenuItem item = find(m_items, (Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys);
			if (item == null)
				return false;
			item.DoClick();
			return true;
		}

		private static MenuItem find(SmartItemCollection items, Keys keys)
		{
			foreach (SmartItem smartItem in items)
			{
				MenuItem item = smartItem as MenuItem;
				if (item == null || !item.Enabled)
					continue;
				if (item.Shortcut == keys)
					return item;
				MenuItem child = find(item.Items, keys);
				if (child != null)
					return child;
			}
			return null;
		}
	}

	public class MenuItem : SmartItem
	{
		private Keys m_shortcut = Keys.None;

		public MenuItem() : this(string.Empty) { }

		public MenuItem(string text) : base(new ToolStripMenuItem())
		{
			Text = text;
			// A user click or the shortcut reaches here only for an enabled item.
			m_ui.Click += delegate { if (Enabled) DoClick(); };
		}

		public Keys Shortcut
		{
			get { return m_shortcut; }
			set
			{
				m_shortcut = value;
				((ToolStripMenuItem)m_ui).ShortcutKeys = value;
			}
		}

		public event SmartItemClickEventHandler Click;

		/// <summary>
		/// Raises Click as a user click would. It does so even when the item is disabled: the
		/// program's handlers test Enabled themselves (menuItemSubFlip_Click).
		/// </summary>
		public void DoClick()
		{
			OnBeforeClick();
			SmartItemClickEventHandler handler = Click;
			if (handler != null)
				handler(this, new SmartItemClickEventArgs(this));
		}

		internal virtual void OnBeforeClick() { }
	}

	/// <summary>A menu item with a check mark. A click flips Checked before Click is raised.</summary>
	public class CheckMenuItem : MenuItem
	{
		public CheckMenuItem() : this(string.Empty) { }

		public CheckMenuItem(string text) : base(text) { }

		public bool Checked
		{
			get { return ((ToolStripMenuItem)m_ui).Checked; }
			set { ((ToolStripMenuItem)m_ui).Checked = value; }
		}

		internal override void OnBeforeClick() { Checked = !Checked; }
	}
}
