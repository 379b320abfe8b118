// Stand-in for Microsoft ReportViewer for WinForms (not served), namespace Microsoft.Reporting.WinForms.
// A renderer, not a layout engine: the viewer keeps the report name, parameters and data sources
// set on it and, on RefreshReport, shows them plainly (parameter name = value, one grid per data source).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public enum ZoomMode
    {
        FullPage,
        PageWidth,
        Percent
    }

    /// <summary>A named report parameter and its values.</summary>
    public class ReportParameter
    {
        public ReportParameter()
        {
        }

        public ReportParameter(string name)
        {
            Name = name;
        }

        public ReportParameter(string name, string value)
            : this(name)
        {
            Values.Add(value);
        }

        public ReportParameter(string name, string[] values)
            : this(name)
        {
            if (values != null)
                Values.AddRange(values);
        }

        public string Name { get; set; }

        public List<string> Values { get; } = new List<string>();

        public bool Visible { get; set; } = true;
    }

    /// <summary>A named set of rows the report reads (a DataTable, a list, a binding source...).</summary>
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name)
        {
            Name = name;
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name]
        {
            get
            {
                foreach (ReportDataSource source in this)
                    if (string.Equals(source.Name, name, StringComparison.OrdinalIgnoreCase))
                        return source;
                return null;
            }
        }
    }

    /// <summary>The report processed on this machine: its definition's name, parameters and data sources.</summary>
    public class LocalReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        /// <summary>Name of the report definition embedded in the program.</summary>
        public string ReportEmbeddedResource { get; set; }

        /// <summary>File of the report definition.</summary>
        public string ReportPath { get; set; }

        public bool EnableExternalImages { get; set; }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>The parameters set so far, in the order first set.</summary>
        public IList<ReportParameter> Parameters => parameters.AsReadOnly();

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        /// <summary>Sets each parameter, replacing a value set before under the same name.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null)
                throw new ArgumentNullException(nameof(parameters));
            foreach (ReportParameter parameter in parameters)
            {
                if (parameter == null)
                    throw new ArgumentNullException(nameof(parameters));
                int index = this.parameters.FindIndex(p => string.Equals(p.Name, parameter.Name, StringComparison.OrdinalIgnoreCase));
                if (index >= 0)
                    this.parameters[index] = parameter;
                else
                    this.parameters.Add(parameter);
            }
        }
    }

    /// <summary>The report held on a report server: none is used here; only its token is kept.</summary>
    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    /// <summary>
    /// The viewer: shows the report's name, its parameters and a grid for each data source,
    /// as they stand when RefreshReport is called.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly Panel page;

        public ReportViewer()
        {
            page = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.Window };
            Controls.Add(page);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ServerReport ServerReport { get; } = new ServerReport();

        public DisplayMode DisplayMode { get; private set; } = DisplayMode.Normal;

        public ZoomMode ZoomMode { get; set; } = ZoomMode.Percent;

        public int ZoomPercent { get; set; } = 100;

        public void SetDisplayMode(DisplayMode mode)
        {
            DisplayMode = mode;
        }

        /// <summary>Shows the report as it now stands.</summary>
        public void RefreshReport()
        {
            page.SuspendLayout();
            foreach (Control control in page.Controls)
                control.Dispose();
            page.Controls.Clear();

            float scale = ZoomMode == ZoomMode.Percent && ZoomPercent > 0 ? ZoomPercent / 100f : 1f;
            Font font = new Font(Font.FontFamily, Font.Size * scale);

            List<Control> parts = new List<Control>();
            string name = LocalReport.ReportEmbeddedResource ?? LocalReport.ReportPath ?? string.Empty;
            parts.Add(new Label { Text = name, Font = new Font(font, FontStyle.Bold), AutoSize = true, Dock = DockStyle.Top, Padding = new Padding(4) });

            ListView values = new ListView { View = View.Details, Dock = DockStyle.Top, Font = font, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            values.Columns.Add("Name", 200);
            values.Columns.Add("Value", 400);
            foreach (ReportParameter parameter in LocalReport.Parameters)
                values.Items.Add(new ListViewItem(new[] { parameter.Name, string.Join(", ", parameter.Values) }));
            values.Height = Math.Min(400, (values.Items.Count + 2) * (font.Height + 6));
            parts.Add(values);

            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                parts.Add(new Label { Text = source.Name, Font = new Font(font, FontStyle.Bold), AutoSize = true, Dock = DockStyle.Top, Padding = new Padding(4) });
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Top,
                    Height = 300,
                    Font = font,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                };
                try
                {
                    grid.DataSource = source.Value;
                }
                catch (ArgumentException)
                {
                    // A value that is not a list shows as an empty grid.
                }
                parts.Add(grid);
            }

            // Docked to the top, the control added last sits highest: add them in reverse.
            for (int i = parts.Count - 1; i >= 0; i--)
                page.Controls.Add(parts[i]);
            page.ResumeLayout();
        }
    }
}
