/*
 * Stand-in for the ReportViewer control's data source: a name and the table that feeds it.
 */
using System.Data;

namespace Microsoft.Reporting.WinForms
{
	public class ReportDataSource
	{
		public ReportDataSource(string name, DataTable value)
		{
			Name = name;
			Value = value;
		}

		internal string Name { get; private set; }

		internal DataTable Value { get; private set; }
	}
}
