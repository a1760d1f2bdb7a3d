/*
 * Write returns a new, empty RDL custom report item object, so it serializes as an element with no
 * content.
 */
namespace GarneTia.ReportParser
{
	public class CustomReportItemType
	{
		public CustomReportItemType() { }

		public Rdl.CustomReportItemType Write()
		{
			return new Rdl.CustomReportItemType();
		}
	}
}
