/*
 * Holds a title's caption, position and style and writes them into Items of an Rdl.TitleType. The
 * caption comes first when non-null, then the Position enum always, then Style when non-null.
 */
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class TitleType
	{
		private string _Caption;
		private TitleTypePosition _Position;
		private StyleType _Style;

		public string Caption
		{
			get
			{
				return this._Caption;
			}
			set
			{
				this._Caption = value;
			}
		}

		public TitleTypePosition Position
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
				// Reading Style creates and keeps an empty StyleType, which Write then includes.
				if (null == _Style) { _Style = new StyleType(); }
				return this._Style;
			}
			set
			{
				this._Style = value;
			}
		}

		public Rdl.TitleType Write()
		{
			Rdl.TitleType rv;

			rv = new Rdl.TitleType();

			ArrayList valArray = new ArrayList();

			if ((this._Caption != null))
			{
				valArray.Add(this._Caption);
			}

			valArray.Add(this._Position);

			if ((this._Style != null))
			{
				valArray.Add(this._Style.Write());
			}

			rv.Items = valArray.ToArray();
			valArray = null;
			return rv;
		}

	}
}
