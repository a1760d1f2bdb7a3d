/*
 * Holds the settings of one report table and converts them into an Rdl table. Plain values stay
 * null until assigned, and object-valued sections are created empty on first read of their
 * property. Write copies Name directly. It then walks the fields in a fixed alphabetical order of
 * their tags, adding each present value to Items and its tag to ItemsElementName so the two arrays
 * match slot by slot. Nested sections are converted through their own Write on each call.
 */
using System;
using System.Linq;
using System.Collections;
using Rdl = GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
    public class TableType
    {
        /// <summary>
        /// Name is not part of the Items list; Write copies it straight to the Rdl object, null
        /// included.
        /// </summary>
        private string nameField;
        public string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        private ActionType _Action;
        public ActionType Action
        {
            get
            {
                // Reading Action creates an empty ActionType, after which Write emits an Action
                // element even if nothing in it was set.
                if (_Action == null)
                {
                    _Action = new ActionType();
                }
                return _Action;
            }
            set
            {
                _Action = value;
            }
        }

        private string _Bookmark;
        public string Bookmark
        {
            get
            {
                return _Bookmark;
            }
            set
            {
                _Bookmark = value;
            }
        }

        private CustomPropertiesType _CustomProperties;
        public CustomPropertiesType CustomProperties
        {
            get
            {
                if (_CustomProperties == null)
                {
                    // Same lazy creation as Action: one read is enough for Write to emit this
                    // section.
                    _CustomProperties = new CustomPropertiesType();
                }
                return _CustomProperties;
            }
            set
            {
                _CustomProperties = value;
            }
        }

        private string _DataElementName;
        public string DataElementName
        {
            get
            {
                return _DataElementName;
            }
            set
            {
                _DataElementName = value;
            }
        }

        /// <summary>
        /// This enum field has no unset state, so Write always emits DataElementOutput, carrying
        /// the enum's default value if never assigned.
        /// </summary>
        private Rdl.TableTypeDataElementOutput _DataElementOutput;
        public Rdl.TableTypeDataElementOutput DataElementOutput
        {
            get
            {
                return _DataElementOutput;
            }
            set
            {
                _DataElementOutput = value;
            }
        }

        private string _DataSetName;
        public string DataSetName
        {
            get
            {
                return _DataSetName;
            }
            set
            {
                _DataSetName = value;
            }
        }

        private string _DetailDataCollectionName;
        public string DetailDataCollectionName
        {
            get
            {
                return _DetailDataCollectionName;
            }
            set
            {
                _DetailDataCollectionName = value;
            }
        }

        private string _DetailDataElementName;
        public string DetailDataElementName
        {
            get
            {
                return _DetailDataElementName;
            }
            set
            {
                _DetailDataElementName = value;
            }
        }

        /// <summary>
        /// Like DataElementOutput, this field is written on every call, with the enum's default
        /// when never assigned.
        /// </summary>
        private Rdl.TableTypeDetailDataElementOutput _DetailDataElementOutput;
        public Rdl.TableTypeDetailDataElementOutput DetailDataElementOutput
        {
            get
            {
                return _DetailDataElementOutput;
            }
            set
            {
                _DetailDataElementOutput = value;
            }
        }

        private DetailsType _Details;
        public DetailsType Details
        {
            get
            {
                // Details is created lazily like Action; assign null to keep Details out of the
                // written table.
                if (_Details == null)
                {
                    _Details = new DetailsType();
                }
                return _Details;
            }
            set
            {
                _Details = value;
            }
        }

        /// <summary>
        /// The nullable flags stay null until set. Write emits a flag only when it has a value, so
        /// false is written but null is left out.
        /// </summary>
        private bool? _FillPage = null;
        public bool? FillPage
        {
            get
            {
                return _FillPage;
            }
            set
            {
                _FillPage = value;
            }
        }

        private FiltersType _Filters;
        public FiltersType Filters
        {
            get
            {
                if (_Filters == null)
                {
                    // Filters, Footer and Header all follow the lazy pattern: the first read
                    // creates an empty object that Write then emits.
                    _Filters = new FiltersType();
                }
                return _Filters;
            }
            set
            {
                _Filters = value;
            }
        }

        private FooterType _Footer;
        public FooterType Footer
        {
            get
            {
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

        /// <summary>
        /// Sizes and positions are kept as strings and passed through unchanged; Write emits any
        /// non-null string, including an empty one.
        /// </summary>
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

        private bool? _KeepTogether = null;
        public bool? KeepTogether
        {
            get
            {
                return _KeepTogether;
            }
            set
            {
                _KeepTogether = value;
            }
        }

        private string _Label;
        public string Label
        {
            get
            {
                return _Label;
            }
            set
            {
                _Label = value;
            }
        }

        private string _Left;
        public string Left
        {
            get
            {
                return _Left;
            }
            set
            {
                _Left = value;
            }
        }

        private string _LinkToChild;
        public string LinkToChild
        {
            get
            {
                return _LinkToChild;
            }
            set
            {
                _LinkToChild = value;
            }
        }

        private string _NoRows;
        public string NoRows
        {
            get
            {
                return _NoRows;
            }
            set
            {
                _NoRows = value;
            }
        }

        private bool? _PageBreakAtEnd = null;
        public bool? PageBreakAtEnd
        {
            get
            {
                return _PageBreakAtEnd;
            }
            set
            {
                _PageBreakAtEnd = value;
            }
        }

        private bool? _PageBreakAtStart = null;
        public bool? PageBreakAtStart
        {
            get
            {
                return _PageBreakAtStart;
            }
            set
            {
                _PageBreakAtStart = value;
            }
        }

        private string _RepeatWith;
        public string RepeatWith
        {
            get
            {
                return _RepeatWith;
            }
            set
            {
                _RepeatWith = value;
            }
        }

        private StyleType _Style;
        public StyleType Style
        {
            get
            {
                if (_Style == null)
                {
                    // Reading Style to set even one value creates the whole StyleType, so the
                    // Style element is written from then on.
                    _Style = new StyleType();
                }
                return _Style;
            }
            set
            {
                _Style = value;
            }
        }

        private TableColumnsType _TableColumns;
        public TableColumnsType TableColumns
        {
            get
            {
                // TableColumns is created empty on first read and then always written, even when
                // no columns were added.
                if (_TableColumns == null)
                {
                    _TableColumns = new TableColumnsType();
                }
                return _TableColumns;
            }
            set
            {
                _TableColumns = value;
            }
        }

        private TableGroupsType _TableGroups;
        public TableGroupsType TableGroups
        {
            get
            {
                if (_TableGroups == null)
                {
                    // An empty TableGroups list still writes an Rdl object with a zero-length
                    // TableGroup array.
                    _TableGroups = new TableGroupsType();
                }
                return _TableGroups;
            }
            set
            {
                _TableGroups = value;
            }
        }

        private string _ToolTip;
        public string ToolTip
        {
            get
            {
                return _ToolTip;
            }
            set
            {
                _ToolTip = value;
            }
        }

        private string _Top;
        public string Top
        {
            get
            {
                return _Top;
            }
            set
            {
                _Top = value;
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
        /// A set ZIndex is boxed as a plain uint in Items; null leaves the element out.
        /// </summary>
        private uint? _ZIndex = null;
        public uint? ZIndex
        {
            get
            {
                return _ZIndex;
            }
            set
            {
                _ZIndex = value;
            }
        }
        public Rdl.TableType Write()
        {
            // Items and ItemsElementName are filled side by side, one value and one tag per step,
            // so entry i of each refers to the same setting. Example: with only Name and Width
            // set, Items is {DataElementOutput default, DetailDataElementOutput default, Width},
            // the tags are DataElementOutput, DetailDataElementOutput, Width, and Name goes to its
            // own field.
            Rdl.TableType _Rdl = new Rdl.TableType();
            ArrayList items = new ArrayList();
            ArrayList elements = new ArrayList();
            _Rdl.Name = nameField;
            // Each optional section is tested through its field, not its property, so this check
            // never creates an empty object that would then be written.
            if (_Action != null)
            {
                // Nested objects are converted through their own Write, so the Items entry is an
                // Rdl object, not the wrapper held here.
                items.Add(_Action.Write());
                elements.Add(Rdl.ItemsChoiceType21.Action);
            }
            // Bookmark, like every string field, is left out only when null; an empty string still
            // produces a Bookmark element.
            if (_Bookmark != null)
            {
                items.Add(_Bookmark);
                elements.Add(Rdl.ItemsChoiceType21.Bookmark);
            }
            if (_CustomProperties != null)
            {
                items.Add(_CustomProperties.Write());
                elements.Add(Rdl.ItemsChoiceType21.CustomProperties);
            }
            if (_DataElementName != null)
            {
                items.Add(_DataElementName);
                elements.Add(Rdl.ItemsChoiceType21.DataElementName);
            }
            // This step has no null check because the enum always has a value, so this slot and
            // its tag are added on every call.
            items.Add(_DataElementOutput);
            elements.Add(Rdl.ItemsChoiceType21.DataElementOutput);
            if (_DataSetName != null)
            {
                items.Add(_DataSetName);
                elements.Add(Rdl.ItemsChoiceType21.DataSetName);
            }
            if (_DetailDataCollectionName != null)
            {
                items.Add(_DetailDataCollectionName);
                elements.Add(Rdl.ItemsChoiceType21.DetailDataCollectionName);
            }
            if (_DetailDataElementName != null)
            {
                items.Add(_DetailDataElementName);
                elements.Add(Rdl.ItemsChoiceType21.DetailDataElementName);
            }
            // As with DataElementOutput, this slot is added every time, whatever value it holds.
            items.Add(_DetailDataElementOutput);
            elements.Add(Rdl.ItemsChoiceType21.DetailDataElementOutput);
            // Details is emitted only if the property was read or assigned; a table whose Details
            // was never touched has no Details entry.
            if (_Details != null)
            {
                items.Add(_Details.Write());
                elements.Add(Rdl.ItemsChoiceType21.Details);
            }
            // Comparing a nullable to null tests HasValue; when the flag is set, the boxed value
            // is a plain bool.
            if (_FillPage != null)
            {
                items.Add(_FillPage);
                elements.Add(Rdl.ItemsChoiceType21.FillPage);
            }
            if (_Filters != null)
            {
                items.Add(_Filters.Write());
                elements.Add(Rdl.ItemsChoiceType21.Filters);
            }
            if (_Footer != null)
            {
                items.Add(_Footer.Write());
                elements.Add(Rdl.ItemsChoiceType21.Footer);
            }
            if (_Header != null)
            {
                items.Add(_Header.Write());
                elements.Add(Rdl.ItemsChoiceType21.Header);
            }
            // Height is passed through as text, with no unit or format check.
            if (_Height != null)
            {
                items.Add(_Height);
                elements.Add(Rdl.ItemsChoiceType21.Height);
            }
            if (_KeepTogether != null)
            {
                items.Add(_KeepTogether);
                elements.Add(Rdl.ItemsChoiceType21.KeepTogether);
            }
            if (_Label != null)
            {
                items.Add(_Label);
                elements.Add(Rdl.ItemsChoiceType21.Label);
            }
            if (_Left != null)
            {
                items.Add(_Left);
                elements.Add(Rdl.ItemsChoiceType21.Left);
            }
            if (_LinkToChild != null)
            {
                items.Add(_LinkToChild);
                elements.Add(Rdl.ItemsChoiceType21.LinkToChild);
            }
            if (_NoRows != null)
            {
                items.Add(_NoRows);
                elements.Add(Rdl.ItemsChoiceType21.NoRows);
            }
            // PageBreakAtEnd is checked before PageBreakAtStart, keeping the alphabetical tag
            // order the method follows throughout.
            if (_PageBreakAtEnd != null)
            {
                items.Add(_PageBreakAtEnd);
                elements.Add(Rdl.ItemsChoiceType21.PageBreakAtEnd);
            }
            if (_PageBreakAtStart != null)
            {
                items.Add(_PageBreakAtStart);
                elements.Add(Rdl.ItemsChoiceType21.PageBreakAtStart);
            }
            if (_RepeatWith != null)
            {
                items.Add(_RepeatWith);
                elements.Add(Rdl.ItemsChoiceType21.RepeatWith);
            }
            // Style comes after RepeatWith and before TableColumns, and its tag takes the same
            // position; reordering must move both Add calls together.
            if (_Style != null)
            {
                items.Add(_Style.Write());
                elements.Add(Rdl.ItemsChoiceType21.Style);
            }
            if (_TableColumns != null)
            {
                items.Add(_TableColumns.Write());
                elements.Add(Rdl.ItemsChoiceType21.TableColumns);
            }
            // TableGroups.Write converts each group in list order, so the group order in the
            // output is the insertion order here.
            if (_TableGroups != null)
            {
                items.Add(_TableGroups.Write());
                elements.Add(Rdl.ItemsChoiceType21.TableGroups);
            }
            if (_ToolTip != null)
            {
                items.Add(_ToolTip);
                elements.Add(Rdl.ItemsChoiceType21.ToolTip);
            }
            if (_Top != null)
            {
                items.Add(_Top);
                elements.Add(Rdl.ItemsChoiceType21.Top);
            }
            // Once created, Visibility adds a new, empty Rdl visibility here, since VisibilityType
            // keeps no settings.
            if (_Visibility != null)
            {
                items.Add(_Visibility.Write());
                elements.Add(Rdl.ItemsChoiceType21.Visibility);
            }
            if (_Width != null)
            {
                items.Add(_Width);
                elements.Add(Rdl.ItemsChoiceType21.Width);
            }
            if (_ZIndex != null)
            {
                items.Add(_ZIndex);
                elements.Add(Rdl.ItemsChoiceType21.ZIndex);
            }
            // ToArray gives object[] for Items. The typed overload returns an Array of
            // ItemsChoiceType21 values, cast here to ItemsChoiceType21[]. Both arrays end with the
            // same length.
            _Rdl.Items = items.ToArray();
            _Rdl.ItemsElementName = (Rdl.ItemsChoiceType21[])elements.ToArray(typeof(Rdl.ItemsChoiceType21));
            elements = null;
            items = null;
            return _Rdl;
        }
    }
}
