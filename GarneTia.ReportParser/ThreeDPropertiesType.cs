/*
 * Holds a chart's three-dimensional settings and writes them into an Rdl.ThreeDPropertiesType as
 * two parallel lists: values in Items and, at the same index, ItemsChoiceType26 tags in
 * ItemsElementName. Nullable bool and uint fields are written only when they have a value, and
 * strings only when non-null. DrawingStyle, ProjectionMode and Shading are enums and are always
 * written, so every result has at least three items. There are no nested objects here, so reading
 * a getter never changes the output.
 */
using System;
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class ThreeDPropertiesType
	{
		private System.Nullable<bool> _Clustered = null;
		/// <summary>
		/// Nullable uint: null means absent, while zero is a real value and is written.
		/// </summary>
		private System.Nullable<uint> _DepthRatio = null;
		/// <summary>
		/// Enum fields have no unset state; Write emits them whatever their value.
		/// </summary>
		private ThreeDPropertiesTypeDrawingStyle _DrawingStyle;
		private System.Nullable<bool> _Enabled = null;
		private System.Nullable<uint> _GapDepth = null;
		private System.Nullable<uint> _HeightRatio = null;
		/// <summary>
		/// Inclination and Rotation are kept as strings and passed through without parsing.
		/// </summary>
		private string _Inclination;
		private System.Nullable<uint> _Perspective = null;
		private ThreeDPropertiesTypeProjectionMode _ProjectionMode;
		private string _Rotation;
		private ThreeDPropertiesTypeShading _Shading;
		private System.Nullable<uint> _WallThickness = null;

		public System.Nullable<bool> Clustered
		{
			get
			{
				return this._Clustered;
			}
			set
			{
				this._Clustered = value;
			}
		}

		public System.Nullable<uint> DepthRatio
		{
			get
			{
				return this._DepthRatio;
			}
			set
			{
				this._DepthRatio = value;
			}
		}

		public ThreeDPropertiesTypeDrawingStyle DrawingStyle
		{
			get
			{
				return this._DrawingStyle;
			}
			set
			{
				this._DrawingStyle = value;
			}
		}

		public System.Nullable<bool> Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				this._Enabled = value;
			}
		}

		public System.Nullable<uint> GapDepth
		{
			get
			{
				return this._GapDepth;
			}
			set
			{
				this._GapDepth = value;
			}
		}

		public System.Nullable<uint> HeightRatio
		{
			get
			{
				return this._HeightRatio;
			}
			set
			{
				this._HeightRatio = value;
			}
		}

		public string Inclination
		{
			get
			{
				return this._Inclination;
			}
			set
			{
				this._Inclination = value;
			}
		}

		public System.Nullable<uint> Perspective
		{
			get
			{
				return this._Perspective;
			}
			set
			{
				this._Perspective = value;
			}
		}

		public ThreeDPropertiesTypeProjectionMode ProjectionMode
		{
			get
			{
				return this._ProjectionMode;
			}
			set
			{
				this._ProjectionMode = value;
			}
		}

		public string Rotation
		{
			get
			{
				return this._Rotation;
			}
			set
			{
				this._Rotation = value;
			}
		}

		public ThreeDPropertiesTypeShading Shading
		{
			get
			{
				return this._Shading;
			}
			set
			{
				this._Shading = value;
			}
		}

		public System.Nullable<uint> WallThickness
		{
			get
			{
				return this._WallThickness;
			}
			set
			{
				this._WallThickness = value;
			}
		}

		/// <summary>
		/// Example: with only DepthRatio set to 5, Items is [5, DrawingStyle value, ProjectionMode
		/// value, Shading value] and ItemsElementName is [DepthRatio, DrawingStyle, ProjectionMode,
		/// Shading]. The 5 is stored as a boxed uint, because a Nullable&lt;uint&gt; that has a
		/// value boxes to its underlying type.
		/// </summary>
		public Rdl.ThreeDPropertiesType Write()
		{
			Rdl.ThreeDPropertiesType rv;

			rv = new Rdl.ThreeDPropertiesType();

			ArrayList valArray = new ArrayList();
			ArrayList valChoiceArray = new ArrayList();

			// Value and tag are appended together for each field; keeping both lists the same
			// length and order is what lets a reader pair Items[i] with ItemsElementName[i].
			if ((this._Clustered.HasValue))
			{
				valArray.Add(this._Clustered);
				valChoiceArray.Add(Rdl.ItemsChoiceType26.Clustered);
			}

			if ((this._DepthRatio.HasValue))
			{
				valArray.Add(this._DepthRatio);
				valChoiceArray.Add(Rdl.ItemsChoiceType26.DepthRatio);
			}


			valArray.Add(this._DrawingStyle);
			valChoiceArray.Add(Rdl.ItemsChoiceType26.DrawingStyle);

			if ((this._Enabled.HasValue))
			{
				valArray.Add(this._Enabled);
				valChoiceArray.Add(Rdl.ItemsChoiceType26.Enabled);
			}

			if ((this._GapDepth.HasValue))
			{
				valArray.Add(this._GapDepth);
				valChoiceArray.Add(Rdl.ItemsChoiceType26.GapDepth);
			}

			if ((this._HeightRatio.HasValue))
			{
				valArray.Add(this._HeightRatio);
				valChoiceArray.Add(Rdl.ItemsChoiceType26.HeightRatio);
			}

			if ((this._Inclination != null))
			{
				valArray.Add(this._Inclination);
				valChoiceArray.Add(Rdl.ItemsChoiceType26.Inclination);
			}

			if ((this._Perspective.HasValue))
			{
				valArray.Add(this._Perspective);
				valChoiceArray.Add(Rdl.ItemsChoiceType26.Perspective);
			}


			valArray.Add(this._ProjectionMode);
			valChoiceArray.Add(Rdl.ItemsChoiceType26.ProjectionMode);

			if ((this._Rotation != null))
			{
				valArray.Add(this._Rotation);
				valChoiceArray.Add(Rdl.ItemsChoiceType26.Rotation);
			}


			valArray.Add(this._Shading);
			valChoiceArray.Add(Rdl.ItemsChoiceType26.Shading);

			if ((this._WallThickness.HasValue))
			{
				valArray.Add(this._WallThickness);
				valChoiceArray.Add(Rdl.ItemsChoiceType26.WallThickness);
			}

			rv.Items = valArray.ToArray();
			// The typed ToArray produces an ItemsChoiceType26 array, so the cast succeeds.
			rv.ItemsElementName = (Rdl.ItemsChoiceType26[])(valChoiceArray.ToArray(typeof(ItemsChoiceType26)));
			valChoiceArray = null;
			valArray = null;
			return rv;
		}

	}
}
