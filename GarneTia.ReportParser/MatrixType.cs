/*
 * Wraps a matrix report item and its grouping lists, and turns them into the serializer's matrix
 * object. MatrixType.Write copies the name to the attribute. It then calls Write on each child
 * that was read or assigned, in the order column groupings, matrix columns, matrix rows, row
 * groupings. The two grouping lists extend List and write one serializer entry per element, in
 * list order, each through that element's own Write.
 */
using System.Collections;
using System.Collections.Generic;
using GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
	public class MatrixType
	{
		private string _Name;
		private ColumnGroupingsType _ColumnGroupings;
		private MatrixColumnsType _MatrixColumns;
		private MatrixRowsType _MatrixRows;
		private RowGroupingsType _RowGroupings;

		public MatrixType() { }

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

		public ColumnGroupingsType ColumnGroupings
		{
			get
			{
				// Each getter creates an empty child on first read, and Write then emits that
				// child as an element even if nothing was put into it.
				if (null == _ColumnGroupings) { _ColumnGroupings = new ColumnGroupingsType(); }
				return this._ColumnGroupings;
			}
			set
			{
				this._ColumnGroupings = value;
			}
		}

		public MatrixColumnsType MatrixColumns
		{
			get
			{
				if (null == _MatrixColumns) { _MatrixColumns = new MatrixColumnsType(); }
				return this._MatrixColumns;
			}
			set
			{
				this._MatrixColumns = value;
			}
		}

		public MatrixRowsType MatrixRows
		{
			get
			{
				if (null == _MatrixRows) { _MatrixRows = new MatrixRowsType(); }
				return this._MatrixRows;
			}
			set
			{
				this._MatrixRows = value;
			}
		}

		public RowGroupingsType RowGroupings
		{
			get
			{
				if (null == _RowGroupings) { _RowGroupings = new RowGroupingsType(); }
				return this._RowGroupings;
			}
			set
			{
				this._RowGroupings = value;
			}
		}

		public Rdl.MatrixType Write()
		{
			Rdl.MatrixType rv;

			rv = new Rdl.MatrixType();
			rv.Name = this._Name;

			ArrayList valArray = new ArrayList();
			ArrayList valChoiceArray = new ArrayList();

			if ((this._ColumnGroupings != null))
			{
				valArray.Add(this._ColumnGroupings.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType19.ColumnGroupings);
			}

			if ((this._MatrixColumns != null))
			{
				valArray.Add(this._MatrixColumns.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType19.MatrixColumns);
			}

			if ((this._MatrixRows != null))
			{
				valArray.Add(this._MatrixRows.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType19.MatrixRows);
			}

			if ((this._RowGroupings != null))
			{
				valArray.Add(this._RowGroupings.Write());
				valChoiceArray.Add(Rdl.ItemsChoiceType19.RowGroupings);
			}

			rv.Items = valArray.ToArray();
			// The four children differ in type, yet the serializer object declares a choice
			// identifier, so the tag array has to be filled in step with Items.
			rv.ItemsElementName = (Rdl.ItemsChoiceType19[])(valChoiceArray.ToArray(typeof(ItemsChoiceType19)));
			valChoiceArray = null;
			valArray = null;
			return rv;
		}

	}

	public class RowGroupingsType : List<RowGroupingType>
	{
		public Rdl.RowGroupingsType Write()
		{
			Rdl.RowGroupingsType rv = new Rdl.RowGroupingsType();
			// The output array is sized from Count, so an empty list writes a RowGroupings element
			// with no children. Entries must not be null, because Write is called on each one.
			rv.RowGrouping = new Rdl.RowGroupingType[this.Count];
			for(int i = 0; i < rv.RowGrouping.Length; i++)
			{
				rv.RowGrouping[i] = this[i].Write();
			}
			return rv;
		}
	}

	public class ColumnGroupingsType : List<ColumnGroupingType>
	{
		public Rdl.ColumnGroupingsType Write()
		{
			Rdl.ColumnGroupingsType rv = new Rdl.ColumnGroupingsType();
			rv.ColumnGrouping = new Rdl.ColumnGroupingType[this.Count];
			// Index i of the list becomes index i of the ColumnGrouping array, so the list's order
			// is the order in the XML.
			for(int i = 0; i < rv.ColumnGrouping.Length; i++)
			{
				rv.ColumnGrouping[i] = this[i].Write();
			}
			return rv;
		}
	}

	public class ColumnGroupingType
	{
		private DynamicColumnsRowsType _DynamicColumns;
		private string _Height;

		public ColumnGroupingType() { }

		public DynamicColumnsRowsType DynamicColumns
		{
			get
			{
				if (null == _DynamicColumns) { _DynamicColumns = new DynamicColumnsRowsType(); }
				return this._DynamicColumns;
			}
			set
			{
				this._DynamicColumns = value;
			}
		}

		public string Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				this._Height = value;
			}
		}

		public Rdl.ColumnGroupingType Write()
		{
			Rdl.ColumnGroupingType rv;

			rv = new Rdl.ColumnGroupingType();

			ArrayList valArray = new ArrayList();

			// No tag array here: dynamic columns and height differ in type, so each item's runtime
			// type picks its element. Dynamic columns are added first, then the height.
			if ((this._DynamicColumns != null))
			{
				valArray.Add(this._DynamicColumns.Write());
			}

			if ((this._Height != null))
			{
				valArray.Add(this._Height);
			}

			rv.Items = valArray.ToArray();
			valArray = null;
			return rv;
		}

	}
}
