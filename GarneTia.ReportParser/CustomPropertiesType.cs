/*
 * Write returns a new, empty RDL custom-properties object, so it serializes as an element with no
 * children.
 */
namespace GarneTia.ReportParser
{
	public class CustomPropertiesType
	{
		public CustomPropertiesType() { }

		public Rdl.CustomPropertiesType Write()
		{
			return new Rdl.CustomPropertiesType();
		}
	}
}
