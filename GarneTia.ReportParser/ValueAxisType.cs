/*
 * Wraps one AxisType and writes its Rdl form as the only item of an Rdl.ValueAxisType. Reading
 * Axis creates an empty axis, so Items is empty only if Axis was never read or assigned, or was
 * assigned null.
 */
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class ValueAxisType
	{
		private AxisType _Axis;

		public AxisType Axis
		{
			get
			{
				if (null == _Axis) { _Axis = new AxisType(); }
				return this._Axis;
			}
			set
			{
				this._Axis = value;
			}
		}

		public Rdl.ValueAxisType Write()
		{
			Rdl.ValueAxisType rv;

			rv = new Rdl.ValueAxisType();

			ArrayList valArray = new ArrayList();

			if ((this._Axis != null))
			{
				valArray.Add(this._Axis.Write());
			}

			rv.Items = valArray.ToArray();
			valArray = null;
			return rv;
		}

	}
}
