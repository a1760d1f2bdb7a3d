/*
 * Holds a data value's name and value strings and turns them into the serializer's data-value
 * object. Write adds each non-null string to Items, with its tag in ItemsElementName at the same
 * index, name first and then value.
 */
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class DataValueType
	{
		private string _Name;
		private string _Value;

		public DataValueType() { }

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

		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				this._Value = value;
			}
		}

		public Rdl.DataValueType Write()
		{
			Rdl.DataValueType rv;

			rv = new Rdl.DataValueType();

			ArrayList valArray = new ArrayList();
			ArrayList valChoiceArray = new ArrayList();

			if ((this._Name != null))
			{
				valArray.Add(this._Name);
				valChoiceArray.Add(Rdl.ItemsChoiceType22.Name);
			}

			if ((this._Value != null))
			{
				valArray.Add(this._Value);
				valChoiceArray.Add(Rdl.ItemsChoiceType22.Value);
			}

			rv.Items = valArray.ToArray();
			// Both children are strings, so only the tag array tells the serializer which element
			// each one becomes. With neither set, both arrays are empty.
			rv.ItemsElementName = (Rdl.ItemsChoiceType22[])(valChoiceArray.ToArray(typeof(ItemsChoiceType22)));
			valChoiceArray = null;
			valArray = null;
			return rv;
		}

	}
}
