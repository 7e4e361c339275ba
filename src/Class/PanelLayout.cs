using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace LS2.Class
{
    /// <summary>
    /// One key of the scale's keyboard: a first-level (Up) and, when IsLine is set, a
    /// second-level (Down) product or event, each with caption, code, price, font and colours,
    /// and an optional picture.
    /// </summary>
    public class ButtonLayout
    {
        public int Index;
        public int RowIndex;
        public bool Selected;
        public bool IsLine;
        public string BackBmp = "";
        public string UpCaption = "", DownCaption = "";
        public string UpCode = "", DownCode = "";
        public double UpPrice, DownPrice;
        public int UpTypeIndex, DownTypeIndex;
        public Font UpFont = new Font("Arial", 8), DownFont = new Font("Arial", 8);
        public Color UpFontColor = Color.Black, DownFontColor = Color.Black;
        public Color UpBackColor = Color.White, DownBackColor = Color.White;
    }

    /// <summary>A product chosen for a key: name, price and the code the key sends.</summary>
    public class ButtonLayoutData
    {
        public string Name;
        public double Price;
        public string Barcode;
    }

    /// <summary>A key event of the scale; Par_L = -1 asks the user for a value.</summary>
    public class KeyEvent
    {
        public string Caption;
        public int Key_Event;
        public int Par_H;
        public int Par_L;
    }

    public class KeyEvents : List<KeyEvent>
    {
        public void Load()
        {
            Clear();
            foreach (DataRow r in new DbClass().ReadRows(new DataTable(), "select Caption,Key_Event,Par_H,Par_L from keyevents order by id").Rows)
                Add(new KeyEvent { Caption = r[0].ToString(), Key_Event = Convert.ToInt32(r[1]), Par_H = Convert.ToInt32(r[2]), Par_L = Convert.ToInt32(r[3]) });
        }
    }

    /// <summary>
    /// The keyboard as a board of RowsCount x ColumnsCount keys of ButtonWidth x ButtonHeight
    /// pixels, OffSet apart. A click selects a key, Ctrl+click adds or removes one, and a drag
    /// from StartPoint to EndPoint selects the keys it covers; SelectedButtons keeps the order in
    /// which keys were selected. Keys named in InvalidVal ("3,4,10-12") cannot be used.
    /// </summary>
    public class PanelLayout : Panel
    {
        public List<ButtonLayout> Buttons = new List<ButtonLayout>();
        public List<ButtonLayout> SelectedButtons = new List<ButtonLayout>();
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
        readonly HashSet<int> invalid = new HashSet<int>();
        int columns, rows, buttonWidth = 80, buttonHeight = 60, offSet = 2;
        bool dragging;

        public PanelLayout()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = SystemColors.ControlDark;
        }

        public int ButtonWidth { get { return buttonWidth; } set { buttonWidth = value; Rebuild(); } }
        public int ButtonHeight { get { return buttonHeight; } set { buttonHeight = value; Rebuild(); } }
        public int OffSet { get { return offSet; } set { offSet = value; Rebuild(); } }
        public int ColumnsCount { get { return columns; } set { columns = Math.Max(0, value); Rebuild(); } }
        public int RowsCount { get { return rows; } set { rows = Math.Max(0, value); Rebuild(); } }

        public string InvalidVal
        {
            set
            {
                invalid.Clear();
                foreach (string part in (value ?? "").Split(','))
                {
                    string[] range = part.Split('-');
                    int from, to;
                    if (int.TryParse(range[0].Trim(), out from))
                        for (int i = from; i <= (range.Length > 1 && int.TryParse(range[1].Trim(), out to) ? to : from); i++)
                            invalid.Add(i);
                }
                Invalidate();
            }
        }

        /// <summary>0 when the key can be used, 1 when InvalidVal names it.</summary>
        public int GetValidIndex(int buttonIndex)
        {
            return invalid.Contains(buttonIndex) ? 1 : 0;
        }

        /// <summary>Keeps the keys there are and adds or drops keys to fit the grid.</summary>
        void Rebuild()
        {
            int count = rows * columns;
            while (Buttons.Count > count)
                Buttons.RemoveAt(Buttons.Count - 1);
            while (Buttons.Count < count)
                Buttons.Add(new ButtonLayout { Index = Buttons.Count });
            for (int i = 0; i < Buttons.Count; i++)
                Buttons[i].RowIndex = columns == 0 ? 0 : i / columns;
            SelectedButtons.RemoveAll(b => !Buttons.Contains(b));
            AutoScrollMinSize = new Size(offSet + columns * (buttonWidth + offSet), offSet + rows * (buttonHeight + offSet));
            Invalidate();
        }

        Rectangle KeyRect(int i)
        {
            return new Rectangle(AutoScrollPosition.X + offSet + i % columns * (buttonWidth + offSet),
                                 AutoScrollPosition.Y + offSet + i / columns * (buttonHeight + offSet), buttonWidth, buttonHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Buttons.Count; i++)
                DrawKey(e.Graphics, Buttons[i], KeyRect(i), true, true);
            if (dragging)
                using (Pen pen = new Pen(Color.Blue) { DashStyle = DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, DragRect());
        }

        static string PriceText(double price)
        {
            return price == 0 ? "" : price.ToString("0.00");
        }

        /// <summary>Draws one key into r: its picture, or its one or two levels.</summary>
        void DrawKey(Graphics g, ButtonLayout b, RectangleF r, bool onScreen, bool secondLevel)
        {
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            if (GetValidIndex(b.Index) != 0)
            {
                using (HatchBrush hatch = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Gray, Color.LightGray))
                    g.FillRectangle(hatch, r);
            }
            else if (b.BackBmp != "" && File.Exists(b.BackBmp))
            {
                using (Image img = Image.FromFile(b.BackBmp))
                    g.DrawImage(img, r);
            }
            else
            {
                RectangleF up = b.IsLine && secondLevel ? new RectangleF(r.X, r.Y, r.Width, r.Height / 2) : r;
                DrawLevel(g, up, b.UpCaption, b.UpPrice, b.UpFont, b.UpFontColor, b.UpBackColor, sf);
                if (b.IsLine && secondLevel)
                {
                    RectangleF down = new RectangleF(r.X, r.Y + r.Height / 2, r.Width, r.Height / 2);
                    DrawLevel(g, down, b.DownCaption, b.DownPrice, b.DownFont, b.DownFontColor, b.DownBackColor, sf);
                    g.DrawLine(Pens.Gray, r.X, down.Y, r.Right, down.Y);
                }
            }
            g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
            if (onScreen && b.Selected)
                using (Pen pen = new Pen(Color.Red, 3))
                    g.DrawRectangle(pen, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
        }

        static void DrawLevel(Graphics g, RectangleF r, string caption, double price, Font font, Color fore, Color back, StringFormat sf)
        {
            using (SolidBrush b = new SolidBrush(back))
                g.FillRectangle(b, r);
            using (SolidBrush f = new SolidBrush(fore))
                g.DrawString((caption + "\n" + PriceText(price)).Trim(), font, f, r, sf);
        }

        int KeyAt(Point p)
        {
            for (int i = 0; i < Buttons.Count; i++)
                if (KeyRect(i).Contains(p))
                    return i;
            return -1;
        }

        Rectangle DragRect()
        {
            return Rectangle.FromLTRB(Math.Min(StartPoint.X, EndPoint.X), Math.Min(StartPoint.Y, EndPoint.Y),
                                      Math.Max(StartPoint.X, EndPoint.X), Math.Max(StartPoint.Y, EndPoint.Y));
        }

        void SelectKey(ButtonLayout b, bool on)
        {
            b.Selected = on;
            if (on && !SelectedButtons.Contains(b))
                SelectedButtons.Add(b);
            if (!on)
                SelectedButtons.Remove(b);
        }

        public void ClearSelection()
        {
            foreach (ButtonLayout b in Buttons)
                b.Selected = false;
            SelectedButtons.Clear();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int i = KeyAt(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                if (i >= 0 && !Buttons[i].Selected && GetValidIndex(i) == 0)
                {
                    ClearSelection();
                    SelectKey(Buttons[i], true);
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if ((ModifierKeys & Keys.Control) == 0)
                    ClearSelection();
                if (i >= 0 && GetValidIndex(i) == 0)
                    SelectKey(Buttons[i], !Buttons[i].Selected || (ModifierKeys & Keys.Control) == 0);
                StartPoint = EndPoint = e.Location;
                dragging = true;
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging)
                return;
            EndPoint = e.Location;
            Rectangle drag = DragRect();
            if (drag.Width > 3 || drag.Height > 3)
                for (int i = 0; i < Buttons.Count; i++)
                    if (GetValidIndex(i) == 0 && KeyRect(i).IntersectsWith(drag))
                        SelectKey(Buttons[i], true);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
            Invalidate();
        }

        /// <summary>
        /// Draws the board for printing: the sheet and the keys at the given positions and sizes in
        /// millimetres. Page 0 holds every row; pages 1 and 2 the first and second half of the
        /// rows, for a board printed on two sheets. Without scale224Key only the first level of
        /// each key is printed.
        /// </summary>
        public void Preprint(Graphics g, double sheetleft, double sheettop, double sheetwidth, double sheetheight,
                             double buttonleft, double buttontop, double buttonheight, double buttonwidth, int pageIndex, bool scale224Key)
        {
            // Mono draws no text in page unit Millimeter: the millimetres are turned into the
            // display unit, which is 1/100 inch on a printed page.
            const double mm = 100 / 25.4;
            g.PageUnit = GraphicsUnit.Display;
            g.DrawRectangle(Pens.Black, (float)(sheetleft * mm), (float)(sheettop * mm), (float)(sheetwidth * mm), (float)(sheetheight * mm));
            if (columns == 0)
                return;
            int firstRow = pageIndex == 2 ? (rows + 1) / 2 : 0;
            int lastRow = pageIndex == 1 ? (rows + 1) / 2 : rows;
            for (int i = firstRow * columns; i < Math.Min(Buttons.Count, lastRow * columns); i++)
            {
                RectangleF r = new RectangleF((float)((sheetleft + buttonleft + i % columns * buttonwidth) * mm),
                                              (float)((sheettop + buttontop + (i / columns - firstRow) * buttonheight) * mm),
                                              (float)(buttonwidth * mm), (float)(buttonheight * mm));
                DrawKey(g, Buttons[i], r, false, scale224Key);
            }
        }
    }
}
