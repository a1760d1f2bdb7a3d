/*
 * Write returns a new, empty RDL plot area object, so it serializes as a PlotArea element with no
 * children.
 */
namespace GarneTia.ReportParser
{
	public class PlotAreaType
	{
		public PlotAreaType() { }

		public Rdl.PlotAreaType Write()
		{
			return new Rdl.PlotAreaType();
		}
	}
}
