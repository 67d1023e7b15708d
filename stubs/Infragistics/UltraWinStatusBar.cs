// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinStatusBar): a status bar that
// draws its panels side by side, the Spring panels sharing the width the others leave.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        private string text;
        internal UltraStatusBar Owner;

        public string Key { get; set; }
        public PanelSizingMode SizingMode { get; set; }
        public PanelStyle Style { get; set; }

        public string Text
        {
            get
            {
                return Style == PanelStyle.Date ? DateTime.Now.ToShortDateString()
                    : Style == PanelStyle.Time ? DateTime.Now.ToShortTimeString() : text;
            }
            set
            {
                text = value;
                if (Owner != null)
                    Owner.Invalidate();
            }
        }
    }

    public class UltraStatusPanelsCollection : IEnumerable<UltraStatusPanel>
    {
        private readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();
        private readonly UltraStatusBar owner;

        internal UltraStatusPanelsCollection(UltraStatusBar owner) { this.owner = owner; }

        public UltraStatusPanel this[string key] { get { return panels.First(p => p.Key == key); } }

        public void AddRange(UltraStatusPanel[] items)
        {
            foreach (UltraStatusPanel panel in items)
                panel.Owner = owner;
            panels.AddRange(items);
            owner.Invalidate();
        }

        public IEnumerator<UltraStatusPanel> GetEnumerator() { return panels.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraStatusBar : Control, ISupportInitialize
    {
        private readonly Timer clock = new Timer();

        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
            Dock = DockStyle.Bottom;
            ResizeRedraw = true;
            clock.Interval = 30000;
            clock.Tick += (s, e) => Invalidate();
            clock.Start();
        }

        public UltraStatusPanelsCollection Panels { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<UltraStatusPanel> panels = Panels.ToList();
            int[] widths = panels.Select(p => p.SizingMode == PanelSizingMode.Spring ? 0
                : TextRenderer.MeasureText(p.Text ?? string.Empty, Font).Width + 12).ToArray();
            int springs = panels.Count(p => p.SizingMode == PanelSizingMode.Spring);
            int spare = Math.Max(0, Width - widths.Sum());
            int x = 0;
            for (int i = 0; i < panels.Count; i++)
            {
                int width = panels[i].SizingMode == PanelSizingMode.Spring ? spare / springs : widths[i];
                Rectangle bounds = new Rectangle(x, 1, width - 2, Height - 2);
                ControlPaint.DrawBorder3D(e.Graphics, bounds, Border3DStyle.SunkenOuter);
                TextRenderer.DrawText(e.Graphics, panels[i].Text, Font, bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                x += width;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                clock.Dispose();
            base.Dispose(disposing);
        }
    }
}
