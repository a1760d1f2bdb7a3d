/*
 * Stand-in for the ReportViewer control: it renders no report. RefreshReport shows, read-only,
 * the loaded report definition's text, then a line per data source with its name and row count
 * and a line per parameter with its name and the length of its value.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	public class ReportViewer : UserControl
	{
		private readonly TextBox _View = new TextBox();

		public ReportViewer()
		{
			_View.Multiline = true;
			_View.ReadOnly = true;
			_View.ScrollBars = ScrollBars.Both;
			_View.WordWrap = false;
			_View.Dock = DockStyle.Fill;
			Controls.Add(_View);
			LocalReport = new LocalReport();
		}

		public LocalReport LocalReport { get; private set; }

		/// <summary>
		/// Drops the loaded definition, data sources and parameters, and clears the view.
		/// </summary>
		public void Reset()
		{
			LocalReport = new LocalReport();
			_View.Text = String.Empty;
		}

		public void RefreshReport()
		{
			StringBuilder text = new StringBuilder(LocalReport.Definition);
			text.AppendLine();
			foreach (ReportDataSource source in LocalReport.DataSources)
				text.AppendLine(String.Format("Data source {0}: {1} rows", source.Name, source.Value.Rows.Count));
			foreach (ReportParameter parameter in LocalReport.Parameters)
				text.AppendLine(String.Format("Parameter {0}: {1} characters", parameter.Name, parameter.Value.Length));
			_View.Text = text.ToString();
		}
	}
}
