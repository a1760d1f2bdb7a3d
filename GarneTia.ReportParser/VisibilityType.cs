/*
 * Write returns a new empty Rdl visibility; no settings are kept here.
 */
namespace GarneTia.ReportParser
{
	public class VisibilityType
	{
		public VisibilityType() { }

		public Rdl.VisibilityType Write()
		{
			return new Rdl.VisibilityType();
		}
	}
}
