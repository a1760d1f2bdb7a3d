/*
 * Builds the Rdl objects for a matrix's columns, cells, rows, static rows and row grouping from an
 * editable model. It follows one pattern throughout: fields behind getters that create an empty
 * object on first read, and Write methods that copy only non-null fields into the Rdl object's
 * Items array. The list classes map element i to array slot i, so the nesting of rows, cells and
 * report items converts top-down in one pass. RowGroupingType brings in DynamicColumnsRowsType and
 * StaticRowsType, which carry their own grouping, sorting, subtotal, visibility and report items
 * children.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Rdl = GarneTia.ReportParser.Rdl;
using System.Collections;

namespace GarneTia.ReportParser
{
    /// <summary>
    /// Carries only a width, stored as the string given and passed through without parsing.
    /// </summary>
    public class MatrixColumnType
    {
        private string _Width;
        public string Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }

        /// <summary>
        /// With Width unset, Items is empty. Otherwise it holds the width string exactly as given:
        /// a Width of "2in" gives a one-element array containing "2in".
        /// </summary>
        public Rdl.MatrixColumnType Write()
        {
            Rdl.MatrixColumnType _Rdl = new Rdl.MatrixColumnType();
            ArrayList items = new ArrayList();
            if (_Width != null)
            {
                items.Add(_Width);
            }
            _Rdl.Items = items.ToArray();
            items = null;
            return _Rdl;
        }
    }
    public class MatrixColumnsType : List<MatrixColumnType>
    {
        /// <summary>
        /// Column i becomes MatrixColumn[i], and an empty list gives a zero-length array. Each
        /// element's Write is called once, in list order.
        /// </summary>
        public Rdl.MatrixColumnsType Write()
        {
            Rdl.MatrixColumnsType _Rdl = new Rdl.MatrixColumnsType();
            _Rdl.MatrixColumn = new Rdl.MatrixColumnType[this.Count];
            for (int i = 0; i < _Rdl.MatrixColumn.Length; i++)
            {
                _Rdl.MatrixColumn[i] = this[i].Write();
            }
            return _Rdl;
        } 
    }

    public class MatrixCellType
    {
        private ReportItemsTypeSingle _ReportItems;
        /// <summary>
        /// Reading this property, even only to inspect it, creates an empty ReportItemsTypeSingle
        /// that Write will then emit.
        /// </summary>
        public ReportItemsTypeSingle ReportItems
        {
            get
            {
                if (_ReportItems == null)
                {
                    _ReportItems = new ReportItemsTypeSingle();
                }
                return _ReportItems;
            }
            set
            {
                _ReportItems = value;
            }
        }
        /// <summary>
        /// The field is checked directly, so a cell whose ReportItems was never read or set writes
        /// an empty Items array.
        /// </summary>
        public Rdl.MatrixCellType Write()
        {
            Rdl.MatrixCellType _Rdl = new Rdl.MatrixCellType();
            ArrayList items = new ArrayList();
            if (_ReportItems != null)
            {
                items.Add(_ReportItems.Write());
            }
            _Rdl.Items = items.ToArray();
            items = null;
            return _Rdl; 
        }
    }

    public class MatrixCellsType : List<MatrixCellType>
    {
        /// <summary>
        /// Cell i becomes MatrixCell[i], so cell order in the list is the order in the output.
        /// </summary>
        public Rdl.MatrixCellsType Write()
        {
            Rdl.MatrixCellsType _Rdl = new Rdl.MatrixCellsType();
            _Rdl.MatrixCell = new Rdl.MatrixCellType[this.Count];
            for (int i = 0; i < _Rdl.MatrixCell.Length; i++)
            {
                _Rdl.MatrixCell[i] = this[i].Write();
            }
            return _Rdl;
        }
    }

    public class MatrixRowType
    {
        private string _Height;
        public string Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
            }
        }

        private MatrixCellsType _MatrixCells;
        public MatrixCellsType MatrixCells
        {
            get
            {
                if (_MatrixCells == null)
                {
                    _MatrixCells = new MatrixCellsType();
                }
                return _MatrixCells;
            }
            set
            {
                _MatrixCells = value;
            }
        }
        /// <summary>
        /// Items lists the height before the cells. A row with Height "0.25in" and two cells gives
        /// [ "0.25in", Rdl.MatrixCellsType with two cells ], and a row with neither gives an empty
        /// array.
        /// </summary>
        public Rdl.MatrixRowType Write()
        {
            Rdl.MatrixRowType _Rdl = new Rdl.MatrixRowType();
            ArrayList items = new ArrayList();
            if (_Height != null)
            {
                items.Add(_Height);
            }
            if (_MatrixCells != null)
            {
                items.Add(_MatrixCells.Write());
            }
            _Rdl.Items = items.ToArray();
            items = null;
            return _Rdl; 
        }
    }

    public class MatrixRowsType : List<MatrixRowType>
    {
        /// <summary>
        /// Converts rows in list order, each row in turn converting its own cells, so the whole
        /// grid is written by this one call.
        /// </summary>
        public Rdl.MatrixRowsType Write()
        {
            Rdl.MatrixRowsType _Rdl = new Rdl.MatrixRowsType();
            _Rdl.MatrixRow = new Rdl.MatrixRowType[this.Count];
            for(int i=0; i<_Rdl.MatrixRow.Length; i++)
            {
                _Rdl.MatrixRow[i] = this[i].Write();
            }
            return _Rdl;
        }
    }

    /// <summary>
    /// Has the same shape and Write behaviour as MatrixCellType: a single lazily created report
    /// items child.
    /// </summary>
    public class StaticRowType
    {
        private ReportItemsTypeSingle _ReportItems;
        public ReportItemsTypeSingle ReportItems
        {
            get
            {
                if (_ReportItems == null)
                {
                    _ReportItems = new ReportItemsTypeSingle();
                }
                return _ReportItems;
            }
            set
            {
                _ReportItems = value;
            }
        }
        public Rdl.StaticRowType Write()
        {
            Rdl.StaticRowType _Rdl = new Rdl.StaticRowType();
            ArrayList items = new ArrayList();
            if (_ReportItems != null)
            {
                items.Add(_ReportItems.Write());
            }
            _Rdl.Items = items.ToArray();
            items = null;
            return _Rdl; 
        }
    }

    public class StaticRowsType : List<StaticRowType>
    {
        /// <summary>
        /// Static row i becomes StaticRow[i]; a null element throws when its Write is called.
        /// </summary>
        public Rdl.StaticRowsType Write()
        {
            Rdl.StaticRowsType _Rdl = new Rdl.StaticRowsType();
            _Rdl.StaticRow = new Rdl.StaticRowType[this.Count];
            for (int i = 0; i < _Rdl.StaticRow.Length; i++)
            {
                _Rdl.StaticRow[i] = this[i].Write();
            }
            return _Rdl;
        }
    }

    /// <summary>
    /// Groups the row-side settings: dynamic rows, a fixed-header flag, static rows and a width.
    /// Its Write emits only those that were set or read.
    /// </summary>
    public class RowGroupingType
    {
        private DynamicColumnsRowsType _DynamicRows;
        public DynamicColumnsRowsType DynamicRows
        {
            get
            {
                if (_DynamicRows == null)
                {
                    _DynamicRows = new DynamicColumnsRowsType();
                }
                return _DynamicRows;
            }
            set
            {
                _DynamicRows = value;
            }
        }

        /// <summary>
        /// Tri-state: null leaves the flag out of the output, while both true and false are
        /// written.
        /// </summary>
        private bool? _FixedHeader = null;
        public bool? FixedHeader
        {
            get
            {
                return _FixedHeader;
            }
            set
            {
                _FixedHeader = value;
            }
        }

        private StaticRowsType _StaticRows;
        public StaticRowsType StaticRows
        {
            get
            {
                if (_StaticRows == null)
                {
                    _StaticRows = new StaticRowsType();
                }
                return _StaticRows;
            }
            set
            {
                _StaticRows = value;
            }
        }

        private string _Width;
        public string Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }

        /// <summary>
        /// Items follows the order dynamic rows, fixed header, static rows, width. If only
        /// FixedHeader is true and Width is "1in", with no other property read, Items is [true,
        /// "1in"]. The true is boxed as a plain bool.
        /// </summary>
        public Rdl.RowGroupingType Write()
        {
            Rdl.RowGroupingType _Rdl = new Rdl.RowGroupingType();
            ArrayList items = new ArrayList();
            if (_DynamicRows != null)
            {
                items.Add(_DynamicRows.Write());
            }
            if (_FixedHeader != null)
            {
                items.Add(_FixedHeader);
            }
            if (_StaticRows != null)
            {
                items.Add(_StaticRows.Write());
            }
            if (_Width != null)
            {
                items.Add(_Width);
            }
            _Rdl.Items = items.ToArray();
            items = null;
            return _Rdl;
        } 
    }

    /// <summary>
    /// Used here as the DynamicRows of a row grouping; its five children are each lazily created
    /// and written only when present.
    /// </summary>
    public class DynamicColumnsRowsType
    {
        private GroupingType _Grouping;
        public GroupingType Grouping
        {
            get
            {
                if (_Grouping == null)
                {
                    _Grouping = new GroupingType();
                }
                return _Grouping;
            }
            set
            {
                _Grouping = value;
            }
        }

        private ReportItemsTypeSingle _ReportItems;
        public ReportItemsTypeSingle ReportItems
        {
            get
            {
                if (_ReportItems == null)
                {
                    _ReportItems = new ReportItemsTypeSingle();
                }
                return _ReportItems;
            }
            set
            {
                _ReportItems = value;
            }
        }

        private SortingType _Sorting;
        public SortingType Sorting
        {
            get
            {
                if (_Sorting == null)
                {
                    _Sorting = new SortingType();
                }
                return _Sorting;
            }
            set
            {
                _Sorting = value;
            }
        }

        private SubtotalType _Subtotal;
        public SubtotalType Subtotal
        {
            get
            {
                if (_Subtotal == null)
                {
                    _Subtotal = new SubtotalType();
                }
                return _Subtotal;
            }
            set
            {
                _Subtotal = value;
            }
        }

        private VisibilityType _Visibility;
        public VisibilityType Visibility
        {
            get
            {
                if (_Visibility == null)
                {
                    _Visibility = new VisibilityType();
                }
                return _Visibility;
            }
            set
            {
                _Visibility = value;
            }
        }
        /// <summary>
        /// Items can hold up to five entries, in the order grouping, report items, sorting,
        /// subtotal, visibility. Reading, for example, only Grouping and Subtotal yields two
        /// entries in that relative order.
        /// </summary>
        public Rdl.DynamicColumnsRowsType Write()
        {
            Rdl.DynamicColumnsRowsType _Rdl = new Rdl.DynamicColumnsRowsType();
            ArrayList items = new ArrayList();
            if (_Grouping != null)
            {
                items.Add(_Grouping.Write());
            }
            if (_ReportItems != null)
            {
                items.Add(_ReportItems.Write());
            }
            if (_Sorting != null)
            {
                items.Add(_Sorting.Write());
            }
            if (_Subtotal != null)
            {
                items.Add(_Subtotal.Write());
            }
            if (_Visibility != null)
            {
                items.Add(_Visibility.Write());
            }
            _Rdl.Items = items.ToArray();
            items = null;
            return _Rdl;
        } 
    }
}
