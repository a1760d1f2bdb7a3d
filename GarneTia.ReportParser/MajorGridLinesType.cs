/*
 * Holds major grid-line settings. Write puts ShowGridLines, when it has a value, and then Style,
 * when non-null, into Items of an Rdl.MajorGridLinesType with no tag list.
 */
using System;
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class MajorGridLinesType
	{
		private System.Nullable<bool> _ShowGridLines = null;
		private StyleType _Style;

		public System.Nullable<bool> ShowGridLines
		{
			get
			{
				return this._ShowGridLines;
			}
			set
			{
				this._ShowGridLines = value;
			}
		}

		public StyleType Style
		{
			get
			{
				// Reading Style allocates it, which makes Write add a Style entry; assign null to
				// remove it again. An explicit false in ShowGridLines is still written.
				if (null == _Style) { _Style = new StyleType(); }
				return this._Style;
			}
			set
			{
				this._Style = value;
			}
		}

		public Rdl.MajorGridLinesType Write()
		{
			Rdl.MajorGridLinesType rv;

			rv = new Rdl.MajorGridLinesType();

			ArrayList valArray = new ArrayList();

			if ((this._ShowGridLines.HasValue))
			{
				valArray.Add(this._ShowGridLines);
			}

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
