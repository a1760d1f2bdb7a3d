/*
 * Stand-in for the ReportViewer control's local report: it keeps the definition it is given, after
 * reading it as XML, and the data sources and parameters handed to it, for ReportViewer to show.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
	public class LocalReport
	{
		private readonly List<ReportDataSource> _DataSources = new List<ReportDataSource>();
		private readonly List<ReportParameter> _Parameters = new List<ReportParameter>();

		internal string Definition { get; private set; }

		internal List<ReportParameter> Parameters
		{
			get { return _Parameters; }
		}

		public List<ReportDataSource> DataSources
		{
			get { return _DataSources; }
		}

		/// <summary>
		/// Throws XmlException when the definition is not well-formed XML.
		/// </summary>
		public void LoadReportDefinition(Stream report)
		{
			string text = new StreamReader(report).ReadToEnd();
			new XmlDocument().LoadXml(text);
			Definition = text;
		}

		public void SetParameters(ReportParameter parameter)
		{
			_Parameters.Add(parameter);
		}
	}
}
