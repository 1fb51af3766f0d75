// Stand-in for the commercial Xceed.SmartUI library, written from the program's callers
// (FormMain and its designer code). It is not the vendor's code: it implements only what the
// program uses, on top of the WinForms ToolStrip classes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.SmartUI
{
	/// <summary>Holds the licence key; nothing checks it.</summary>
	public static class Licenser
	{
		public static string LicenseKey { get; set; }
	}

	public delegate void SmartItemClickEventHandler(object sender, SmartItemClickEventArgs e);

	public class SmartItemClickEventArgs : EventArgs
	{
		public SmartItemClickEventArgs(SmartItem item) { Item = item; }

		public SmartItem Item { get; private set; }
	}

	/// <summary>
	/// Base of menu items and status panels. A subclass hands over the ToolStripItem that shows it;
	/// Text and Enabled are kept in it, and Items go into its drop-down when it has one.
	/// </summary>
	public class SmartItem : Component
	{
		private string m_strText = string.Empty;
		private bool m_bEnabled = true;
		private readonly SmartItemCollection m_items;
		internal readonly ToolStripItem m_ui;

		public SmartItem() : this(null) { }

		internal SmartItem(ToolStripItem ui)
		{
			m_ui = ui;
			ToolStripDropDownItem dropDown = ui as ToolStripDropDownItem;
			m_items = new SmartItemCollection(dropDown == null ? null : dropDown.DropDownItems);
		}

		public virtual string Text
		{
			get { return m_strText; }
			set
			{
				m_strText = value ?? string.Empty;
				if (m_ui != null)
					m_ui.Text = m_strText;
			}
		}

		public bool Enabled
		{
			get { return m_bEnabled; }
			set
			{
				m_bEnabled = value;
				if (m_ui != null)
					m_ui.Enabled = value;
			}
		}

		public SmartItemCollection Items { get { return m_items; } }
	}

	/// <summary>Child items; each one added is also put into the ToolStrip collection that shows it.</summary>
	public class SmartItemCollection : IEnumerable
	{
		private readonly List<SmartItem> m_list = new List<SmartItem>();
		private readonly ToolStripItemCollection m_target;

		internal SmartItemCollection(ToolStripItemCollection target) { m_target = target; }

		public int Count { get { return m_list.Count; } }

		public SmartItem this[int index] { get { return m_list[index]; } }

		public void Add(SmartItem item)
		{
			if (item == null)
				throw new ArgumentNullException("item");
			m_list.Add(item);
			if (m_target != null && item.m_ui != null)
				m_target.Add(item.m_ui);
		}

		public void AddRange(SmartItem[] items)
		{
			foreach (SmartItem item in items)
				Add(item);
		}

		public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
	}
}
