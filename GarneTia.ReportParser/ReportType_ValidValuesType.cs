/*
 * Builds the value lists of a report parameter. ValidValuesType and DefaultValueType each hold an
 * optional dataset reference plus an optional list, either label-value pairs or plain value
 * strings. A dataset reference names a dataset and the fields that supply labels and values. The
 * outer Write calls Write on whichever children are non-null and puts the results into one Items
 * array without element-name tags. The leaf types use the same paired value and tag lists as the
 * rest of the model.
 */
using System.Collections.Generic;
using System.Linq;

namespace GarneTia.ReportParser
{
	public class ParameterValueType
	{
		private string _Label;
		public string Label
		{
			get { return _Label; }
			set { _Label = value; }
		}

		private string _Value;
		public string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		/// <summary>
		/// Label goes before Value when both are set, and a pair with neither set writes two empty
		/// arrays.
		/// </summary>
		public Rdl.ParameterValueType Write()
		{
			Rdl.ParameterValueType ret = new Rdl.ParameterValueType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			if (_Label != null) { vlist.Add(_Label); vchoice.Add(Rdl.ItemsChoiceType32.Label); }
			if (_Value != null) { vlist.Add(_Value); vchoice.Add(Rdl.ItemsChoiceType32.Value); }
			ret.Items = vlist.ToArray();
			ret.ItemsElementName = (Rdl.ItemsChoiceType32[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType32));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}

	public class ParameterValuesType : List<ParameterValueType>
	{
		public Rdl.ParameterValuesType Write()
		{
			Rdl.ParameterValuesType ret = new Rdl.ParameterValuesType();
			// Entries keep list order and an empty list gives a zero-length array; a null entry
			// throws NullReferenceException on its Write call.
			ret.ParameterValue = new Rdl.ParameterValueType[Count];
			for (int i = 0; i < ret.ParameterValue.Length; i++) ret.ParameterValue[i] = this[i].Write();
			return ret;
		}
	}

	public class ValidValuesType
	{
		/// <summary>
		/// Created on first read like the other nested members. Both this field and ParameterValues
		/// can end up non-null, and Write then puts both into Items.
		/// </summary>
		private DataSetReferenceType _DataSetReference;
		public DataSetReferenceType DataSetReference
		{
			get
			{
				if (_DataSetReference == null) _DataSetReference = new DataSetReferenceType();
				return _DataSetReference;
			}
			set { _DataSetReference = value; }
		}

		private ParameterValuesType _ParameterValues;
		public ParameterValuesType ParameterValues
		{
			get
			{
				if (_ParameterValues == null) _ParameterValues = new ParameterValuesType();
				return _ParameterValues;
			}
			set { _ParameterValues = value; }
		}

		/// <summary>
		/// There is no tag list here, so each Items entry is told apart only by its object type,
		/// Rdl.DataSetReferenceType or Rdl.ParameterValuesType. When the dataset reference is
		/// present it always comes first, and if neither child was touched Items is empty.
		/// </summary>
		public Rdl.ValidValuesType Write()
		{
			Rdl.ValidValuesType ret = new Rdl.ValidValuesType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			if (_DataSetReference != null)
			{
				vlist.Add(_DataSetReference.Write());
			}
			if (_ParameterValues != null)
			{
				vlist.Add(_ParameterValues.Write());
			}
			ret.Items = vlist.ToArray();
			vlist = null;
			return ret;
		}
	}

	public class DataSetReferenceType
	{
		private string _DataSetName;
		public string DataSetName
		{
			get { return _DataSetName; }
			set { _DataSetName = value; }
		}

		private string _LabelField;
		public string LabelField
		{
			get { return _LabelField; }
			set { _LabelField = value; }
		}

		private string _ValueField;
		public string ValueField
		{
			get { return _ValueField; }
			set { _ValueField = value; }
		}

		/// <summary>
		/// Adds DataSetName, LabelField and ValueField in that order when non-null, each with its
		/// ItemsChoiceType31 tag at the same index.
		/// </summary>
		public Rdl.DataSetReferenceType Write()
		{
			Rdl.DataSetReferenceType ret = new Rdl.DataSetReferenceType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			if (_DataSetName != null) { vlist.Add(_DataSetName); vchoice.Add(Rdl.ItemsChoiceType31.DataSetName); }
			if (_LabelField != null) { vlist.Add(_LabelField); vchoice.Add(Rdl.ItemsChoiceType31.LabelField); }
			if (_ValueField != null) { vlist.Add(_ValueField); vchoice.Add(Rdl.ItemsChoiceType31.ValueField); }
			ret.Items = vlist.ToArray();
			ret.ItemsElementName = (Rdl.ItemsChoiceType31[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType31));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}

	public class ValuesType : List<string>
	{
		public Rdl.ValuesType Write()
		{
			Rdl.ValuesType ret = new Rdl.ValuesType();
			// The strings are copied as they are, so null entries stay null in the output array.
			ret.Value = new string[Count];
			for (int i = 0; i < ret.Value.Length; i++) ret.Value[i] = this[i];
			return ret;
		}
	}

	public class DefaultValueType
	{
		private DataSetReferenceType _DataSetReference;
		public DataSetReferenceType DataSetReference
		{
			get
			{
				if (_DataSetReference == null) _DataSetReference = new DataSetReferenceType();
				return _DataSetReference;
			}
			set { _DataSetReference = value; }
		}

		private ValuesType _Values;
		public ValuesType Values
		{
			get
			{
				if (_Values == null) _Values = new ValuesType();
				return _Values;
			}
			set { _Values = value; }
		}

		/// <summary>
		/// Works like ValidValuesType.Write, but the second possible entry is an Rdl.ValuesType of
		/// plain strings. For example, with only Values = {"A", "B"} set, Items holds one
		/// Rdl.ValuesType whose Value array is {"A", "B"}.
		/// </summary>
		public Rdl.DefaultValueType Write()
		{
			Rdl.DefaultValueType ret = new Rdl.DefaultValueType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			if (_DataSetReference != null)
			{
				vlist.Add(_DataSetReference.Write());
			}
			if (_Values != null)
			{
				vlist.Add(_Values.Write());
			}
			ret.Items = vlist.ToArray();
			vlist = null;
			return ret;
		}
	}
}
