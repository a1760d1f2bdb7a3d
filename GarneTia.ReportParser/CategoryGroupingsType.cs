/*
 * List of category groupings whose Write converts each entry, in list order, into an array of the
 * same length. An empty list yields a zero-length array, and a null entry throws
 * NullReferenceException.
 */
using System.Collections.Generic;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class CategoryGroupingsType : List<CategoryGroupingType>
	{
		public Rdl.CategoryGroupingsType Write()
		{
			Rdl.CategoryGroupingsType rv = new Rdl.CategoryGroupingsType();
			rv.CategoryGrouping = new Rdl.CategoryGroupingType[this.Count];
			for(int i = 0; i < rv.CategoryGrouping.Length; i++)
			{
				rv.CategoryGrouping[i] = this[i].Write();
			}
			return rv;
		}
	}
}
