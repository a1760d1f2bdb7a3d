/*
 * Stand-in for the ReportViewer control's report parameter: a name and its value.
 */
namespace Microsoft.Reporting.WinForms
{
	public class ReportParameter
	{
		public ReportParameter(string name, string value)
		{
			Name = name;
			Value = value;
		}

		internal string Name { get; private set; }

		internal string Value { get; private set; }
	}
}
