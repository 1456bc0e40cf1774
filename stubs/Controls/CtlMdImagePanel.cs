// Stands in for the outside control jp.co.alritor.control.MdImgPanel.CtlMdImagePanel (the receipt
// image viewer, a separate assembly not in this repo), written from its only caller, 001 CtlExpenditure
// (.2, .3, .5): ImageClear(), Image (set to the receipt Bitmap), ImageZoomMin, ImageZoomMax and Zoom,
// all zooms in percent (100 = actual size), and Width through Control.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace jp.co.alritor.control.MdImgPanel
{
    /// <summary>
    /// Shows an image scaled by Zoom percent inside a scrolling panel. Zoom is kept between
    /// ImageZoomMin and ImageZoomMax. Ctrl + mouse wheel zooms; the wheel alone scrolls.
    /// The image stays owned by the caller: the panel neither copies nor disposes it.
    /// </summary>
    public class CtlMdImagePanel : Panel
    {
        private const double WheelStep = 1.25;

        private Image image;
        private double zoom = 100d;
        private double zoomMin = 1d;
        private double zoomMax = 1000d;

        public CtlMdImagePanel()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.Selectable, true);
            TabStop = false;
        }

        /// <summary>The image shown; null shows nothing. The zoom is kept as it is.</summary>
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                AutoScrollPosition = Point.Empty;
                UpdateScrollSize();
                Invalidate();
            }
        }

        /// <summary>Removes the image from the panel.</summary>
        public void ImageClear()
        {
            Image = null;
        }

        /// <summary>The smallest zoom in percent. A larger value raises Zoom to it.</summary>
        public double ImageZoomMin
        {
            get { return zoomMin; }
            set
            {
                zoomMin = value;
                if (zoomMax < zoomMin) zoomMax = zoomMin;
                Zoom = zoom;
            }
        }

        /// <summary>The largest zoom in percent. A smaller value lowers Zoom to it.</summary>
        public double ImageZoomMax
        {
            get { return zoomMax; }
            set
            {
                zoomMax = value;
                if (zoomMin > zoomMax) zoomMin = zoomMax;
                Zoom = zoom;
            }
        }

        /// <summary>The zoom in percent, kept between ImageZoomMin and ImageZoomMax.</summary>
        public double Zoom
        {
            get { return zoom; }
            set
            {
                double z = Math.Max(zoomMin, Math.Min(zoomMax, value));
                if (z <= 0d || double.IsNaN(z)) return;

                // Keep the point at the top left of the view where it is in the image.
                Point pos = AutoScrollPosition;
                double ratio = z / zoom;
                zoom = z;
                UpdateScrollSize();
                AutoScrollPosition = new Point((int)(-pos.X * ratio), (int)(-pos.Y * ratio));
                Invalidate();
            }
        }

        /// <summary>
        /// The drawn size of the image. A width that fits the control's outer Width (as the caller's
        /// fit-width zoom does) but not the room inside the border and the vertical scroll bar is
        /// narrowed to that room, so the fit-width view has no horizontal scroll bar.
        /// </summary>
        private Size ScaledSize()
        {
            if (image == null) return Size.Empty;
            double w = image.Width * zoom / 100d;
            double h = image.Height * zoom / 100d;
            int border = BorderStyle == BorderStyle.FixedSingle ? SystemInformation.BorderSize.Width : 0;
            int room = Width - 2 * border;
            if (h > Height - 2 * border) room -= SystemInformation.VerticalScrollBarWidth;
            if (w > room && w <= Width && room > 0)
            {
                h = h * room / w;
                w = room;
            }
            return new Size((int)Math.Round(w), (int)Math.Round(h));
        }

        private void UpdateScrollSize()
        {
            AutoScrollMinSize = ScaledSize();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image == null) return;
            Size s = ScaledSize();
            Point pos = AutoScrollPosition;
            e.Graphics.InterpolationMode = zoom < 100d ? InterpolationMode.HighQualityBicubic : InterpolationMode.Bilinear;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            try
            {
                e.Graphics.DrawImage(image, new Rectangle(pos.X, pos.Y, s.Width, s.Height));
            }
            catch (ArgumentException)
            {
                // The caller disposed the image while it was still set; nothing is drawn.
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollSize();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The wheel goes to the focused control, so a click on the panel gives it the focus.
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) == Keys.Control && image != null)
            {
                Zoom = e.Delta > 0 ? zoom * WheelStep : zoom / WheelStep;
                HandledMouseEventArgs h = e as HandledMouseEventArgs;
                if (h != null) h.Handled = true;
                return;
            }
            base.OnMouseWheel(e);
        }
    }
}
