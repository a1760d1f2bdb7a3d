/*
 * Builds the Rdl objects for a table's details section, its rows and its cells from an editable
 * object model. Each class holds its children in fields that start as null, and its getters create
 * an empty child on first read. Each Write call turns only the non-null fields into entries of the
 * Rdl object's untyped Items array, calling Write on nested objects. Conversion therefore runs
 * top-down from DetailsType through TableRowsType, TableRowType and TableCellsType to
 * TableCellType in one call. Because a getter creates an empty child, just reading a property
 * makes that child appear in the output; assigning null removes it again.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Rdl = GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
    public class DetailsType
    {
        /// <summary>
        /// Starts as null and stays null until Grouping is read or set, which is what lets Write
        /// tell an untouched grouping from one in use.
        /// </summary>
        private GroupingType _Grouping;
        /// <summary>
        /// Reading this creates and keeps an empty GroupingType, so a later Write emits a grouping
        /// entry even if nothing was set on it. The same holds for Sorting, TableRows and
        /// Visibility below.
        /// </summary>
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

        private TableRowsType _TableRows;
        public TableRowsType TableRows
        {
            get
            {
                if (_TableRows == null)
                {
                    _TableRows = new TableRowsType();
                }
                return _TableRows;
            }
            set
            {
                _TableRows = value;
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
        /// Checks the backing fields, not the properties, so Write itself never creates children.
        /// Items follows the fixed order grouping, sorting, table rows, visibility, with absent
        /// parts skipped. If nothing was ever read or set, Items is an empty array, not null.
        /// </summary>
        public Rdl.DetailsType Write()
        {
            Rdl.DetailsType _Rdl = new Rdl.DetailsType();
            ArrayList items = new ArrayList();
            if (_Grouping != null)
            {
                items.Add(_Grouping.Write());
            }
            if (_Sorting != null)
            {
                items.Add(_Sorting.Write());
            }
            if (_TableRows != null)
            {
                items.Add(_TableRows.Write());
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
    /// <summary>
    /// Row i of the list becomes TableRow[i], so list order is output order. An empty list gives a
    /// zero-length array, and a null element throws when its Write is called.
    /// </summary>
    public class TableRowsType : List<TableRowType>
    {
        public Rdl.TableRowsType Write()
        {
            Rdl.TableRowsType _Rdl = new Rdl.TableRowsType();
            _Rdl.TableRow = new Rdl.TableRowType[this.Count];
            for (int i = 0; i < _Rdl.TableRow.Length; i++)
            {
                _Rdl.TableRow[i] = this[i].Write();
            }
            return _Rdl;
        }
    }
    public class TableRowType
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

        private TableCellsType _TableCells;
        public TableCellsType TableCells
        {
            get
            {
                if (_TableCells == null)
                {
                    _TableCells = new TableCellsType();
                }
                return _TableCells;
            }
            set
            {
                _TableCells = value;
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
        /// Height is added as the raw string it holds, with no parsing or checks. For a row with a
        /// height and three cells whose Visibility was never read, Items is [height string,
        /// Rdl.TableCellsType holding three cells].
        /// </summary>
        public Rdl.TableRowType Write()
        {
            Rdl.TableRowType _Rdl = new Rdl.TableRowType();
            ArrayList items = new ArrayList();
            if (_Height != null)
            {
                items.Add(_Height);
            }
            if (_TableCells != null)
            {
                items.Add(_TableCells.Write());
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

    /// <summary>
    /// Same index-for-index mapping as the row list: cell i becomes TableCell[i], and the array
    /// length equals Count.
    /// </summary>
    public class TableCellsType : List<TableCellType>
    {
        public Rdl.TableCellsType Write()
        {
            Rdl.TableCellsType _Rdl = new Rdl.TableCellsType();
            _Rdl.TableCell = new Rdl.TableCellType[this.Count];
            for (int i = 0; i < _Rdl.TableCell.Length; i++)
            {
                _Rdl.TableCell[i] = this[i].Write();
            }
            return _Rdl;
        }
    }

    public class TableCellType
    {
        /// <summary>
        /// Nullable so that an unset span is left out of the output; any set value, including 0, is
        /// written.
        /// </summary>
        private uint? _ColSpan = null;
        public uint? ColSpan
        {
            get
            {
                return _ColSpan;
            }
            set
            {
                _ColSpan = value;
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
        /// <summary>
        /// Items holds at most two entries, span first and report items second; a cell never
        /// touched writes an empty Items array.
        /// </summary>
        public Rdl.TableCellType Write()
        {
            Rdl.TableCellType _Rdl = new Rdl.TableCellType();
            ArrayList items = new ArrayList();
            if (_ColSpan != null )
            {
                // A uint? that has a value is boxed as a plain uint, so Items receives a uint, not
                // a nullable wrapper.
                items.Add(_ColSpan);
            }
            if (_ReportItems != null)
            {
                items.Add(_ReportItems.Write());
            }
            _Rdl.Items = items.ToArray();
            items = null;
            return _Rdl;
        }
    }
}
