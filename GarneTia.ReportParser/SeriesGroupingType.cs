/*
 * Holds the dynamic and static parts of a series grouping. Write puts each non-null part, dynamic
 * first, into Items of an Rdl.SeriesGroupingType.
 */
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class SeriesGroupingType
	{
		private DynamicSeriesType _DynamicSeries;
		private StaticSeriesType _StaticSeries;

		public DynamicSeriesType DynamicSeries
		{
			get
			{
				// Reading DynamicSeries or StaticSeries creates that part, so reading both leads
				// Write to emit both; set the one that should not appear to null.
				if (null == _DynamicSeries) { _DynamicSeries = new DynamicSeriesType(); }
				return this._DynamicSeries;
			}
			set
			{
				this._DynamicSeries = value;
			}
		}

		public StaticSeriesType StaticSeries
		{
			get
			{
				if (null == _StaticSeries) { _StaticSeries = new StaticSeriesType(); }
				return this._StaticSeries;
			}
			set
			{
				this._StaticSeries = value;
			}
		}

		public Rdl.SeriesGroupingType Write()
		{
			Rdl.SeriesGroupingType rv;

			rv = new Rdl.SeriesGroupingType();

			ArrayList valArray = new ArrayList();

			if ((this._DynamicSeries != null))
			{
				valArray.Add(this._DynamicSeries.Write());
			}

			if ((this._StaticSeries != null))
			{
				valArray.Add(this._StaticSeries.Write());
			}

			rv.Items = valArray.ToArray();
			valArray = null;
			return rv;
		}

	}
}
