using System;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Docking;

namespace LorneTro.Windows
{
    public enum ChildFormCommand
    {
        /// <summary>Opens the form docked in the main window.</summary>
        OpenNewForm,
        /// <summary>Shows the form as a window of its own.</summary>
        ShowForm
    }

    /// <summary>A window of the main window, docked by its docking manager or shown on its own.</summary>
    public class ChildForm : Form
    {
        private bool _hasLoaded;

        public ChildForm()
        {
        }

        public ChildForm(DockingManager dockingManager)
        {
            TheDockingManager = dockingManager;
        }

        /// <summary>Raised once, after the window has been shown.</summary>
        public event EventHandler WindowHasLoaded;

        public DockingManager TheDockingManager { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            BeginInvoke(new MethodInvoker(delegate
            {
                if (_hasLoaded) return;
                _hasLoaded = true;
                if (WindowHasLoaded != null) WindowHasLoaded(this, EventArgs.Empty);
            }));
        }

        protected void DoChildCommand(Form form, ChildFormCommand command)
        {
            if (command == ChildFormCommand.OpenNewForm)
                TheDockingManager.ShowContent(form);
            else
                form.Show();
        }
    }
}
