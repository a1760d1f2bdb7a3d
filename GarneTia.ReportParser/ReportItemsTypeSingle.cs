/*
 * Two containers that both produce an Rdl.ReportItemsType from report item objects. One keeps one
 * fixed slot per item kind. The other is a Hashtable that can hold any number of items under
 * caller-chosen keys, and BodyType uses it. Both call each item's own Write and collect the
 * results into Items, with no parallel list of element tags.
 */
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	/// <summary>
	/// Holds at most one item of each kind. Reading a slot creates an empty item that Write then
	/// includes.
	/// </summary>
	public class ReportItemsTypeSingle
	{
		private ChartType _Chart=null;
		private CustomReportItemType _CustomReportItem=null;
		private ImageType _Image=null;
		private LineType _Line=null;
		private ListType _List=null;
		private MatrixType _Matrix=null;
		private RectangleType _Rectangle=null;
		private SubreportType _Subreport=null;
		private TableType  _Table=null;
		private TextboxType _Textbox=null;

		public ChartType Chart
		{
			get{ if (_Chart==null) _Chart=new ChartType();
				return _Chart;
			}
			set{ _Chart=value;}
		}
		public CustomReportItemType CustomReportItem
		{
			get{ if (_CustomReportItem==null) _CustomReportItem=new CustomReportItemType();
				return _CustomReportItem;
			}
			set{ _CustomReportItem=value;}
		}
		public ImageType Image
		{
			get{ if (_Image==null) _Image=new ImageType();
				return _Image;
			}
			set{ _Image=value;}
		}
		public LineType Line
		{
			get{ if (_Line==null) _Line=new LineType();
				return _Line;
			}
			set{ _Line=value;}
		}
		public ListType List
		{
			get{ if (_List==null) _List=new ListType();
				return _List;
			}
			set{ _List=value;}
		}
		public MatrixType Matrix
		{
			get{ if (_Matrix==null) _Matrix=new MatrixType();
				return _Matrix;
			}
			set{ _Matrix=value;}
		}
		public RectangleType Rectangle
		{
			get{ if (_Rectangle==null) _Rectangle=new RectangleType();
				return _Rectangle;
			}
			set{ _Rectangle=value;}
		}
		public SubreportType Subreport
		{
			get{ if (_Subreport==null) _Subreport=new SubreportType();
				return _Subreport;
			}
			set{ _Subreport=value;}
		}
		public TableType Table
		{
			get{ if (_Table==null) _Table=new TableType();
				return _Table;
			}
			set{ _Table=value;}
		}
		public TextboxType Textbox
		{
			get{ if (_Textbox==null) _Textbox=new TextboxType();
				return _Textbox;
			}
			set{ _Textbox=value;}
		}

		public Rdl.ReportItemsType Write()
		{
			Rdl.ReportItemsType reportItemsType=new Rdl.ReportItemsType();
			ArrayList al=new ArrayList();
			// Output order is fixed by these checks, from Chart through Textbox, whatever order
			// the slots were filled in.
			if (_Chart!=null)
				al.Add(_Chart.Write());
			if (_CustomReportItem!=null)
				al.Add(_CustomReportItem.Write());
			if (_Image!=null)
				al.Add(_Image.Write());
			if (_Line!=null)
				al.Add(_Line.Write());
			if (_List!=null)
				al.Add(_List.Write());
			if (_Matrix!=null)
				al.Add(_Matrix.Write());
			if (_Rectangle!=null)
				al.Add(_Rectangle.Write());
			if (_Subreport!=null)
				al.Add(_Subreport.Write());
			if (_Table!=null)
				al.Add(_Table.Write());
			if (_Textbox!=null)
				al.Add(_Textbox.Write());
			reportItemsType.Items=al.ToArray();
			al=null;	
			return reportItemsType;
		}
	}
	/// <summary>
	/// Keys only identify items for the caller and never reach the output. Reusing a key through
	/// the indexer replaces the earlier item.
	/// </summary>
	public class ReportItemsTypeComposite : Hashtable
	{
		public Rdl.ReportItemsType Write()
		{
			Rdl.ReportItemsType reportItemsType=new Rdl.ReportItemsType();
			ArrayList al=new ArrayList();
			// Hashtable enumeration order follows hashing, not insertion, so items can come out in
			// a different order than they were added.
			foreach (object value in this.Values)
			{
				// A value of any type not tested below is skipped without an error and does not
				// appear in the output.
				if (value is TextboxType)
					al.Add(((TextboxType)value).Write());
				else if (value is ChartType)
					al.Add(((ChartType)value).Write());
				else if (value is CustomReportItemType)
					al.Add(((CustomReportItemType)value).Write());
				else if (value is ImageType)
					al.Add(((ImageType)value).Write());
				else if (value is LineType)
					al.Add(((LineType)value).Write());
				else if (value is ListType)
					al.Add(((ListType)value).Write());
				else if (value is MatrixType)
					al.Add(((MatrixType)value).Write());
				else if (value is RectangleType)
					al.Add(((RectangleType)value).Write());
				else if (value is SubreportType)
					al.Add(((SubreportType)value).Write());
				else if (value is TableType)
					al.Add(((TableType)value).Write());
			}
			reportItemsType.Items=al.ToArray();
			al=null;	
			return reportItemsType;
		}

	}
}
