/*
 * Builds report action elements. An action holds an optional bookmark link, drill-through,
 * hyperlink and label. A drill-through holds a bookmark link, a parameter list and a report name,
 * and each parameter holds a name plus an omit flag and a value. Write runs top-down, from
 * ActionType.Write through DrillthroughType.Write and ParametersType.Write to each
 * ParameterType.Write, so the output tree mirrors the object tree. Only members that are non-null
 * when Write runs are emitted, and the lazy getters make a child non-null as soon as it is read.
 */
using System.Collections.Generic;
using System.Linq;

namespace GarneTia.ReportParser
{
	public class ActionType
	{
		private string _BookmarkLink;
		public string BookmarkLink
		{
			get { return _BookmarkLink; }
			set { _BookmarkLink = value; }
		}

		/// <summary>
		/// Stays null until the getter or setter touches it, and Write emits a Drillthrough element
		/// only when it is non-null, so even reading Drillthrough to inspect it adds an empty
		/// drill-through to the output.
		/// </summary>
		private DrillthroughType _Drillthrough;
		public DrillthroughType Drillthrough
		{
			get
			{
				if (_Drillthrough == null) _Drillthrough = new DrillthroughType();
				return _Drillthrough;
			}
			set { _Drillthrough = value; }
		}

		private string _Hyperlink;
		public string Hyperlink
		{
			get { return _Hyperlink; }
			set { _Hyperlink = value; }
		}

		private string _Label;
		public string Label
		{
			get { return _Label; }
			set { _Label = value; }
		}

		/// <summary>
		/// vlist holds the values and vchoice holds, at the same index, the enum naming each
		/// value's element, so every Add to one needs a matching Add to the other. The Add order
		/// fixes the element order: with only Hyperlink and Label set, Items is {Hyperlink, Label}
		/// and ItemsElementName is {Hyperlink, Label}.
		/// </summary>
		public Rdl.ActionType Write()
		{
			Rdl.ActionType ret = new Rdl.ActionType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			// A null string is skipped, but an empty string is still written as an element.
			if (_BookmarkLink != null) { vlist.Add(_BookmarkLink); vchoice.Add(Rdl.ItemsChoiceType8.BookmarkLink); }
			if (_Drillthrough != null) { vlist.Add(_Drillthrough.Write()); vchoice.Add(Rdl.ItemsChoiceType8.Drillthrough); }
			if (_Hyperlink != null) { vlist.Add(_Hyperlink); vchoice.Add(Rdl.ItemsChoiceType8.Hyperlink); }
			if (_Label != null) { vlist.Add(_Label); vchoice.Add(Rdl.ItemsChoiceType8.Label); }
			ret.Items = vlist.ToArray();
			// The typed ToArray overload is needed here; the plain ToArray returns object[], and
			// casting that to an enum array would throw InvalidCastException.
			ret.ItemsElementName = (Rdl.ItemsChoiceType8[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType8));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}

	public class DrillthroughType
	{
		private string _BookmarkLink;
		public string BookmarkLink
		{
			get { return _BookmarkLink; }
			set { _BookmarkLink = value; }
		}

		private ParametersType _Parameters;
		public ParametersType Parameters
		{
			get
			{
				if (_Parameters == null) _Parameters = new ParametersType();
				return _Parameters;
			}
			set { _Parameters = value; }
		}

		private string _ReportName;
		public string ReportName
		{
			get { return _ReportName; }
			set { _ReportName = value; }
		}

		/// <summary>
		/// Uses the same paired-list scheme keyed by ItemsChoiceType7. The parameters are converted
		/// into new Rdl objects now, so later edits to the parameter list do not reach the returned
		/// element.
		/// </summary>
		public Rdl.DrillthroughType Write()
		{
			Rdl.DrillthroughType ret = new Rdl.DrillthroughType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			if (_BookmarkLink != null) { vlist.Add(_BookmarkLink); vchoice.Add(Rdl.ItemsChoiceType7.BookmarkLink); }
			if (_Parameters != null) { vlist.Add(_Parameters.Write()); vchoice.Add(Rdl.ItemsChoiceType7.Parameters); }
			if (_ReportName != null) { vlist.Add(_ReportName); vchoice.Add(Rdl.ItemsChoiceType7.ReportName); }
			ret.Items = vlist.ToArray();
			ret.ItemsElementName = (Rdl.ItemsChoiceType7[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType7));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}

	public class ParametersType : List<ParameterType>
	{
		public Rdl.ParametersType Write()
		{
			Rdl.ParametersType ret = new Rdl.ParametersType();
			// An empty list yields a zero-length array rather than null, and a null entry throws
			// NullReferenceException when its Write is called.
			ret.Parameter = new Rdl.ParameterType[Count];
			for (int i = 0; i < ret.Parameter.Length; i++) ret.Parameter[i] = this[i].Write();
			return ret;
		}
	}

	public class ParameterType
	{
		private string nameField;
		public string Name
		{
			get { return nameField; }
			set { nameField = value; }
		}

		private string _Omit;
		public string Omit
		{
			get { return _Omit; }
			set { _Omit = value; }
		}

		private string _Value;
		public string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		public Rdl.ParameterType Write()
		{
			Rdl.ParameterType ret = new Rdl.ParameterType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			// Name is copied into its own property every time, even when null, and stays out of
			// Items; only Omit and Value go through the choice lists, in that order.
			ret.Name = nameField;
			if (_Omit != null) { vlist.Add(_Omit); vchoice.Add(Rdl.ItemsChoiceType6.Omit); }
			if (_Value != null) { vlist.Add(_Value); vchoice.Add(Rdl.ItemsChoiceType6.Value); }
			ret.Items = vlist.ToArray();
			ret.ItemsElementName = (Rdl.ItemsChoiceType6[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType6));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}
}
