/*
 * Gives a Windows Forms date picker a visible, settable background colour: setting the colour
 * forces a repaint, and one window message is answered by filling the whole client area with that
 * colour instead of reaching the base control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MineRia {
	public class BLDateTimePicker : System.Windows.Forms.DateTimePicker {
		public BLDateTimePicker() {
		}

		public BLDateTimePicker(System.ComponentModel.IContainer container) {
			container.Add(this);
		}
		
		[System.ComponentModel.Browsable(true)]
		public override Color BackColor {
			get {
				return base.BackColor;
			}

			set {
				base.BackColor = value;
				// Without the invalidation, the new colour would only appear after some other
				// repaint.
				this.Invalidate();
			}
		}

		protected override void WndProc(ref Message m) {
			if (m.Msg == 0x0014) {
				// For message 0x0014, WParam is taken as a device context handle to draw on, and
				// the message never reaches base.WndProc.
				Graphics g = Graphics.FromHdc(m.WParam);
				using (SolidBrush brush = new SolidBrush(base.BackColor)) {
					g.FillRectangle(brush, this.ClientRectangle);
				}
				g.Dispose();
			} else {
				base.WndProc(ref m);
			}
		}
	}
}
