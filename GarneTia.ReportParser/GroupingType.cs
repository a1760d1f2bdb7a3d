/*
 * Describes a grouping by name, a list of group expressions and an optional page-break flag, and
 * converts it to the serializer's grouping object. Write copies the name to the attribute. It then
 * adds the expressions and the flag, in that order, to parallel item and tag lists, skipping
 * whichever is unset.
 */
using System.Collections;
using System.Collections.Generic;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class GroupingType
	{
		private string _Name;
		private List<string> _GroupExpressions;
		private System.Nullable<bool> _PageBreakAtEnd = null;

		public GroupingType() { }

		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				this._Name = value;
			}
		}

		public List<string> GroupExpressions
		{
			get
			{
				// Reading GroupExpressions creates an empty list, which Write then emits as a
				// GroupExpressions element with no expressions.
				if (null == _GroupExpressions) { _GroupExpressions = new List<string>(); }
				return this._GroupExpressions;
			}
			set
			{
				this._GroupExpressions = value;
			}
		}

		public System.Nullable<bool> PageBreakAtEnd
		{
			get
			{
				return this._PageBreakAtEnd;
			}
			set
			{
				this._PageBreakAtEnd = value;
			}
		}

		public Rdl.GroupingType Write()
		{
			Rdl.GroupingType rv;

			rv = new Rdl.GroupingType();
			rv.Name = this._Name;

			ArrayList valArray = new ArrayList();
			ArrayList valChoiceArray = new ArrayList();

			if ((this._GroupExpressions != null))
			{
				Rdl.GroupExpressionsType groupExpressions = new Rdl.GroupExpressionsType();
				groupExpressions.GroupExpression = this._GroupExpressions.ToArray();
				valArray.Add(groupExpressions);
				valChoiceArray.Add(Rdl.ItemsChoiceType17.GroupExpressions);
			}

			if ((this._PageBreakAtEnd.HasValue))
			{
				// HasValue is true here, so adding the nullable boxes its plain bool and the item
				// is never null.
				valArray.Add(this._PageBreakAtEnd);
				valChoiceArray.Add(Rdl.ItemsChoiceType17.PageBreakAtEnd);
			}

			rv.Items = valArray.ToArray();
			rv.ItemsElementName = (Rdl.ItemsChoiceType17[])(valChoiceArray.ToArray(typeof(ItemsChoiceType17)));
			valChoiceArray = null;
			valArray = null;
			return rv;
		}

	}
}
