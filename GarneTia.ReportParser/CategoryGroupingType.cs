/*
 * Holds the dynamic and static category parts of a category grouping. Write puts each non-null
 * part, dynamic first, into Items of an Rdl.CategoryGroupingType.
 */
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class CategoryGroupingType
	{
		private DynamicCategoriesType _DynamicCategories;
		private StaticCategoriesType _StaticCategories;

		public DynamicCategoriesType DynamicCategories
		{
			get
			{
				// Reading either getter creates that part, so reading both makes Write emit both;
				// set the unwanted one to null to emit only one.
				if (null == _DynamicCategories) { _DynamicCategories = new DynamicCategoriesType(); }
				return this._DynamicCategories;
			}
			set
			{
				this._DynamicCategories = value;
			}
		}

		public StaticCategoriesType StaticCategories
		{
			get
			{
				if (null == _StaticCategories) { _StaticCategories = new StaticCategoriesType(); }
				return this._StaticCategories;
			}
			set
			{
				this._StaticCategories = value;
			}
		}

		public Rdl.CategoryGroupingType Write()
		{
			Rdl.CategoryGroupingType rv;

			rv = new Rdl.CategoryGroupingType();

			ArrayList valArray = new ArrayList();

			if ((this._DynamicCategories != null))
			{
				valArray.Add(this._DynamicCategories.Write());
			}

			if ((this._StaticCategories != null))
			{
				valArray.Add(this._StaticCategories.Write());
			}

			rv.Items = valArray.ToArray();
			valArray = null;
			return rv;
		}

	}
}
