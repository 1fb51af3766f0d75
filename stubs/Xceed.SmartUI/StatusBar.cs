// Stand-in for the commercial Xceed.SmartUI library, written from the program's callers
// (FormMain and its designer code). The status bar hosts a StatusStrip; each panel is a
// ToolStripStatusLabel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Xceed.SmartUI.Controls.StatusBar
{
	public class SmartStatusBar : Control, ISupportInitialize
	{
		private readonly StatusStrip m_strip;
		private readonly SmartItemCollection m_items;

		public SmartStatusBar()
		{
			m_strip = new StatusStrip();
			m_strip.Dock = DockStyle.Fill;
			m_strip.SizingGrip = false;
			m_items = new SmartItemCollection(m_strip.Items);
			Controls.Add(m_strip);
			Dock = DockStyle.Bottom;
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

	public class Panel : SmartItem
	{
		public Panel() : this(string.Empty) { }

		public Panel(string text) : base(new ToolStripStatusLabel())
		{
			ToolStripStatusLabel label = (ToolStripStatusLabel)m_ui;
			label.TextAlign = ContentAlignment.MiddleLeft;
			label.BorderSides = ToolStripStatusLabelBorderSides.All;
			label.BorderStyle = Border3DStyle.SunkenOuter;
			Text = text;
		}

		/// <summary>Width in pixels; until it is set the panel sizes itself to its text.</summary>
		public int Width
		{
			get { return m_ui.Width; }
			set
			{
				m_ui.AutoSize = false;
				m_ui.Width = value;
			}
		}

		/// <summary>Repaints the status bar now, e.g. before the UI thread blocks.</summary>
		public void Refresh()
		{
			ToolStrip owner = m_ui.Owner;
			if (owner != null && owner.IsHandleCreated)
			{
				owner.Invalidate();
				owner.Update();
			}
		}
	}
}
