// Stands in for the outside control System.Windows.Forms.ImageButton (an image button that is not
// part of this repo), written from its callers: 002 CtlHeader(.Designer), FrmMain, CtlTelTempo(.Designer),
// CtlBudgeting(.Designer) and FrmItem. They create it in designers with BeginInit/EndInit through
// ISupportInitialize, set NormalImage/DownImage/HoverImage (always null) and DialogResult, change Enabled,
// listen to Click and call PerformClick. Only those members are added to what PictureBox already has.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;

namespace System.Windows.Forms
{
    /// <summary>
    /// A picture box that acts as a button: it shows NormalImage, and DownImage while the left button
    /// is held down. A disabled button shows a greyed copy of NormalImage.
    /// </summary>
    public class ImageButton : PictureBox
    {
        private Image normalImage;
        private Image downImage;
        private Image disabledImage;
        private bool down;
        private DialogResult dialogResult = DialogResult.None;

        /// <summary>The image shown when the mouse is neither over nor pressing the button.</summary>
        [DefaultValue(null)]
        public Image NormalImage
        {
            get { return normalImage; }
            set
            {
                normalImage = value;
                if (disabledImage != null)
                {
                    disabledImage.Dispose();
                    disabledImage = null;
                }
                UpdateImage();
            }
        }

        /// <summary>Every designer sets it to null: no image of its own while the mouse is over the button.</summary>
        [DefaultValue(null)]
        public Image HoverImage { get; set; }

        /// <summary>The image shown while the left mouse button is down on the button; null shows the normal image.</summary>
        [DefaultValue(null)]
        public Image DownImage
        {
            get { return downImage; }
            set { downImage = value; UpdateImage(); }
        }

        /// <summary>The value given to the parent form's DialogResult when the button is clicked.</summary>
        [DefaultValue(DialogResult.None)]
        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        /// <summary>Raises Click as a mouse click would, when the button is enabled.</summary>
        public void PerformClick()
        {
            if (Enabled)
            {
                OnClick(EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (dialogResult != DialogResult.None)
            {
                Form form = FindForm();
                if (form != null)
                {
                    form.DialogResult = dialogResult;
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            down = false;
            UpdateImage();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                down = true;
                UpdateImage();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                down = false;
                UpdateImage();
            }
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!Enabled)
            {
                down = false;
            }
            UpdateImage();
            base.OnEnabledChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && disabledImage != null)
            {
                disabledImage.Dispose();
                disabledImage = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>Puts the image for the current state into PictureBox.Image.</summary>
        private void UpdateImage()
        {
            Image shown;
            if (!Enabled)
            {
                shown = GetDisabledImage();
            }
            else if (down && downImage != null)
            {
                shown = downImage;
            }
            else
            {
                shown = normalImage;
            }
            if (!object.ReferenceEquals(Image, shown))
            {
                Image = shown;
            }
        }

        /// <summary>A grey, half transparent copy of NormalImage, made once per NormalImage.</summary>
        private Image GetDisabledImage()
        {
            if (normalImage == null)
            {
                return null;
            }
            if (disabledImage == null)
            {
                Bitmap bmp = new Bitmap(normalImage.Width, normalImage.Height, PixelFormat.Format32bppArgb);
                ColorMatrix cm = new ColorMatrix(new float[][] {
                    new float[] { 0.3f, 0.3f, 0.3f, 0f, 0f },
                    new float[] { 0.59f, 0.59f, 0.59f, 0f, 0f },
                    new float[] { 0.11f, 0.11f, 0.11f, 0f, 0f },
                    new float[] { 0f, 0f, 0f, 0.5f, 0f },
                    new float[] { 0.1f, 0.1f, 0.1f, 0f, 1f } });
                using (ImageAttributes ia = new ImageAttributes())
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    ia.SetColorMatrix(cm);
                    g.DrawImage(normalImage, new Rectangle(0, 0, bmp.Width, bmp.Height),
                        0, 0, normalImage.Width, normalImage.Height, GraphicsUnit.Pixel, ia);
                }
                disabledImage = bmp;
            }
            return disabledImage;
        }
    }
}
