// Stand-in for the commercial Xceed.SmartUI library, written from the program's callers
// (FormMain and its designer code). The menu bar hosts a MenuStrip; items are ToolStripMenuItems,
// so shortcut keys are shown and handled by WinForms while the form is active.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.SmartUI.Controls.MenuBar
{
	public class SmartMenuBar : Control, ISupportInitialize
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
