/*
 * Holds a chart legend's settings and writes them into an Rdl.LegendType as Items, with matching
 * ItemsChoiceType24 tags in ItemsElementName. Layout and Position are enums and are always
 * written. InsidePlotArea and Visible are written only when they have a value, and Style only when
 * it is non-null.
 */
using System;
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class LegendType
	{
		private System.Nullable<bool> _InsidePlotArea = null;
		private LegendTypeLayout _Layout;
		private LegendTypePosition _Position;
		private StyleType _Style;
		private System.Nullable<bool> _Visible = null;

		public System.Nullable<bool> InsidePlotArea
		{
			get
			{
				return this._InsidePlotArea;
			}
			set
			{
				this._InsidePlotArea = value;
			}
		}

		public LegendTypeLayout Layout
		{
			get
			{
				return this._Layout;
			}
			set
			{
				this._Layout = value;
			}
		}

		public LegendTypePosition Position
		{
			get
			{
				return this._Position;
			}
			set
			{
				this._Position = value;
			}
		}

		public StyleType Style
		{
			get
			{
				// Reading Style creates an empty StyleType, so Write emits a Style element from
				// then on.
				if (null == _Style) { _Style = new StyleType(); }
				return this._Style;
			}
			set
			{
				this._Style = value;
			}
		}

		public System.Nullable<bool> Visible
		{
			get
			{
				return this._Visible;
			}
			set
			{
				this._Visible = value;
			}
		}

		/// <summary>
		/// Example: a new LegendType with nothing read or set writes two items, the Layout and
		/// Position values, tagged Layout and Position.
		/// </summary>
		public Rdl.LegendType Write()
		{
			Rdl.LegendType rv;

			rv = new Rdl.LegendType();

			ArrayList valArray = new ArrayList();
			ArrayList valChoiceArray = new ArrayList();

			if ((this._InsidePlotArea.HasValue))
			{
				valArray.Add(this._InsidePlotArea);
				valChoiceArray.Add(Rdl.ItemsChoiceType24.InsidePlotArea);
			}


			// Layout and Position are added without any check, between the optional InsidePlotArea
			// and Style.
			valArray.Add(this._Layout);
			valChoiceArray.Add(Rdl.ItemsChoiceType24.Layout);


			valArray.Add(this._Position);
			valChoiceArray.Add(Rdl.ItemsChoiceType24.Position);

			if ((this._Style != null))
			{
				valArray.Add(this._Style.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType24.Style);
			}

			if ((this._Visible.HasValue))
			{
				valArray.Add(this._Visible);
				valChoiceArray.Add(Rdl.ItemsChoiceType24.Visible);
			}

			rv.Items = valArray.ToArray();
			rv.ItemsElementName = (Rdl.ItemsChoiceType24[])(valChoiceArray.ToArray(typeof(ItemsChoiceType24)));
			valChoiceArray = null;
			valArray = null;
			return rv;
		}

	}
}
