/*
 * Holds one chart data point and writes it to an Rdl.DataPointType. Items receives the present
 * parts in a fixed order: Action, DataElementName, DataElementOutput, DataLabel, DataValues,
 * Marker, Style. No tag array is built, so position and runtime type are all that tell the entries
 * apart. Each nested part is converted by its own Write.
 */
using System;
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class DataPointType
	{
		private ActionType _Action;
		private string _DataElementName;
		private DataPointTypeDataElementOutput _DataElementOutput;
		private DataLabelType _DataLabel;
		private DataValuesType _DataValues;
		private MarkerType _Marker;
		private StyleType _Style;

		public ActionType Action
		{
			get
			{
				// Like every object getter here, this creates and stores an empty value on first
				// read, so code that only inspects Action still causes an Action element to be
				// written.
				if (null == _Action) { _Action = new ActionType(); }
				return this._Action;
			}
			set
			{
				this._Action = value;
			}
		}

		public string DataElementName
		{
			get
			{
				return this._DataElementName;
			}
			set
			{
				this._DataElementName = value;
			}
		}

		public DataPointTypeDataElementOutput DataElementOutput
		{
			get
			{
				return this._DataElementOutput;
			}
			set
			{
				this._DataElementOutput = value;
			}
		}

		public DataLabelType DataLabel
		{
			get
			{
				if (null == _DataLabel) { _DataLabel = new DataLabelType(); }
				return this._DataLabel;
			}
			set
			{
				this._DataLabel = value;
			}
		}

		public DataValuesType DataValues
		{
			get
			{
				if (null == _DataValues) { _DataValues = new DataValuesType(); }
				return this._DataValues;
			}
			set
			{
				this._DataValues = value;
			}
		}

		public MarkerType Marker
		{
			get
			{
				if (null == _Marker) { _Marker = new MarkerType(); }
				return this._Marker;
			}
			set
			{
				this._Marker = value;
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

		public Rdl.DataPointType Write()
		{
			Rdl.DataPointType rv;

			rv = new Rdl.DataPointType();

			ArrayList valArray = new ArrayList();

			if ((this._Action != null))
			{
				valArray.Add(this._Action.Write());
			}

			if ((this._DataElementName != null))
			{
				valArray.Add(this._DataElementName);
			}


			// DataElementOutput is an enum and is always written, whether or not it was set.
			valArray.Add(this._DataElementOutput);

			if ((this._DataLabel != null))
			{
				valArray.Add(this._DataLabel.Write());
			}

			if ((this._DataValues != null))
			{
				// DataValues writes as a list wrapper; an empty list still produces an element
				// holding a zero-length array.
				valArray.Add(this._DataValues.Write());
			}

			if ((this._Marker != null))
			{
				valArray.Add(this._Marker.Write());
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
