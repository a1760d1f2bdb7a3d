/*
 * Write returns a new empty Rdl subtotal; this class carries no settings.
 */
namespace GarneTia.ReportParser
{
	public class SubtotalType
	{
		public SubtotalType() { }

		public Rdl.SubtotalType Write()
		{
			return new Rdl.SubtotalType();
		}
	}
}
