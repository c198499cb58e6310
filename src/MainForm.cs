/*
 * Builds the main window: a docking manager that shows a call-centre window when the form loads,
 * and a menu whose item opens a new hotel list window on every click.
 */
using System;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Docking;

namespace LorneTro.Windows.Statistic
{
    /// <summary>The main window: its docking manager holds 呼叫中心, and its menu opens the hotel list.</summary>
    public class MainForm : Form
    {
        private readonly DockingManager _dockingManager;

        public MainForm()
        {
            Text = "呼叫中心统计";
            ClientSize = new System.Drawing.Size(1000, 700);
            _dockingManager = new DockingManager(this);
            MenuStrip menu = new MenuStrip();
            menu.Items.Add("MTM酒店详细列表", null, delegate { new GALMELIAHotelDetailForm().Show(); });
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        /// <summary>
        /// base.OnLoad runs first, so the form's Load handlers run before the docked content is
        /// shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _dockingManager.ShowContent(new CallCenterForm(_dockingManager));
        }
    }
}
