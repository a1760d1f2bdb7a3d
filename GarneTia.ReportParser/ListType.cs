/*
 * Write builds and returns a new Rdl.ListType with no properties set.
 */
namespace GarneTia.ReportParser
{
	public class ListType
	{
		public ListType() { }

		public Rdl.ListType Write()
		{
			return new Rdl.ListType();
		}
	}
}
