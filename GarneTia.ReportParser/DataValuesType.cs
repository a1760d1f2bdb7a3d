/*
 * List of data values; Write fills an Rdl.DataValuesType array of length Count by calling each
 * entry's Write in order.
 */
using System.Collections.Generic;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class DataValuesType : List<DataValueType>
	{
		public Rdl.DataValuesType Write()
		{
			Rdl.DataValuesType rv = new Rdl.DataValuesType();
			rv.DataValue = new Rdl.DataValueType[this.Count];
			for(int i = 0; i < rv.DataValue.Length; i++)
			{
				rv.DataValue[i] = this[i].Write();
			}
			return rv;
		}
	}
}
