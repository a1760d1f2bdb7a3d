/*
 * List of static members written, in order, into the StaticMember array of an
 * Rdl.StaticSeriesType; an empty list gives an empty array.
 */
using System.Collections.Generic;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class StaticSeriesType : List<StaticMemberType>
	{
		public Rdl.StaticSeriesType Write()
		{
			Rdl.StaticSeriesType rv = new Rdl.StaticSeriesType();
			rv.StaticMember = new Rdl.StaticMemberType[this.Count];
			for(int i = 0; i < rv.StaticMember.Length; i++)
			{
				rv.StaticMember[i] = this[i].Write();
			}
			return rv;
		}
	}
}
