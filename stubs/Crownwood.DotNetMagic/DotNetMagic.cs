// Stand-in for the Crownwood.DotNetMagic control library, which no registry reachable here
// serves. It holds only the members the statistics windows call: a docking manager that shows
// windows as tabs of the main window, a sliding title bar that opens and closes its panel, a
// styled button and the gradient direction its designers set.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Crownwood.DotNetMagic.Docking
{
    /// <summary>Shows docked windows as tabs filling the host control.</summary>
    public class DockingManager
    {
        private readonly TabControl _tabs = new TabControl();
        private bool _hostClosing;

        public DockingManager(Control host)
        {
            _tabs.Dock = DockStyle.Fill;
            host.Controls.Add(_tabs);
            // A double click on a tab closes its window; closing the host closes them all.
            _tabs.MouseDoubleClick += (s, e) => { if (_tabs.SelectedTab != null) ((Form)_tabs.SelectedTab.Tag).Close(); };
            Form hostForm = host.FindForm();
            if (hostForm != null)
                hostForm.FormClosing += (s, e) =>
                {
                    _hostClosing = true;
                    foreach (TabPage page in new ArrayList(_tabs.TabPages)) ((Form)page.Tag).Close();
                };
        }

        /// <summary>Docks the window as a new tab, selects it and shows it.</summary>
        public void ShowContent(Form form)
        {
            TabPage page = new TabPage(form.Text);
            page.Tag = form;
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            page.Controls.Add(form);
            _tabs.TabPages.Add(page);
            _tabs.SelectedTab = page;
            form.TextChanged += (s, e) => page.Text = form.Text;
            // The tab goes once the window has finished closing.
            form.FormClosed += (s, e) => { if (!_hostClosing) _tabs.BeginInvoke(new MethodInvoker(() => _tabs.TabPages.Remove(page))); };
            form.Show();
        }
    }
}

namespace Crownwood.DotNetMagic.Controls
{
    public enum GradientDirection
    {
        TopToBottom
    }

    public class ButtonWithStyle : Button
    {
    }

    /// <summary>A title bar over a panel; a click on the title opens or closes the panel.</summary>
    public class SlidingTitleBar : Control, ISupportInitialize
    {
        private const int TitleHeight = 27;
        private readonly Panel _panel = new Panel();
        private bool _open = true;
        private int _openHeight;

        public SlidingTitleBar()
        {
            Controls.Add(_panel);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public event EventHandler OpenChanged;

        public Panel Panel { get { return _panel; } }
        public bool Arrows { get; set; }
        public bool SlideOnHover { get; set; }
        public Color MouseOverColor { get; set; }
        public GradientDirection GradientDirection { get; set; }
        public Font TitleFont { get; set; }

        /// <summary>Whether the panel shows; closing leaves only the title.</summary>
        public bool Open
        {
            get { return _open; }
            set
            {
                if (_open == value) return;
                _open = value;
                _panel.Visible = value;
                if (value)
                {
                    if (_openHeight > TitleHeight) Height = _openHeight;
                }
                else
                {
                    _openHeight = Height;
                    Height = TitleHeight;
                }
                if (OpenChanged != null) OpenChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The panel fills what the title leaves.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            _panel.SetBounds(0, TitleHeight, Width, Math.Max(0, Height - TitleHeight));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Y < TitleHeight)
                Open = !Open;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle title = new Rectangle(0, 0, Width, TitleHeight);
            using (Brush back = new LinearGradientBrush(title, SystemColors.ControlLightLight, SystemColors.ControlDark, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(back, title);
            string text = (Arrows ? (_open ? "▲ " : "▼ ") : "") + Text;
            TextRenderer.DrawText(e.Graphics, text, TitleFont ?? Font, title, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
