/*
 * Holds one static member label; Write puts it in Items when non-null, so a member with no label
 * writes an empty Items array.
 */
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class StaticMemberType
	{
		private string _Label;

		public string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				this._Label = value;
			}
		}

		public Rdl.StaticMemberType Write()
		{
			Rdl.StaticMemberType rv;

			rv = new Rdl.StaticMemberType();

			ArrayList valArray = new ArrayList();

			if ((this._Label != null))
			{
				valArray.Add(this._Label);
			}

			rv.Items = valArray.ToArray();
			valArray = null;
			return rv;
		}

	}
}
