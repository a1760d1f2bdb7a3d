/*
 * Converts sort settings into Rdl objects: SortingType writes each SortByType in list order, and
 * each SortByType writes its direction and, when set, its expression.
 */
using System.Collections;
using System.Collections.Generic;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class SortingType : List<SortByType>
	{
		public Rdl.SortingType Write()
		{
			Rdl.SortingType rv = new Rdl.SortingType();
			rv.SortBy = new Rdl.SortByType[this.Count];
			for(int i = 0; i < rv.SortBy.Length; i++)
			{
				rv.SortBy[i] = this[i].Write();
			}
			return rv;
		}
	}

	public class SortByType
	{
		private string _SortExpression;
		private SortByTypeDirection _Direction;

		public SortByType() { }

		public string SortExpression
		{
			get
			{
				return this._SortExpression;
			}
			set
			{
				this._SortExpression = value;
			}
		}

		public SortByTypeDirection Direction
		{
			get
			{
				return this._Direction;
			}
			set
			{
				this._Direction = value;
			}
		}

		public Rdl.SortByType Write()
		{
			Rdl.SortByType rv;

			rv = new Rdl.SortByType();

			// Only Items is filled, with no parallel element-name array. Direction always comes
			// first, so an unset Direction writes the enum's default, and any expression comes
			// second.
			ArrayList valArray = new ArrayList();

			valArray.Add(this._Direction);

			if ((this._SortExpression != null))
			{
				valArray.Add(this._SortExpression);
			}

			rv.Items = valArray.ToArray();
			valArray = null;
			return rv;
		}

	}
}
