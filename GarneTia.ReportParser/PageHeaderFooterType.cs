/*
 * Builds a page header or footer element from a height, two print flags, a nested set of report
 * items and a style. Write adds each member that is set to parallel value and element-name lists
 * in a fixed order, and calls Write on the nested report items and style to build their elements.
 * Reading ReportItems or Style creates an empty child, and from then on that child is written even
 * if nothing was put into it.
 */
using System.Linq;

namespace GarneTia.ReportParser
{
	public class PageHeaderFooterType
	{
		private string _Height;
		public string Height
		{
			get { return _Height; }
			set { _Height = value; }
		}

		/// <summary>
		/// new bool?() is a nullable with no value, so the flag stays out of the output until it is
		/// set to true or false.
		/// </summary>
		private bool? _PrintOnFirstPage = new bool?();
		public bool? PrintOnFirstPage
		{
			get { return _PrintOnFirstPage; }
			set { _PrintOnFirstPage = value; }
		}

		private bool? _PrintOnLastPage = new bool?();
		public bool? PrintOnLastPage
		{
			get { return _PrintOnLastPage; }
			set { _PrintOnLastPage = value; }
		}

		private ReportItemsTypeComposite _ReportItems;
		public ReportItemsTypeComposite ReportItems
		{
			get
			{
				if (_ReportItems == null) _ReportItems = new ReportItemsTypeComposite();
				return _ReportItems;
			}
			set { _ReportItems = value; }
		}

		private StyleType _Style;
		public StyleType Style
		{
			get
			{
				if (_Style == null) _Style = new StyleType();
				return _Style;
			}
			set { _Style = value; }
		}

		public Rdl.PageHeaderFooterType Write()
		{
			Rdl.PageHeaderFooterType ret = new Rdl.PageHeaderFooterType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			if (_Height != null) { vlist.Add(_Height); vchoice.Add(Rdl.ItemsChoiceType34.Height); }
			// Adding the nullable boxes its inner bool, so the Items entry is a plain bool and
			// never null.
			if (_PrintOnFirstPage.HasValue) { vlist.Add(_PrintOnFirstPage); vchoice.Add(Rdl.ItemsChoiceType34.PrintOnFirstPage); }
			if (_PrintOnLastPage.HasValue) { vlist.Add(_PrintOnLastPage); vchoice.Add(Rdl.ItemsChoiceType34.PrintOnLastPage); }
			// Report items come before Style, and each is written only if it was read or assigned
			// before this call.
			if (_ReportItems != null) { vlist.Add(_ReportItems.Write()); vchoice.Add(Rdl.ItemsChoiceType34.ReportItems); }
			if (_Style != null) { vlist.Add(_Style.Write()); vchoice.Add(Rdl.ItemsChoiceType34.Style); }
			ret.Items = vlist.ToArray();
			ret.ItemsElementName = (Rdl.ItemsChoiceType34[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType34));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}
}
