/*
 * Write returns a new, empty RDL filters object, so it serializes as a Filters element with no
 * children.
 */
namespace GarneTia.ReportParser
{
	public class FiltersType
	{
		public FiltersType() { }

		public Rdl.FiltersType Write()
		{
			return new Rdl.FiltersType();
		}
	}
}
