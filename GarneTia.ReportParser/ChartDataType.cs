/*
 * List of chart series; Write calls each series' Write and stores the results, in list order, in
 * an array sized to Count.
 */
using System.Collections.Generic;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class ChartDataType : List<ChartSeriesType>
	{
		public Rdl.ChartDataType Write()
		{
			Rdl.ChartDataType rv = new Rdl.ChartDataType();
			rv.ChartSeries = new Rdl.ChartSeriesType[this.Count];
			for(int i = 0; i < rv.ChartSeries.Length; i++)
			{
				rv.ChartSeries[i] = this[i].Write();
			}
			return rv;
		}
	}
}
