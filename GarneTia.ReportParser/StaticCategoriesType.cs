/*
 * List of static members; Write converts each one, in list order, into the StaticMember array of
 * an Rdl.StaticCategoriesType, sized to Count.
 */
using System.Collections.Generic;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class StaticCategoriesType : List<StaticMemberType>
	{
		public Rdl.StaticCategoriesType Write()
		{
			Rdl.StaticCategoriesType rv = new Rdl.StaticCategoriesType();
			rv.StaticMember = new Rdl.StaticMemberType[this.Count];
			for(int i = 0; i < rv.StaticMember.Length; i++)
			{
				rv.StaticMember[i] = this[i].Write();
			}
			return rv;
		}
	}
}
