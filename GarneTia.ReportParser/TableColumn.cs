/*
 * Converts table column settings to Rdl objects. Each column writes its set fields into Items in
 * the order fixed header, visibility, width, and TableColumnsType maps its list by index into a
 * TableColumn array of the same length.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Rdl = GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
    public class TableColumnType
    {
        /// <summary>
        /// Null means the flag is omitted; an explicit false is still written.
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
        /// Only null is skipped, so a FixedHeader of false still appears. Visibility appears only
        /// if its getter was read or it was assigned. For FixedHeader false and Width "3cm", Items
        /// is [false, "3cm"].
        /// </summary>
        public Rdl.TableColumnType Write()
        {
            Rdl.TableColumnType _Rdl = new Rdl.TableColumnType();
            ArrayList items = new ArrayList();
            if (_FixedHeader != null)
            {
                items.Add(_FixedHeader);
            }
            if (_Visibility != null)
            {
                items.Add(_Visibility.Write());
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
    public class TableColumnsType : List<TableColumnType>
    {
        /// <summary>
        /// Column i becomes TableColumn[i]; an empty list gives a zero-length array.
        /// </summary>
        public Rdl.TableColumnsType Write()
        {
            Rdl.TableColumnsType _Rdl = new Rdl.TableColumnsType();
            _Rdl.TableColumn = new Rdl.TableColumnType[this.Count];
            for (int i = 0; i < _Rdl.TableColumn.Length; i++)
            {
                _Rdl.TableColumn[i] = this[i].Write();
            }
            return _Rdl;
        }
    }
}
