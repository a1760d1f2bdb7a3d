/*
 * Models one chart report item and converts it to an Rdl.ChartType. Nested parts such as axes,
 * groupings, legend, plot area and title are objects created on first read of their property.
 * Write converts each of them through its own Write method. Scalars that are null are left out,
 * while the enum-valued settings are always written. Write collects values and their element tags
 * in two parallel lists, and both lists become the chart's Items and ItemsElementName.
 */
using System;
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class ChartType
	{
		/// <summary>
		/// The name is kept apart from the other settings because Write assigns it directly to a
		/// property of the output, not to the Items list.
		/// </summary>
		private string nameField;
		private ActionType _Action=null;
		private string _Bookmark=null;
		private CategoryAxisType _CategoryAxis=null;
		private CategoryGroupingsType _CategoryGroupings=null;
		private ChartDataType _ChartData=null;
		/// <summary>
		/// These enum fields are not nullable and have no initializer, so until assigned they hold
		/// the enum's zero value, and Write still emits that value.
		/// </summary>
		private Rdl.ChartTypeChartElementOutput _ChartElementOutput;
		private CustomPropertiesType _CustomProperties=null;
		private string _DataElementName=null;
		private Rdl.ChartTypeDataElementOutput _DataElementOutput;
		private string _DataSetName=null;
		private FiltersType _Filters=null;
		private string _Height=null;
		private bool? _KeepTogether=null;
		private string _Label=null;
		private string _Left=null;
		private LegendType _Legend=null;
		private string _LinkToChild=null;
		private string _NoRows=null;
		private bool? _PageBreakAtEnd=null;
		private bool? _PageBreakAtStart=null;
		private Rdl.ChartTypePalette _Palette;
		private PlotAreaType _PlotArea=null;
		private uint? _PointWidth=null;
		private SeriesGroupingsType _SeriesGroupings=null;
		private StyleType _Style=null;
		private Rdl.ChartTypeSubtype _Subtype;
		private ThreeDPropertiesType _ThreeDProperties=null;
		private TitleType _Title=null;
		private string _ToolTip=null;
		private string _Top=null;
		private Rdl.ChartTypeType _Type;
		private ValueAxisType _ValueAxis=null;
		private VisibilityType _Visibility=null;
		private string _Width=null;
		private uint? _ZIndex=null;

		public string Name 
		{
			get { return this.nameField; }
			set { this.nameField = value; }
		}
		public ActionType Action
		{
			// As with every object-valued property here, the first read creates and keeps an empty
			// instance, which then makes Write emit that element.
			get{ if (_Action==null) _Action=new ActionType();
				return _Action;
			}
			set{ _Action=value;}
		}
		public string Bookmark
		{
			get{ return _Bookmark;}
			set{ _Bookmark=value;}
		}
		public CategoryAxisType CategoryAxis
		{
			get{ if (_CategoryAxis==null) _CategoryAxis=new CategoryAxisType();
				return _CategoryAxis;
			}
			set{ _CategoryAxis=value;}
		}
		public CategoryGroupingsType CategoryGroupings
		{
			get{ if (_CategoryGroupings==null) _CategoryGroupings=new CategoryGroupingsType();
				return _CategoryGroupings;
			}
			set{ _CategoryGroupings=value;}
		}
		public ChartDataType ChartData
		{
			get{ if (_ChartData==null) _ChartData=new ChartDataType();
				return _ChartData;
			}
			set{ _ChartData=value;}
		}
		public Rdl.ChartTypeChartElementOutput ChartElementOutput
		{
			get{ return _ChartElementOutput;}
			set{ _ChartElementOutput=value;}
		}
		public CustomPropertiesType CustomProperties
		{
			get{ if (_CustomProperties==null) _CustomProperties=new CustomPropertiesType();
				return _CustomProperties;
			}
			set{ _CustomProperties=value;}
		}
		public string DataElementName
		{
			get{ return _DataElementName;}
			set{ _DataElementName=value;}
		}
		public Rdl.ChartTypeDataElementOutput DataElementOutput
		{
			get{ return _DataElementOutput;}
			set{ _DataElementOutput=value;}
		}
		public string DataSetName
		{
			get{ return _DataSetName;}
			set{ _DataSetName=value;}
		}
		public FiltersType Filters
		{
			get{ if (_Filters==null) _Filters=new FiltersType();
				return _Filters;
			}
			set{ _Filters=value;}
		}
		public string Height
		{
			get{ return _Height;}
			set{ _Height=value;}
		}
		public bool? KeepTogether
		{
			get{ return _KeepTogether;}
			set{ _KeepTogether=value;}
		}
		public string Label
		{
			get{ return _Label;}
			set{ _Label=value;}
		}
		public string Left
		{
			get{ return _Left;}
			set{ _Left=value;}
		}
		public LegendType Legend
		{
			get{ if (_Legend==null) _Legend=new LegendType();
				return _Legend;
			}
			set{ _Legend=value;}
		}
		public string LinkToChild
		{
			get{ return _LinkToChild;}
			set{ _LinkToChild=value;}
		}
		public string NoRows
		{
			get{ return _NoRows;}
			set{ _NoRows=value;}
		}
		public bool? PageBreakAtEnd
		{
			get{ return _PageBreakAtEnd;}
			set{ _PageBreakAtEnd=value;}
		}
		public bool? PageBreakAtStart
		{
			get{ return _PageBreakAtStart;}
			set{ _PageBreakAtStart=value;}
		}
		public Rdl.ChartTypePalette Palette
		{
			get{ return _Palette;}
			set{ _Palette=value;}
		}
		public PlotAreaType PlotArea
		{
			get{ if (_PlotArea==null) _PlotArea=new PlotAreaType();
				return _PlotArea;
			}
			set{ _PlotArea=value;}
		}
		public uint? PointWidth
		{
			get{ return _PointWidth;}
			set{ _PointWidth=value;}
		}
		public SeriesGroupingsType SeriesGroupings
		{
			get{ if (_SeriesGroupings==null) _SeriesGroupings=new SeriesGroupingsType();
				return _SeriesGroupings;
			}
			set{ _SeriesGroupings=value;}
		}
		public StyleType Style
		{
			get{ if (_Style==null) _Style=new StyleType();
				return _Style;
			}
			set{ _Style=value;}
		}
		public Rdl.ChartTypeSubtype Subtype
		{
			get{ return _Subtype;}
			set{ _Subtype=value;}
		}
		public ThreeDPropertiesType ThreeDProperties
		{
			get{ if (_ThreeDProperties==null) _ThreeDProperties=new ThreeDPropertiesType();
				return _ThreeDProperties;
			}
			set{ _ThreeDProperties=value;}
		}
		public TitleType Title
		{
			get{ if (_Title==null) _Title=new TitleType();
				return _Title;
			}
			set{ _Title=value;}
		}
		public string ToolTip
		{
			get{ return _ToolTip;}
			set{ _ToolTip=value;}
		}
		public string Top
		{
			get{ return _Top;}
			set{ _Top=value;}
		}
		public Rdl.ChartTypeType Type
		{
			get{ return _Type;}
			set{ _Type=value;}
		}
		public ValueAxisType ValueAxis
		{
			get{ if (_ValueAxis==null) _ValueAxis=new ValueAxisType();
				return _ValueAxis;
			}
			set{ _ValueAxis=value;}
		}
		public VisibilityType Visibility
		{
			get{ if (_Visibility==null) _Visibility=new VisibilityType();
				return _Visibility;
			}
			set{ _Visibility=value;}
		}
		public string Width
		{
			get{ return _Width;}
			set{ _Width=value;}
		}
		public uint? ZIndex
		{
			get{ return _ZIndex;}
			set{ _ZIndex=value;}
		}
		/// <summary>
		/// Follows the same pattern as Report.Write: each set field adds one value to al and its
		/// ItemsChoiceType27 tag to itemsElementName at the same index, in alphabetical field
		/// order.
		/// </summary>
		public Rdl.ChartType Write()
		{
			Rdl.ChartType chartType=new Rdl.ChartType();
			ArrayList al=new ArrayList();
			ArrayList itemsElementName=new ArrayList();
			// Set even when null, so an unnamed chart simply leaves Name unset on the output
			// object.
			chartType.Name =  nameField;
			if (_Action!=null)
			{
				al.Add(_Action.Write()); itemsElementName.Add(ItemsChoiceType27.Action);
			}
			if (_Bookmark!=null)
			{
				al.Add(_Bookmark); itemsElementName.Add(ItemsChoiceType27.Bookmark);
			}
			if (_CategoryAxis!=null)
			{
				al.Add(_CategoryAxis.Write()); itemsElementName.Add(ItemsChoiceType27.CategoryAxis);
			}
			if (_CategoryGroupings!=null)
			{
				al.Add(_CategoryGroupings.Write()); itemsElementName.Add(ItemsChoiceType27.CategoryGroupings);
			}
			if (_ChartData!=null)
			{
				al.Add(_ChartData.Write()); itemsElementName.Add(ItemsChoiceType27.ChartData);
			}
			// Written without a check, like DataElementOutput, Palette, Subtype and Type further
			// down, because these enum fields cannot be null.
			al.Add(_ChartElementOutput); itemsElementName.Add(ItemsChoiceType27.ChartElementOutput);
			if (_CustomProperties!=null)
			{
				al.Add(_CustomProperties.Write()); itemsElementName.Add(ItemsChoiceType27.CustomProperties);
			}
			if (_DataElementName!=null)
			{
				al.Add(_DataElementName); itemsElementName.Add(ItemsChoiceType27.DataElementName);
			}
			al.Add(_DataElementOutput); itemsElementName.Add(ItemsChoiceType27.DataElementOutput);
			if (_DataSetName!=null)
			{
				al.Add(_DataSetName); itemsElementName.Add(ItemsChoiceType27.DataSetName);
			}
			if (_Filters!=null)
			{
				al.Add(_Filters.Write()); itemsElementName.Add(ItemsChoiceType27.Filters);
			}
			if (_Height!=null)
			{
				al.Add(_Height); itemsElementName.Add(ItemsChoiceType27.Height);
			}
			if (_KeepTogether!=null)
			{
				// A bool? with a value boxes to a plain bool, so false is written as an explicit
				// element rather than left out.
				al.Add(_KeepTogether); itemsElementName.Add(ItemsChoiceType27.KeepTogether);
			}
			if (_Label!=null)
			{
				al.Add(_Label); itemsElementName.Add(ItemsChoiceType27.Label);
			}
			if (_Left!=null)
			{
				al.Add(_Left); itemsElementName.Add(ItemsChoiceType27.Left);
			}
			if (_Legend!=null)
			{
				al.Add(_Legend.Write()); itemsElementName.Add(ItemsChoiceType27.Legend);
			}
			if (_LinkToChild!=null)
			{
				al.Add(_LinkToChild); itemsElementName.Add(ItemsChoiceType27.LinkToChild);
			}
			if (_NoRows!=null)
			{
				al.Add(_NoRows); itemsElementName.Add(ItemsChoiceType27.NoRows);
			}
			if (_PageBreakAtEnd!=null)
			{
				al.Add(_PageBreakAtEnd); itemsElementName.Add(ItemsChoiceType27.PageBreakAtEnd);
			}
			if (_PageBreakAtStart!=null)
			{
				al.Add(_PageBreakAtStart); itemsElementName.Add(ItemsChoiceType27.PageBreakAtStart);
			}
			// Example: a chart with only Name set still yields five items, tagged
			// ChartElementOutput, DataElementOutput, Palette, Subtype and Type, each holding its
			// enum's zero value.
			al.Add(_Palette); itemsElementName.Add(ItemsChoiceType27.Palette);
			if (_PlotArea!=null)
			{
				al.Add(_PlotArea.Write()); itemsElementName.Add(ItemsChoiceType27.PlotArea);
			}
			if (_PointWidth!=null)
			{
				// PointWidth and ZIndex are uint?, so 0 counts as set and is written, while null
				// leaves them out.
				al.Add(_PointWidth); itemsElementName.Add(ItemsChoiceType27.PointWidth);
			}
			if (_SeriesGroupings!=null)
			{
				al.Add(_SeriesGroupings.Write()); itemsElementName.Add(ItemsChoiceType27.SeriesGroupings);
			}
			if (_Style!=null)
			{
				al.Add(_Style.Write()); itemsElementName.Add(ItemsChoiceType27.Style);
			}
			al.Add(_Subtype); itemsElementName.Add(ItemsChoiceType27.Subtype);
			if (_ThreeDProperties!=null)
			{
				al.Add(_ThreeDProperties.Write()); itemsElementName.Add(ItemsChoiceType27.ThreeDProperties);
			}
			if (_Title!=null)
			{
				al.Add(_Title.Write()); itemsElementName.Add(ItemsChoiceType27.Title);
			}
			if (_ToolTip!=null)
			{
				al.Add(_ToolTip); itemsElementName.Add(ItemsChoiceType27.ToolTip);
			}
			if (_Top!=null)
			{
				al.Add(_Top); itemsElementName.Add(ItemsChoiceType27.Top);
			}
			// Type is written from the field even when never assigned, so a chart that needs a
			// particular kind must set it before Write.
			al.Add(_Type); itemsElementName.Add(ItemsChoiceType27.Type);
			if (_ValueAxis!=null)
			{
				al.Add(_ValueAxis.Write()); itemsElementName.Add(ItemsChoiceType27.ValueAxis);
			}
			if (_Visibility!=null)
			{
				al.Add(_Visibility.Write()); itemsElementName.Add(ItemsChoiceType27.Visibility);
			}
			if (_Width!=null)
			{
				al.Add(_Width); itemsElementName.Add(ItemsChoiceType27.Width);
			}
			if (_ZIndex!=null)
			{
				al.Add(_ZIndex); itemsElementName.Add(ItemsChoiceType27.ZIndex);
			}
			chartType.Items=al.ToArray();
			// The typed ToArray overload is needed because a plain object[] cannot be cast to
			// ItemsChoiceType27[].
			chartType.ItemsElementName=(ItemsChoiceType27[])itemsElementName.ToArray(typeof(ItemsChoiceType27));
			itemsElementName=null;
			al=null;
			return chartType ;
		}

	}
}
