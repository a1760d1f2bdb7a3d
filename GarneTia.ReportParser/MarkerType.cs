/*
 * Holds a chart marker's size, style and type and writes them into Items of an Rdl.MarkerType in
 * that order. Size and Style are skipped when null, while the Type enum is always added last.
 */
using System;
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class MarkerType
	{
		private string _Size;
		private StyleType _Style;
		private MarkerTypeType _Type;

		public string Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				this._Size = value;
			}
		}

		public StyleType Style
		{
			get
			{
				// The first read creates an empty StyleType, which Write then emits.
				if (null == _Style) { _Style = new StyleType(); }
				return this._Style;
			}
			set
			{
				this._Style = value;
			}
		}

		public MarkerTypeType Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				this._Type = value;
			}
		}

		public Rdl.MarkerType Write()
		{
			Rdl.MarkerType rv;

			rv = new Rdl.MarkerType();

			ArrayList valArray = new ArrayList();

			if ((this._Size != null))
			{
				valArray.Add(this._Size);
			}

			if ((this._Style != null))
			{
				valArray.Add(this._Style.Write());
			}


			valArray.Add(this._Type);

			rv.Items = valArray.ToArray();
			valArray = null;
			return rv;
		}

	}
}
