/*
 * Holds a chart data label's settings and writes them into an Rdl.DataLabelType as Items, with
 * ItemsChoiceType23 tags at matching indexes in ItemsElementName. Position is always written
 * first. Rotation, Style, Value and Visible follow only when set, in that order, which differs
 * from the order the fields are declared.
 */
using System;
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class DataLabelType
	{
		private System.Nullable<bool> _Visible = null;
		private DataLabelTypePosition _Position;
		private string _Rotation;
		private StyleType _Style;
		private string _Value;

		public DataLabelTypePosition Position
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

		public string Rotation
		{
			get
			{
				return this._Rotation;
			}
			set
			{
				this._Rotation = value;
			}
		}

		public StyleType Style
		{
			get
			{
				// Reading Style creates an empty StyleType and thereby makes Write emit a Style
				// element.
				if (null == _Style) { _Style = new StyleType(); }
				return this._Style;
			}
			set
			{
				this._Style = value;
			}
		}

		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				this._Value = value;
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
		/// Example: if only Visible is set to false, Items is [Position value, false] and the tags
		/// are [Position, Visible]; the explicit false is still written because HasValue is true.
		/// </summary>
		public Rdl.DataLabelType Write()
		{
			Rdl.DataLabelType rv;

			rv = new Rdl.DataLabelType();

			ArrayList valArray = new ArrayList();
			ArrayList valChoiceArray = new ArrayList();

			valArray.Add(this._Position);
			valChoiceArray.Add(Rdl.ItemsChoiceType23.Position);

			if ((this._Rotation != null))
			{
				valArray.Add(this._Rotation);
				valChoiceArray.Add(Rdl.ItemsChoiceType23.Rotation);
			}

			if ((this._Style != null))
			{
				valArray.Add(this._Style.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType23.Style);
			}

			if ((this._Value != null))
			{
				valArray.Add(this._Value);
				valChoiceArray.Add(Rdl.ItemsChoiceType23.Value);
			}

			if ((this._Visible.HasValue))
			{
				valArray.Add(this._Visible);
				valChoiceArray.Add(Rdl.ItemsChoiceType23.Visible);
			}

			rv.Items = valArray.ToArray();
			rv.ItemsElementName = (Rdl.ItemsChoiceType23[])(valChoiceArray.ToArray(typeof(ItemsChoiceType23)));
			valChoiceArray = null;
			valArray = null;
			return rv;
		}

	}
}
