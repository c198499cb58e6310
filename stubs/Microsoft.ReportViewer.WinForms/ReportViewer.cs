// Stand-in for Microsoft.Reporting.WinForms, which no registry reachable here serves. The report
// server renders reports and is not rebuilt: RefreshReport shows the report's server, path and
// parameter values in place of the rendered report.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; private set; }
        public IList<string> Values { get; private set; }
    }

    public class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, IList<string> values)
        {
            Name = name;
            Values = new ReadOnlyCollection<string>(values);
        }

        public string Name { get; private set; }
        public IList<string> Values { get; private set; }
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list)
        {
        }
    }

    public class ServerReport
    {
        private readonly List<ReportParameter> _parameters = new List<ReportParameter>();

        public Uri ReportServerUrl { get; set; }
        public string ReportPath { get; set; }

        /// <summary>Sets parameters by name; a name set again takes the new values.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                _parameters.RemoveAll(old => old.Name == p.Name);
                _parameters.Add(p);
            }
        }

        /// <summary>
        /// Lists only what SetParameters stored, in the order last set, so a name set again moves
        /// to the end. The library's ServerReport asks the report server instead, and lists each
        /// parameter the report defines, whether set or not.
        /// </summary>
        public ReportParameterInfoCollection GetParameters()
        {
            List<ReportParameterInfo> list = new List<ReportParameterInfo>();
            foreach (ReportParameter p in _parameters)
                list.Add(new ReportParameterInfo(p.Name, p.Values));
            return new ReportParameterInfoCollection(list);
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox _view = new TextBox();

        public ReportViewer()
        {
            ServerReport = new ServerReport();
            _view.Multiline = true;
            _view.ReadOnly = true;
            _view.Dock = DockStyle.Fill;
            Controls.Add(_view);
        }

        public ProcessingMode ProcessingMode { get; set; }
        public ServerReport ServerReport { get; private set; }

        /// <summary>A right click on the report shows the viewer's menu.</summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            _view.ContextMenu = null;
            _view.ContextMenuStrip = ContextMenuStrip;
        }

        public void RefreshReport()
        {
            StringBuilder text = new StringBuilder();
            text.AppendFormat("{0}{1}", ServerReport.ReportServerUrl, ServerReport.ReportPath).AppendLine();
            foreach (ReportParameterInfo p in ServerReport.GetParameters())
                text.AppendFormat("{0} = {1}", p.Name, string.Join(", ", p.Values)).AppendLine();
            _view.Text = text.ToString();
        }
    }
}
