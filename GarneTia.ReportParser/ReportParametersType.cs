/*
 * Converts report parameter definitions into Rdl objects for output. ReportParametersType is a
 * list whose Write converts each entry in list order. Each ReportParameterType keeps optional
 * settings, and its Write lists only the settings that are set. Each value is paired with an
 * element tag, so the value and tag arrays line up slot by slot.
 */
using System.Collections;
using System.Collections.Generic;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class ReportParametersType : List<ReportParameterType>
	{
		/// <summary>
		/// An empty list still yields an Rdl object, holding a zero-length ReportParameter array
		/// rather than null.
		/// </summary>
		public Rdl.ReportParametersType Write()
		{
			Rdl.ReportParametersType rv = new Rdl.ReportParametersType();
			rv.ReportParameter = new Rdl.ReportParameterType[this.Count];
			for(int i = 0; i < rv.ReportParameter.Length; i++)
			{
				rv.ReportParameter[i] = this[i].Write();
			}
			return rv;
		}
	}

	public class ReportParameterType
	{
		private string _Name;
		/// <summary>
		/// The nullable flags stay null until assigned, and Write emits a flag only when it has a
		/// value, so leaving one unset is not the same as setting it to false.
		/// </summary>
		private System.Nullable<bool> _AllowBlank = null;
		private ReportParameterTypeDataType _DataType;
		private DefaultValueType _DefaultValue;
		private System.Nullable<bool> _Hidden = null;
		private System.Nullable<bool> _MultiValue = null;
		private System.Nullable<bool> _Nullable = null;
		private string _Prompt;
		private ValidValuesType _ValidValues;

		public ReportParameterType() { }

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

		public System.Nullable<bool> AllowBlank
		{
			get
			{
				return this._AllowBlank;
			}
			set
			{
				this._AllowBlank = value;
			}
		}

		public ReportParameterTypeDataType DataType
		{
			get
			{
				return this._DataType;
			}
			set
			{
				this._DataType = value;
			}
		}

		public DefaultValueType DefaultValue
		{
			get
			{
				// Reading this property creates an empty DefaultValueType, and from then on Write
				// emits a DefaultValue element; ValidValues behaves the same way.
				if (null == _DefaultValue) { _DefaultValue = new DefaultValueType(); }
				return this._DefaultValue;
			}
			set
			{
				this._DefaultValue = value;
			}
		}

		public System.Nullable<bool> Hidden
		{
			get
			{
				return this._Hidden;
			}
			set
			{
				this._Hidden = value;
			}
		}

		public System.Nullable<bool> MultiValue
		{
			get
			{
				return this._MultiValue;
			}
			set
			{
				this._MultiValue = value;
			}
		}

		public System.Nullable<bool> Nullable
		{
			get
			{
				return this._Nullable;
			}
			set
			{
				this._Nullable = value;
			}
		}

		public string Prompt
		{
			get
			{
				return this._Prompt;
			}
			set
			{
				this._Prompt = value;
			}
		}

		public ValidValuesType ValidValues
		{
			get
			{
				if (null == _ValidValues) { _ValidValues = new ValidValuesType(); }
				return this._ValidValues;
			}
			set
			{
				this._ValidValues = value;
			}
		}

		public Rdl.ReportParameterType Write()
		{
			Rdl.ReportParameterType rv;

			rv = new Rdl.ReportParameterType();
			rv.Name = this._Name;

			// Values and tags are added in step, one tag right after each value, so tag i names
			// value i; adding to one list without the other would shift every later slot. Fields
			// are visited in alphabetical order of their tags.
			ArrayList valArray = new ArrayList();
			ArrayList valChoiceArray = new ArrayList();

			if ((this._AllowBlank.HasValue))
			{
				// A nullable bool that has a value boxes as a plain bool, so the Items entry is
				// true or false, never a nullable.
				valArray.Add(this._AllowBlank);
				valChoiceArray.Add(Rdl.ItemsChoiceType33.AllowBlank);
			}

			// DataType is an enum with no unset state, so it is written on every call and carries
			// the enum's default value if never assigned.
			valArray.Add(this._DataType);
			valChoiceArray.Add(Rdl.ItemsChoiceType33.DataType);

			if ((this._DefaultValue != null))
			{
				valArray.Add(this._DefaultValue.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType33.DefaultValue);
			}

			if ((this._Hidden.HasValue))
			{
				valArray.Add(this._Hidden);
				valChoiceArray.Add(Rdl.ItemsChoiceType33.Hidden);
			}

			if ((this._MultiValue.HasValue))
			{
				valArray.Add(this._MultiValue);
				valChoiceArray.Add(Rdl.ItemsChoiceType33.MultiValue);
			}

			if ((this._Nullable.HasValue))
			{
				valArray.Add(this._Nullable);
				valChoiceArray.Add(Rdl.ItemsChoiceType33.Nullable);
			}

			if ((this._Prompt != null))
			{
				valArray.Add(this._Prompt);
				valChoiceArray.Add(Rdl.ItemsChoiceType33.Prompt);
			}

			if ((this._ValidValues != null))
			{
				valArray.Add(this._ValidValues.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType33.ValidValues);
			}

			rv.Items = valArray.ToArray();
			rv.ItemsElementName = (Rdl.ItemsChoiceType33[])(valChoiceArray.ToArray(typeof(ItemsChoiceType33)));
			valChoiceArray = null;
			valArray = null;
			return rv;
		}

	}
}
