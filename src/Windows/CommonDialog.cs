using System;
using System.Windows.Forms;

namespace LorneTro.Windows
{
    /// <summary>A dialog of the main window; it shows what Output is given below its content.</summary>
    public class CommonDialog : ChildForm
    {
        private readonly TextBox _output = new TextBox();

        public CommonDialog()
        {
            _output.Multiline = true;
            _output.ReadOnly = true;
            _output.ScrollBars = ScrollBars.Vertical;
            _output.Dock = DockStyle.Bottom;
            _output.Height = 80;
            _output.Visible = false;
            Controls.Add(_output);
        }

        /// <summary>Shows the text under the dialog's content.</summary>
        public void Output(string text)
        {
            _output.Text = text;
            _output.Visible = true;
            // Laid out before the content, so the content fills what is left above it.
            _output.SendToBack();
        }
    }

    public class PagingEventArgs : EventArgs
    {
    }
}
