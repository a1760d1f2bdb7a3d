/*
 * Holds the top-level settings of a report definition and turns them into an Rdl.Report object
 * graph, then into serialized XML held in memory. Scalar settings are plain nullable fields, while
 * nested sections are objects created the first time their property is read, each with its own
 * Write method that Report.Write calls in turn. Write walks the fields in a fixed order and adds
 * only those that are set. GetStream passes that result to an XmlSerializer. Each call rebuilds
 * the output from the current state, so finish building the model before calling GetStream.
 */
using System.IO;
using System.Xml.Serialization;
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	/// <summary>
	/// Every field starts as null except DataElementStyle, so a fresh Report writes a single
	/// DataElementStyle element with ElementNormal until something else is set.
	/// </summary>
	public class Report
	{
        #region Class Variables
		private string _Author=null;
		/// <summary>
		/// Null means the element is left out; a value of 0 is still written, because Write only
		/// tests for null.
		/// </summary>
		private uint? _AutoRefresh=null;
		private BodyType _Body=null;
		/// <summary>
		/// Margins and sizes are strings passed through unchanged, with no unit parsing or range
		/// check here.
		/// </summary>
		private string _BottomMargin=null;
		private ClassesType _Classes=null;
		private string _Code=null;
		private CodeModulesType _CodeModules=null;
		private CustomPropertiesType _CustomProperties=null;
		private string _DataElementName=null;
		/// <summary>
		/// This field is not nullable, so it is written on every call to Write and falls back to
		/// ElementNormal when never assigned.
		/// </summary>
		private ReportDataElementStyle _DataElementStyle=ReportDataElementStyle.ElementNormal;
		private string _DataSchema=null;
		private DataSetsType _DataSets=null;
		private DataSourcesType _DataSources=null;
		private string _DataTransform=null;
		private string _Description=null;
		private EmbeddedImagesType _EmbeddedImages=null;
		private string _InteractiveHeight=null;
		private string _InteractiveWidth=null;
		private string _Language=null;
		private string _LeftMargin=null;
		private PageHeaderFooterType _PageFooter=null;
		private PageHeaderFooterType _PageHeader=null;
		private string _PageHeight=null;
		private string _PageWidth=null;
		private ReportParametersType _ReportParameters=null;
		private string _RightMargin=null;
		private string _TopMargin=null;
		private string _Width=null;

		#endregion

		#region Public Properties
		public string Author
		{
			get{ return _Author;}
			set{ _Author=value;}
		}
		public uint? AutoRefresh
		{
			get{ return _AutoRefresh;}
			set{ _AutoRefresh=value;}
		}
		public BodyType Body
		{
			// The first read creates and keeps an empty BodyType, so even a read-only access makes
			// Write emit a Body element from then on; assign null to omit it again.
			get{ if (_Body==null) _Body=new BodyType();
				return _Body;
			}
			set{ _Body=value;}
		}
		public string BottomMargin
		{
			get{ return _BottomMargin;}
			set{ _BottomMargin=value;}
		}
		public ClassesType Classes
		{
			get{ if (_Classes==null) _Classes=new ClassesType();
	return _Classes;
			}
			set{ _Classes=value;}
		}
		public string Code
		{
			get{ return _Code;}
			set{ _Code=value;}
		}
		public CodeModulesType CodeModules
		{
			get{ if (_CodeModules==null) _CodeModules=new CodeModulesType();
	return _CodeModules;
			}
			set{ _CodeModules=value;}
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
		public ReportDataElementStyle DataElementStyle
		{
			get{ return _DataElementStyle;}
			set{ _DataElementStyle=value;}
		}
		public string DataSchema
		{
			get{ return _DataSchema;}
			set{ _DataSchema=value;}
		}
		public DataSetsType DataSets
		{
			get{ if (_DataSets==null) _DataSets=new DataSetsType();
	return _DataSets;
			}
			set{ _DataSets=value;}
		}
		public DataSourcesType DataSources
		{
			get{ if (_DataSources==null) _DataSources=new DataSourcesType();
	return _DataSources;
			}
			set{ _DataSources=value;}
		}
		public string DataTransform
		{
			get{ return _DataTransform;}
			set{ _DataTransform=value;}
		}
		public string Description
		{
			get{ return _Description;}
			set{ _Description=value;}
		}
		public EmbeddedImagesType EmbeddedImages
		{
			get{ if (_EmbeddedImages==null) _EmbeddedImages=new EmbeddedImagesType();
	return _EmbeddedImages;
			}
			set{ _EmbeddedImages=value;}
		}
		public string InteractiveHeight
		{
			get{ return _InteractiveHeight;}
			set{ _InteractiveHeight=value;}
		}
		public string InteractiveWidth
		{
			get{ return _InteractiveWidth;}
			set{ _InteractiveWidth=value;}
		}
		public string Language
		{
			get{ return _Language;}
			set{ _Language=value;}
		}
		public string LeftMargin
		{
			get{ return _LeftMargin;}
			set{ _LeftMargin=value;}
		}
		public PageHeaderFooterType PageFooter
		{
			get{ if (_PageFooter==null) _PageFooter=new PageHeaderFooterType();
	return _PageFooter;
			}
			set{ _PageFooter=value;}
		}
		public PageHeaderFooterType PageHeader
		{
			get{ if (_PageHeader==null) _PageHeader=new PageHeaderFooterType();
	return _PageHeader;
			}
			set{ _PageHeader=value;}
		}
		public string PageHeight
		{
			get{ return _PageHeight;}
			set{ _PageHeight=value;}
		}
		public string PageWidth
		{
			get{ return _PageWidth;}
			set{ _PageWidth=value;}
		}
		public ReportParametersType ReportParameters
		{
			get{ if (_ReportParameters==null) _ReportParameters=new ReportParametersType();
	return _ReportParameters;
			}
			set{ _ReportParameters=value;}
		}
		public string RightMargin
		{
			get{ return _RightMargin;}
			set{ _RightMargin=value;}
		}
		public string TopMargin
		{
			get{ return _TopMargin;}
			set{ _TopMargin=value;}
		}
		public string Width
		{
			get{ return _Width;}
			set{ _Width=value;}
		}
		#endregion

		/// <summary>
		/// Builds two lists kept in step: al holds each value and itemsElementName holds, at the
		/// same index, the enum tag naming that value's element. Every add must come in a pair, or
		/// the tags shift onto the wrong values.
		/// </summary>
		public Rdl.Report Write()
		{
			Rdl.Report report=new Rdl.Report();
			ArrayList al=new ArrayList();
			ArrayList itemsElementName=new ArrayList();
			if (_Author!=null)
			{
				// Example: with only Author set and Body read once, al ends as [Author string,
				// Rdl.BodyType, ElementNormal] and itemsElementName as [Author, Body,
				// DataElementStyle].
				al.Add(_Author); itemsElementName.Add(ItemsChoiceType37.Author);
			}
			if (_AutoRefresh!=null)
			{
				// Boxing a uint? that has a value stores a plain boxed uint, so the list never
				// holds a Nullable.
				al.Add(_AutoRefresh); itemsElementName.Add(ItemsChoiceType37.AutoRefresh);
			}
			if (_Body!=null)
			{
				// Nested sections are converted by their own Write calls here, so the whole tree
				// below Body is built during this call.
				al.Add(_Body.Write()); itemsElementName.Add(ItemsChoiceType37.Body);
			}
			if (_BottomMargin!=null)
			{
				al.Add(_BottomMargin); itemsElementName.Add(ItemsChoiceType37.BottomMargin);
			}
			if (_Classes!=null)
			{
				al.Add(_Classes.Write()); itemsElementName.Add(ItemsChoiceType37.Classes);
			}
			if (_Code!=null)
			{
				al.Add(_Code); itemsElementName.Add(ItemsChoiceType37.Code);
			}
			if (_CodeModules!=null)
			{
				al.Add(_CodeModules.Write()); itemsElementName.Add(ItemsChoiceType37.CodeModules);
			}
			if (_CustomProperties!=null)
			{
				al.Add(_CustomProperties.Write()); itemsElementName.Add(ItemsChoiceType37.CustomProperties);
			}
			if (_DataElementName!=null)
			{
				al.Add(_DataElementName); itemsElementName.Add(ItemsChoiceType37.DataElementName);
			}
			// Added without a null check, because the field is a value type that always holds a
			// value.
			al.Add(_DataElementStyle); itemsElementName.Add(ItemsChoiceType37.DataElementStyle);
			if (_DataSchema!=null)
			{
				al.Add(_DataSchema); itemsElementName.Add(ItemsChoiceType37.DataSchema);
			}
			if (_DataSets!=null)
			{
				al.Add(_DataSets.Write()); itemsElementName.Add(ItemsChoiceType37.DataSets);
			}
			if (_DataSources!=null)
			{
				al.Add(_DataSources.Write()); itemsElementName.Add(ItemsChoiceType37.DataSources);
			}
			if (_DataTransform!=null)
			{
				al.Add(_DataTransform); itemsElementName.Add(ItemsChoiceType37.DataTransform);
			}
			if (_Description!=null)
			{
				al.Add(_Description); itemsElementName.Add(ItemsChoiceType37.Description);
			}
			if (_EmbeddedImages!=null)
			{
				al.Add(_EmbeddedImages.Write()); itemsElementName.Add(ItemsChoiceType37.EmbeddedImages);
			}
			if (_InteractiveHeight!=null)
			{
				al.Add(_InteractiveHeight); itemsElementName.Add(ItemsChoiceType37.InteractiveHeight);
			}
			if (_InteractiveWidth!=null)
			{
				al.Add(_InteractiveWidth); itemsElementName.Add(ItemsChoiceType37.InteractiveWidth);
			}
			if (_Language!=null)
			{
				al.Add(_Language); itemsElementName.Add(ItemsChoiceType37.Language);
			}
			if (_LeftMargin!=null)
			{
				al.Add(_LeftMargin); itemsElementName.Add(ItemsChoiceType37.LeftMargin);
			}
			if (_PageFooter!=null)
			{
				al.Add(_PageFooter.Write()); itemsElementName.Add(ItemsChoiceType37.PageFooter);
			}
			if (_PageHeader!=null)
			{
				al.Add(_PageHeader.Write()); itemsElementName.Add(ItemsChoiceType37.PageHeader);
			}
			if (_PageHeight!=null)
			{
				al.Add(_PageHeight); itemsElementName.Add(ItemsChoiceType37.PageHeight);
			}
			if (_PageWidth!=null)
			{
				al.Add(_PageWidth); itemsElementName.Add(ItemsChoiceType37.PageWidth);
			}
			if (_ReportParameters!=null)
			{
				al.Add(_ReportParameters.Write()); itemsElementName.Add(ItemsChoiceType37.ReportParameters);
			}
			if (_RightMargin!=null)
			{
				al.Add(_RightMargin); itemsElementName.Add(ItemsChoiceType37.RightMargin);
			}
			if (_TopMargin!=null)
			{
				al.Add(_TopMargin); itemsElementName.Add(ItemsChoiceType37.TopMargin);
			}
			if (_Width!=null)
			{
				al.Add(_Width); itemsElementName.Add(ItemsChoiceType37.Width);
			}
			report.Items=al.ToArray();
			// ArrayList.ToArray() returns object[], which cannot be cast to an enum array, so the
			// typed overload is used to build a real ItemsChoiceType37[].
			report.ItemsElementName=(ItemsChoiceType37[])itemsElementName.ToArray(typeof(ItemsChoiceType37));
			itemsElementName=null;
			al=null;
			return report;
		}
		/// <summary>
		/// Returns a new stream on every call, and the caller owns and disposes it.
		/// </summary>
		public MemoryStream GetStream()
		{
            MemoryStream ms=new MemoryStream();
			XmlSerializer xmlSerializer=new XmlSerializer(typeof(Rdl.Report));
            // Serializes the Rdl.Report produced by Write, not this wrapper, so only the generated
            // Rdl types take part in the XML mapping.
            xmlSerializer.Serialize(ms, Write());
            // Rewinds after writing, so a caller that reads straight away starts at the first byte
            // instead of at the end.
            ms.Position=0;
			return ms;
		}
		/// <summary>
		/// Writes the same XML as GetStream to the file at path, replacing any file already there.
		/// </summary>
		public void Write(string path)
		{
			using (MemoryStream ms=GetStream())
			{
				File.WriteAllBytes(path, ms.ToArray());
			}
		}
	}
}
