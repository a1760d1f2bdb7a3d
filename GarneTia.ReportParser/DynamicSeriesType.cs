/*
 * Holds the grouping, label and sorting of a dynamic chart series. Write puts the non-null ones
 * into Items of an Rdl.DynamicSeriesType in the order grouping, label, sorting.
 */
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class DynamicSeriesType
	{
		private GroupingType _Grouping;
		private string _Label;
		private SortingType _Sorting;

		public GroupingType Grouping
		{
			get
			{
				if (null == _Grouping) { _Grouping = new GroupingType(); }
				return this._Grouping;
			}
			set
			{
				this._Grouping = value;
			}
		}

		public string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				this._Label = value;
			}
		}

		public SortingType Sorting
		{
			get
			{
				// The getter allocates a SortingType on first read, which makes Write include
				// sorting even if nothing was set on it; assign null to leave it out.
				if (null == _Sorting) { _Sorting = new SortingType(); }
				return this._Sorting;
			}
			set
			{
				this._Sorting = value;
			}
		}

		public Rdl.DynamicSeriesType Write()
		{
			Rdl.DynamicSeriesType rv;

			rv = new Rdl.DynamicSeriesType();

			ArrayList valArray = new ArrayList();

			if ((this._Grouping != null))
			{
				valArray.Add(this._Grouping.Write());
			}

			if ((this._Label != null))
			{
				valArray.Add(this._Label);
			}

			if ((this._Sorting != null))
			{
				valArray.Add(this._Sorting.Write());
			}

			rv.Items = valArray.ToArray();
			valArray = null;
			return rv;
		}

	}
}
