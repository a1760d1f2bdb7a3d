/*
 * Converts one table group into its Rdl form. Each section property creates an empty object on
 * first read. Write emits only the sections that exist, in the fixed order footer, grouping,
 * header, sorting, visibility.
 */
using System.Linq;
using System.Collections;
using Rdl = GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
    public class TableGroupType
    {
        private FooterType _Footer;
        public FooterType Footer
        {
            get
            {
                // Any read, even a check, creates the footer and makes Write emit it; assigning
                // null drops it again. The other section getters work the same way.
                if (_Footer == null)
                {
                    _Footer = new FooterType();
                }
                return _Footer;
            }
            set
            {
                _Footer = value;
            }
        }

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

        private HeaderType _Header;
        public HeaderType Header
        {
            get
            {
                if (_Header == null)
                {
                    _Header = new HeaderType();
                }
                return _Header;
            }
            set
            {
                _Header = value;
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
        public Rdl.TableGroupType Write()
        {
            // Only Items is filled, with no element-name array, so each entry is one section's own
            // Rdl object. Example: with only Header and Sorting read, Items holds two entries, the
            // header and then the sort list, whose SortBy array is zero-length if no sorts were
            // added.
            Rdl.TableGroupType _Rdl = new Rdl.TableGroupType();
            ArrayList items = new ArrayList();
            if (_Footer != null)
            {
                items.Add(_Footer.Write());
            }
            if (_Grouping != null)
            {
                items.Add(_Grouping.Write());
            }
            if (_Header != null)
            {
                items.Add(_Header.Write());
            }
            if (_Sorting != null)
            {
                items.Add(_Sorting.Write());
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
