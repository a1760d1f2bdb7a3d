/*
 * Holds one chart axis's settings and turns them into an Rdl.AxisType through Write. Write builds
 * two parallel lists: the values go in Items, and at the same index an ItemsChoiceType25 tag in
 * ItemsElementName names the element each value is. A string or nested object counts as unset when
 * null, and a nullable bool when it has no value; unset settings are left out. The two tick-mark
 * enums are always written. The nested getters create an empty object on first read, so merely
 * reading MajorGridLines, MinorGridLines, Style or Title makes Write emit that element.
 */
using System;
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class AxisType
	{
		private string _CrossAt;
		/// <summary>
		/// Nullable bools start with no value, which Write treats as absent; null stays distinct
		/// from false, so an explicit false is still written.
		/// </summary>
		private System.Nullable<bool> _Interlaced = null;
		private System.Nullable<bool> _LogScale = null;
		private MajorGridLinesType _MajorGridLines;
		private string _MajorInterval;
		/// <summary>
		/// Enum field: it always holds a value, zero by default unless set, so Write never skips
		/// it.
		/// </summary>
		private AxisTypeMajorTickMarks _MajorTickMarks;
		private System.Nullable<bool> _Margin = null;
		private string _Max;
		private string _Min;
		private MinorGridLinesType _MinorGridLines;
		private string _MinorInterval;
		private AxisTypeMinorTickMarks _MinorTickMarks;
		private System.Nullable<bool> _Reverse = null;
		private System.Nullable<bool> _Scalar = null;
		private StyleType _Style;
		private TitleType _Title;
		private System.Nullable<bool> _Visible = null;

		public string CrossAt
		{
			get
			{
				return this._CrossAt;
			}
			set
			{
				this._CrossAt = value;
			}
		}

		public System.Nullable<bool> Interlaced
		{
			get
			{
				return this._Interlaced;
			}
			set
			{
				this._Interlaced = value;
			}
		}

		public System.Nullable<bool> LogScale
		{
			get
			{
				return this._LogScale;
			}
			set
			{
				this._LogScale = value;
			}
		}

		public MajorGridLinesType MajorGridLines
		{
			get
			{
				// Reading this getter allocates an empty MajorGridLinesType and keeps it, which
				// turns the element on for Write; assign null through the setter to drop it again.
				if (null == _MajorGridLines) { _MajorGridLines = new MajorGridLinesType(); }
				return this._MajorGridLines;
			}
			set
			{
				this._MajorGridLines = value;
			}
		}

		public string MajorInterval
		{
			get
			{
				return this._MajorInterval;
			}
			set
			{
				this._MajorInterval = value;
			}
		}

		public AxisTypeMajorTickMarks MajorTickMarks
		{
			get
			{
				return this._MajorTickMarks;
			}
			set
			{
				this._MajorTickMarks = value;
			}
		}

		public System.Nullable<bool> Margin
		{
			get
			{
				return this._Margin;
			}
			set
			{
				this._Margin = value;
			}
		}

		public string Max
		{
			get
			{
				return this._Max;
			}
			set
			{
				this._Max = value;
			}
		}

		public string Min
		{
			get
			{
				return this._Min;
			}
			set
			{
				this._Min = value;
			}
		}

		public MinorGridLinesType MinorGridLines
		{
			get
			{
				if (null == _MinorGridLines) { _MinorGridLines = new MinorGridLinesType(); }
				return this._MinorGridLines;
			}
			set
			{
				this._MinorGridLines = value;
			}
		}

		public string MinorInterval
		{
			get
			{
				return this._MinorInterval;
			}
			set
			{
				this._MinorInterval = value;
			}
		}

		public AxisTypeMinorTickMarks MinorTickMarks
		{
			get
			{
				return this._MinorTickMarks;
			}
			set
			{
				this._MinorTickMarks = value;
			}
		}

		public System.Nullable<bool> Reverse
		{
			get
			{
				return this._Reverse;
			}
			set
			{
				this._Reverse = value;
			}
		}

		public System.Nullable<bool> Scalar
		{
			get
			{
				return this._Scalar;
			}
			set
			{
				this._Scalar = value;
			}
		}

		public StyleType Style
		{
			get
			{
				if (null == _Style) { _Style = new StyleType(); }
				return this._Style;
			}
			set
			{
				this._Style = value;
			}
		}

		public TitleType Title
		{
			get
			{
				if (null == _Title) { _Title = new TitleType(); }
				return this._Title;
			}
			set
			{
				this._Title = value;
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
		/// Walks the fields in a fixed order and appends each present one to both lists together.
		/// Example: with only Max set to "100", Items becomes [MajorTickMarks value, "100",
		/// MinorTickMarks value] and ItemsElementName becomes [MajorTickMarks, Max,
		/// MinorTickMarks].
		/// </summary>
		public Rdl.AxisType Write()
		{
			Rdl.AxisType rv;

			rv = new Rdl.AxisType();

			ArrayList valArray = new ArrayList();
			ArrayList valChoiceArray = new ArrayList();

			// Each value and its tag must be added in the same step; adding to one list without
			// the other shifts every later pairing.
			if ((this._CrossAt != null))
			{
				valArray.Add(this._CrossAt);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.CrossAt);
			}

			if ((this._Interlaced.HasValue))
			{
				// Adding a Nullable<bool> that has a value boxes the plain bool, so Items holds a
				// bool here.
				valArray.Add(this._Interlaced);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.Interlaced);
			}

			if ((this._LogScale.HasValue))
			{
				valArray.Add(this._LogScale);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.LogScale);
			}

			if ((this._MajorGridLines != null))
			{
				// Nested settings are converted by their own Write, so Items holds Rdl objects,
				// not these wrapper types.
				valArray.Add(this._MajorGridLines.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType25.MajorGridLines);
			}

			if ((this._MajorInterval != null))
			{
				valArray.Add(this._MajorInterval);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.MajorInterval);
			}


			// No presence check: the tick-mark enum is written even if it was never set.
			valArray.Add(this._MajorTickMarks);
			valChoiceArray.Add(Rdl.ItemsChoiceType25.MajorTickMarks);

			if ((this._Margin.HasValue))
			{
				valArray.Add(this._Margin);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.Margin);
			}

			if ((this._Max != null))
			{
				valArray.Add(this._Max);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.Max);
			}

			if ((this._Min != null))
			{
				valArray.Add(this._Min);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.Min);
			}

			if ((this._MinorGridLines != null))
			{
				valArray.Add(this._MinorGridLines.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType25.MinorGridLines);
			}

			if ((this._MinorInterval != null))
			{
				valArray.Add(this._MinorInterval);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.MinorInterval);
			}


			valArray.Add(this._MinorTickMarks);
			valChoiceArray.Add(Rdl.ItemsChoiceType25.MinorTickMarks);

			if ((this._Reverse.HasValue))
			{
				valArray.Add(this._Reverse);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.Reverse);
			}

			if ((this._Scalar.HasValue))
			{
				valArray.Add(this._Scalar);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.Scalar);
			}

			if ((this._Style != null))
			{
				valArray.Add(this._Style.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType25.Style);
			}

			if ((this._Title != null))
			{
				valArray.Add(this._Title.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType25.Title);
			}

			if ((this._Visible.HasValue))
			{
				valArray.Add(this._Visible);
				valChoiceArray.Add(Rdl.ItemsChoiceType25.Visible);
			}

			rv.Items = valArray.ToArray();
			// ToArray with the element type yields a real ItemsChoiceType25 array, which the cast
			// needs; the untyped ToArray would give object[] and the cast would throw.
			rv.ItemsElementName = (Rdl.ItemsChoiceType25[])(valChoiceArray.ToArray(typeof(ItemsChoiceType25)));
			valChoiceArray = null;
			valArray = null;
			return rv;
		}

	}
}
