// Stands in for the outside Pabo.Calendar month calendar control (a separate assembly not in this
// repo), written from its only caller, 002 FrmItem: the MonthCalendar with ActiveMonth, the style
// objects its designer sets (Header, Footer, Month, Weekdays, Weeknumbers), date colouring through
// AddDateInfo/ResetDateInfo and DateItem, ClearSelection, and the events DayClick, DayRender,
// DaySelected and FooterClick (FrmItem reads only DayClick's Date). MinDate and MaxDate are kept but do
// not limit the calendar: FrmItem's designer fixes MaxDate at 2024-10-31, and FrmItem itself refuses
// days after today.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
    /// <summary>One: a click selects the day.</summary>
    public enum mcSelectionMode
    {
        One
    }

    public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);
    public delegate void DayRenderEventHandler(object sender, DayRenderEventArgs e);
    public delegate void DaySelectedEventHandler(object sender, DaySelectedEventArgs e);
    public delegate void ClickEventHandler(object sender, ClickEventArgs e);

    /// <summary>A clicked day. Date is the day as text "yyyy-MM-dd", which DateTime.Parse reads in any culture.</summary>
    public class DayClickEventArgs : EventArgs
    {
        private readonly string date;
        private readonly MouseButtons button;

        public DayClickEventArgs(string date, MouseButtons button)
        {
            this.date = date;
            this.button = button;
        }

        public string Date { get { return date; } }
        public MouseButtons Button { get { return button; } }
    }

    /// <summary>Raised after a day cell is drawn (FrmItem's handler reads nothing from it).</summary>
    public class DayRenderEventArgs : EventArgs
    {
    }

    /// <summary>Raised when a click selects a day (FrmItem's handler reads nothing from it).</summary>
    public class DaySelectedEventArgs : EventArgs
    {
    }

    /// <summary>A click on the footer (FrmItem's handler reads nothing from it).</summary>
    public class ClickEventArgs : EventArgs
    {
    }

    /// <summary>A day with its own background colour, given to MonthCalendar.AddDateInfo.</summary>
    public class DateItem
    {
        public DateTime Date { get; set; }

        public Color BackColor1 { get; set; }
    }

    /// <summary>The month shown. Setting Month or Year redraws the calendar.</summary>
    public class ActiveMonth
    {
        private readonly MonthCalendar owner;
        private int month = DateTime.Today.Month;
        private int year = DateTime.Today.Year;

        internal ActiveMonth(MonthCalendar owner)
        {
            this.owner = owner;
        }

        public int Month
        {
            get { return month; }
            set
            {
                month = value;
                owner.Invalidate();
            }
        }

        public int Year
        {
            get { return year; }
            set
            {
                year = value;
                owner.Invalidate();
            }
        }
    }

    public class HeaderProperties
    {
        public Color BackColor1 { get; set; } = SystemColors.ActiveCaption;
        public Color TextColor { get; set; } = SystemColors.ActiveCaptionText;
        public Font Font { get; set; }
    }

    public class FooterProperties
    {
        public Color BackColor1 { get; set; } = SystemColors.Control;
        public Font Font { get; set; }
    }

    /// <summary>The weekday names row: BackColor1 fills it, BackColor2 draws the line under it.</summary>
    public class WeekdayProperties
    {
        public Color BackColor1 { get; set; } = SystemColors.Window;
        public Color BackColor2 { get; set; } = SystemColors.ControlDark;
        public Color TextColor { get; set; } = SystemColors.WindowText;
        public Font Font { get; set; }
    }

    /// <summary>Week numbers are not drawn; the font is kept for the designer.</summary>
    public class WeeknumberProperties
    {
        public Font Font { get; set; }
    }

    public class MonthColors
    {
        public Color BackColor1 { get; set; } = SystemColors.Window;
    }

    /// <summary>The day grid: Colors.BackColor1 fills it, DateFont draws the day numbers,
    /// BackgroundImage (when set) is stretched behind them. TextFont is kept for the designer.</summary>
    public class MonthProperties
    {
        private readonly MonthColors colors = new MonthColors();

        public MonthColors Colors { get { return colors; } }
        public Image BackgroundImage { get; set; }
        public Font DateFont { get; set; }
        public Font TextFont { get; set; }
    }

    /// <summary>
    /// A one-month calendar: a header with the month and arrows to the previous and next month, the
    /// weekday names, a 6 x 7 day grid and a footer with today's date. A click on a day selects it
    /// (SelectionMode One) and raises DaySelected, then DayClick; a click on the footer raises FooterClick.
    /// </summary>
    public class MonthCalendar : Control
    {
        private const int ArrowWidth = 22;

        private readonly ActiveMonth activeMonth;
        private readonly HeaderProperties header = new HeaderProperties();
        private readonly FooterProperties footer = new FooterProperties();
        private readonly MonthProperties month = new MonthProperties();
        private readonly WeekdayProperties weekdays = new WeekdayProperties();
        private readonly WeeknumberProperties weeknumbers = new WeeknumberProperties();
        private readonly List<DateItem> dateInfo = new List<DateItem>();
        private CultureInfo culture = CultureInfo.CurrentCulture;
        private Color borderColor = SystemColors.ControlDark;
        private ButtonBorderStyle borderStyle = ButtonBorderStyle.Solid;
        private DateTime? selected;

        public event DayClickEventHandler DayClick;
        public event DayRenderEventHandler DayRender;
        public event DaySelectedEventHandler DaySelected;
        public event ClickEventHandler FooterClick;

        public MonthCalendar()
        {
            activeMonth = new ActiveMonth(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Size = new Size(220, 197);
        }

        public ActiveMonth ActiveMonth { get { return activeMonth; } }
        public HeaderProperties Header { get { return header; } }
        public FooterProperties Footer { get { return footer; } }
        public MonthProperties Month { get { return month; } }
        public WeekdayProperties Weekdays { get { return weekdays; } }
        public WeeknumberProperties Weeknumbers { get { return weeknumbers; } }

        public CultureInfo Culture
        {
            get { return culture; }
            set { culture = value ?? CultureInfo.CurrentCulture; Invalidate(); }
        }

        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        public ButtonBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
        public mcSelectionMode SelectionMode { get; set; }
        public ImageList ImageList { get; set; }
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }

        /// <summary>Colours DateItem.Date with DateItem.BackColor1. A later item for the same day wins.</summary>
        public void AddDateInfo(DateItem item)
        {
            if (item == null) return;
            dateInfo.Add(item);
            Invalidate();
        }

        /// <summary>Removes every DateItem.</summary>
        public void ResetDateInfo()
        {
            dateInfo.Clear();
            Invalidate();
        }

        /// <summary>Unselects the selected day.</summary>
        public void ClearSelection()
        {
            selected = null;
            Invalidate();
        }

        private Font HeaderFont { get { return header.Font ?? Font; } }
        private Font WeekdayFont { get { return weekdays.Font ?? Font; } }
        private Font DateFont { get { return month.DateFont ?? Font; } }
        private Font FooterFont { get { return footer.Font ?? Font; } }

        private DateTime FirstOfMonth
        {
            get { return new DateTime(activeMonth.Year, activeMonth.Month, 1); }
        }

        /// <summary>Splits the client area into header, weekday row, day grid and footer.</summary>
        private void GetLayout(out Rectangle headerRect, out Rectangle weekRect, out Rectangle gridRect, out Rectangle footerRect)
        {
            Rectangle r = ClientRectangle;
            int hh = HeaderFont.Height + 8;
            int wh = WeekdayFont.Height + 4;
            int fh = FooterFont.Height + 4;
            headerRect = new Rectangle(r.X, r.Y, r.Width, hh);
            weekRect = new Rectangle(r.X, headerRect.Bottom, r.Width, wh);
            footerRect = new Rectangle(r.X, r.Bottom - fh, r.Width, fh);
            gridRect = new Rectangle(r.X, weekRect.Bottom, r.Width, Math.Max(0, footerRect.Top - weekRect.Bottom));
        }

        private Rectangle CellRect(Rectangle gridRect, int index)
        {
            int col = index % 7;
            int row = index / 7;
            int x0 = gridRect.X + gridRect.Width * col / 7;
            int x1 = gridRect.X + gridRect.Width * (col + 1) / 7;
            int y0 = gridRect.Y + gridRect.Height * row / 6;
            int y1 = gridRect.Y + gridRect.Height * (row + 1) / 6;
            return new Rectangle(x0, y0, x1 - x0, y1 - y0);
        }

        /// <summary>Grid position of day 1 of the active month.</summary>
        private int FirstCellOffset()
        {
            DayOfWeek fdow = culture.DateTimeFormat.FirstDayOfWeek;
            return ((int)FirstOfMonth.DayOfWeek - (int)fdow + 7) % 7;
        }

        private Color DayBackColor(DateTime day)
        {
            for (int i = dateInfo.Count - 1; i >= 0; i--)
            {
                if (dateInfo[i].Date.Date == day && dateInfo[i].BackColor1 != Color.Empty)
                {
                    return dateInfo[i].BackColor1;
                }
            }
            return Color.Empty;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle headerRect, weekRect, gridRect, footerRect;
            GetLayout(out headerRect, out weekRect, out gridRect, out footerRect);
            DateTimeFormatInfo dtf = culture.DateTimeFormat;
            StringFormat center = new StringFormat();
            center.Alignment = StringAlignment.Center;
            center.LineAlignment = StringAlignment.Center;

            // Header: month name between the two arrows.
            using (SolidBrush b = new SolidBrush(header.BackColor1)) g.FillRectangle(b, headerRect);
            using (SolidBrush b = new SolidBrush(header.TextColor))
            {
                g.DrawString(FirstOfMonth.ToString(dtf.YearMonthPattern, culture), HeaderFont, b, headerRect, center);
                int cy = headerRect.Y + headerRect.Height / 2;
                int lx = headerRect.X + ArrowWidth / 2;
                int rx = headerRect.Right - ArrowWidth / 2;
                g.FillPolygon(b, new Point[] { new Point(lx - 4, cy), new Point(lx + 3, cy - 6), new Point(lx + 3, cy + 6) });
                g.FillPolygon(b, new Point[] { new Point(rx + 4, cy), new Point(rx - 3, cy - 6), new Point(rx - 3, cy + 6) });
            }

            // Weekday names.
            using (SolidBrush b = new SolidBrush(weekdays.BackColor1)) g.FillRectangle(b, weekRect);
            using (SolidBrush b = new SolidBrush(weekdays.TextColor))
            {
                for (int i = 0; i < 7; i++)
                {
                    int dow = ((int)dtf.FirstDayOfWeek + i) % 7;
                    Rectangle c = CellRect(new Rectangle(weekRect.X, weekRect.Y, weekRect.Width, weekRect.Height * 6), i);
                    g.DrawString(dtf.AbbreviatedDayNames[dow], WeekdayFont, b, c, center);
                }
            }
            using (Pen p = new Pen(weekdays.BackColor2)) g.DrawLine(p, weekRect.Left + 2, weekRect.Bottom - 1, weekRect.Right - 3, weekRect.Bottom - 1);

            // Day grid.
            using (SolidBrush b = new SolidBrush(month.Colors.BackColor1)) g.FillRectangle(b, gridRect);
            if (month.BackgroundImage != null) g.DrawImage(month.BackgroundImage, gridRect);
            int offset = FirstCellOffset();
            int days = DateTime.DaysInMonth(activeMonth.Year, activeMonth.Month);
            for (int d = 1; d <= days; d++)
            {
                DateTime day = new DateTime(activeMonth.Year, activeMonth.Month, d);
                Rectangle c = CellRect(gridRect, offset + d - 1);
                Rectangle inner = new Rectangle(c.X + 1, c.Y + 1, c.Width - 2, c.Height - 2);
                Color back = DayBackColor(day);
                Color text = day.DayOfWeek == DayOfWeek.Sunday ? Color.Red
                    : day.DayOfWeek == DayOfWeek.Saturday ? Color.Blue : ForeColor;
                if (selected.HasValue && selected.Value == day)
                {
                    back = SystemColors.Highlight;
                    text = SystemColors.HighlightText;
                }
                if (back != Color.Empty)
                {
                    using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, inner);
                }
                if (day == DateTime.Today)
                {
                    using (Pen p = new Pen(header.BackColor1)) g.DrawRectangle(p, inner.X, inner.Y, inner.Width - 1, inner.Height - 1);
                }
                using (SolidBrush b = new SolidBrush(text)) g.DrawString(d.ToString(culture), DateFont, b, c, center);
                if (DayRender != null) DayRender(this, new DayRenderEventArgs());
            }

            // Footer: today's date.
            using (SolidBrush b = new SolidBrush(footer.BackColor1)) g.FillRectangle(b, footerRect);
            using (SolidBrush b = new SolidBrush(ForeColor))
            {
                g.DrawString(DateTime.Today.ToString(dtf.LongDatePattern, culture), FooterFont, b, footerRect, center);
            }

            ControlPaint.DrawBorder(g, ClientRectangle, borderColor, borderStyle);
            center.Dispose();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Rectangle headerRect, weekRect, gridRect, footerRect;
            GetLayout(out headerRect, out weekRect, out gridRect, out footerRect);

            if (headerRect.Contains(e.Location))
            {
                if (e.X < headerRect.X + ArrowWidth) MoveMonth(-1);
                else if (e.X >= headerRect.Right - ArrowWidth) MoveMonth(1);
                return;
            }
            if (footerRect.Contains(e.Location))
            {
                if (FooterClick != null) FooterClick(this, new ClickEventArgs());
                return;
            }
            if (!gridRect.Contains(e.Location) || gridRect.Width <= 0 || gridRect.Height <= 0) return;

            int col = Math.Min(6, (e.X - gridRect.X) * 7 / gridRect.Width);
            int row = Math.Min(5, (e.Y - gridRect.Y) * 6 / gridRect.Height);
            int d = row * 7 + col - FirstCellOffset() + 1;
            if (d < 1 || d > DateTime.DaysInMonth(activeMonth.Year, activeMonth.Month)) return;

            DateTime day = new DateTime(activeMonth.Year, activeMonth.Month, d);
            selected = day;
            Invalidate();
            if (DaySelected != null) DaySelected(this, new DaySelectedEventArgs());
            if (DayClick != null) DayClick(this, new DayClickEventArgs(day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), e.Button));
        }

        /// <summary>Shows the month that is the given number of months from the active one.</summary>
        private void MoveMonth(int months)
        {
            DateTime m = FirstOfMonth.AddMonths(months);
            activeMonth.Year = m.Year;
            activeMonth.Month = m.Month;
        }
    }
}
