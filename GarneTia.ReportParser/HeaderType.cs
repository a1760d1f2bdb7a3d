/*
 * Builds a table header's serializer object from two optional flags and a set of table rows. Write
 * appends each member that is set to Items, and its tag to a parallel list, in the order fixed
 * header, repeat on new page, table rows.
 */
using System.Linq;
using System.Collections;
using Rdl = GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
    public class HeaderType
    {
        /// <summary>
        /// A null flag means unset: the element is left out instead of being written as false.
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

        private bool? _RepeatOnNewPage = null;
        public bool? RepeatOnNewPage
        {
            get
            {
                return _RepeatOnNewPage;
            }
            set
            {
                _RepeatOnNewPage = value;
            }
        }

        private TableRowsType _TableRows;
        public TableRowsType TableRows
        {
            get
            {
                // The first read creates an empty row set, so after any read Write emits a
                // TableRows element even if no row was added.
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
        public Rdl.HeaderType Write()
        {
            Rdl.HeaderType _Rdl = new Rdl.HeaderType();
            ArrayList items = new ArrayList();
            ArrayList elements = new ArrayList();
            if (_FixedHeader != null)
            {
                items.Add(_FixedHeader);
                elements.Add(Rdl.ItemsChoiceType20.FixedHeader);
            }
            if (_RepeatOnNewPage != null)
            {
                items.Add(_RepeatOnNewPage);
                elements.Add(Rdl.ItemsChoiceType20.RepeatOnNewPage);
            }
            if (_TableRows != null)
            {
                items.Add(_TableRows.Write());
                elements.Add(Rdl.ItemsChoiceType20.TableRows);
            }
            _Rdl.Items = items.ToArray();
            // Both flags are bools, so the tag array is what tells FixedHeader from
            // RepeatOnNewPage. For example, FixedHeader true plus rows gives Items {true, rows}
            // and tags {FixedHeader, TableRows}.
            _Rdl.ItemsElementName = (Rdl.ItemsChoiceType20[])elements.ToArray(typeof(Rdl.ItemsChoiceType20));
            elements = null;
            items = null;
            return _Rdl;
        }
    }
}
