using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PritaRel.Class
{
    public class DoubleBufferedTabControl : TabControl
    {
        private Bitmap buffer;
        private IContainer components = null;
        public DoubleBufferedTabControl()
        {
            this.SetStyle(ControlStyles.UserPaint |ControlStyles.AllPaintingInWmPaint|ControlStyles.DoubleBuffer  , true); 
        }

        /// <summary>
        /// UserPaint is switched off only for this call, so the control's own drawing is what
        /// DrawToBitmap captures. It is switched back on at the end so the next paint comes here
        /// again.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            this.SetStyle(ControlStyles.UserPaint, false);
            base.OnPaint(pevent);

            // buffer stays null until the first resize, so nothing is copied before then.
            if (buffer != null)
            {
                Rectangle cr = pevent.ClipRectangle;
                using (Graphics g = Graphics.FromImage(buffer))
                    g.Clear(SystemColors.Control);

                // Drawn from the top down to the clip's bottom edge, so a lower clip is covered.
                if (cr.Width > 0 && cr.Height > 0)
                    this.DrawToBitmap(buffer, new Rectangle(0, 0, this.Width, cr.Bottom));
                pevent.Graphics.DrawImageUnscaled(buffer, 0, 0);
            }
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Reallocated at every resize so the buffer always matches the control's current size.
            // The old one is released, and a zero size leaves none until the next resize.
            if (buffer != null)
                buffer.Dispose();
            buffer = this.Width > 0 && this.Height > 0 ? new Bitmap(this.Width, this.Height) : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
