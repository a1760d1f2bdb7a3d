/*
 * List of data points that Write converts, in order, into an array of Rdl data points sized to
 * Count; an empty list gives an empty array.
 */
using System.Collections.Generic;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class DataPointsType : List<DataPointType>
	{
		public Rdl.DataPointsType Write()
		{
			Rdl.DataPointsType rv = new Rdl.DataPointsType();
			rv.DataPoint = new Rdl.DataPointType[this.Count];
			for(int i = 0; i < rv.DataPoint.Length; i++)
			{
				rv.DataPoint[i] = this[i].Write();
			}
			return rv;
		}
	}
}
