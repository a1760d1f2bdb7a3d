/*
 * Holds one chart series, its data points and plot type, and writes them into Items of an
 * Rdl.ChartSeriesType with no tag list beside them. The data points are converted by their own
 * Write.
 */
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class ChartSeriesType
	{
		private DataPointsType _DataPoints;
		private ChartSeriesTypePlotType _PlotType;

		public DataPointsType DataPoints
		{
			get
			{
				if (null == _DataPoints) { _DataPoints = new DataPointsType(); }
				return this._DataPoints;
			}
			set
			{
				this._DataPoints = value;
			}
		}

		public ChartSeriesTypePlotType PlotType
		{
			get
			{
				return this._PlotType;
			}
			set
			{
				this._PlotType = value;
			}
		}

		public Rdl.ChartSeriesType Write()
		{
			Rdl.ChartSeriesType rv;

			rv = new Rdl.ChartSeriesType();

			ArrayList valArray = new ArrayList();

			if ((this._DataPoints != null))
			{
				valArray.Add(this._DataPoints.Write());
			}


			// The plot-type enum is always written, after the data points if those are present.
			valArray.Add(this._PlotType);

			rv.Items = valArray.ToArray();
			valArray = null;
			return rv;
		}

	}
}
