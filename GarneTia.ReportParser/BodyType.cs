/*
 * Models the report body as optional column settings, height, style and a keyed collection of
 * report items. Write turns it into an Rdl.BodyType using the same paired value and tag lists as
 * Report.Write, and Report.Write calls it.
 */
using System.Collections;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class BodyType
	{
		private string _ColumnSpacing=null;
		private uint? _Columns=null;
		private string _Height=null;
		private ReportItemsTypeComposite _ReportItems=null;
		private StyleType _Style=null;

		public string ColumnSpacing
		{
			get{ return _ColumnSpacing;}
			set{ _ColumnSpacing=value;}
		}
		public uint? Columns
		{
			get{ return _Columns;}
			set{ _Columns=value;}
		}
		public string Height
		{
			get{ return _Height;}
			set{ _Height=value;}
		}
		public ReportItemsTypeComposite ReportItems
		{
			// Reading this creates an empty collection that Write will then emit as an empty
			// ReportItems element.
			get{ if (_ReportItems==null) _ReportItems=new ReportItemsTypeComposite();
				return _ReportItems;
			}
			set{ _ReportItems=value;}
		}
		public StyleType Style
		{
			get{ if (_Style==null) _Style=new StyleType();
				return _Style;
			}
			set{ _Style=value;}
		}

		/// <summary>
		/// Only fields that are non-null are added, always in the order ColumnSpacing, Columns,
		/// Height, ReportItems, Style.
		/// </summary>
		public Rdl.BodyType Write()
		{
			Rdl.BodyType bodyType=new Rdl.BodyType();
			ArrayList al=new ArrayList();
			ArrayList itemsElementName=new ArrayList();
			if (_ColumnSpacing!=null)
			{
				al.Add(_ColumnSpacing); itemsElementName.Add(ItemsChoiceType30.ColumnSpacing);
			}
			if (_Columns!=null)
			{
				al.Add(_Columns); itemsElementName.Add(ItemsChoiceType30.Columns);
			}
			if (_Height!=null)
			{
				al.Add(_Height); itemsElementName.Add(ItemsChoiceType30.Height);
			}
			if (_ReportItems!=null)
			{
				al.Add(_ReportItems.Write()); itemsElementName.Add(ItemsChoiceType30.ReportItems);
			}
			if (_Style!=null)
			{
				al.Add(_Style.Write()); itemsElementName.Add(ItemsChoiceType30.Style);
			}
			bodyType.Items=al.ToArray();
			bodyType.ItemsElementName=(ItemsChoiceType30[])itemsElementName.ToArray(typeof(ItemsChoiceType30));
			itemsElementName=null;
			al=null;
			return bodyType;
		}
	}
}
