/*
 * Builds the style element for report items. StyleType holds text, font, color, padding, direction
 * and number-format settings as strings, plus a background image and three per-side border
 * settings. StyleType.Write walks every member in a fixed order, adds each one that is set, and
 * calls Write on the nested BackgroundImageType and BorderColorStyleWidthType objects. Border
 * color, style and width share one type whose sides are Bottom, Default, Left, Right and Top, so
 * all three go through the same per-side logic. Nested objects are created on first read and from
 * then on are always written, even when empty.
 */
using System.Linq;

namespace GarneTia.ReportParser
{
	/// <summary>
	/// Every string property is copied into the output exactly as given, so colors, sizes and
	/// alignments are not parsed or checked here. A null value means the setting is left out, while
	/// an empty string is still written.
	/// </summary>
	public class StyleType
	{
		private string _BackgroundColor;
		public string BackgroundColor
		{
			get { return _BackgroundColor; }
			set { _BackgroundColor = value; }
		}

		private string _BackgroundGradientEndColor;
		public string BackgroundGradientEndColor
		{
			get { return _BackgroundGradientEndColor; }
			set { _BackgroundGradientEndColor = value; }
		}

		private string _BackgroundGradientType;
		public string BackgroundGradientType
		{
			get { return _BackgroundGradientType; }
			set { _BackgroundGradientType = value; }
		}

		/// <summary>
		/// Created on first read of BackgroundImage. Because BackgroundImageType.Write always adds
		/// a Source entry, merely reading this property gives the style a background image element
		/// that carries a Source.
		/// </summary>
		private BackgroundImageType _BackgroundImage;
		public BackgroundImageType BackgroundImage
		{
			get
			{
				if (_BackgroundImage == null) _BackgroundImage = new BackgroundImageType();
				return _BackgroundImage;
			}
			set { _BackgroundImage = value; }
		}

		/// <summary>
		/// BorderColor, BorderStyle and BorderWidth each get their own instance from their own
		/// getter, so setting a side on one of them never changes the other two.
		/// </summary>
		private BorderColorStyleWidthType _BorderColor;
		public BorderColorStyleWidthType BorderColor
		{
			get
			{
				if (_BorderColor == null) _BorderColor = new BorderColorStyleWidthType();
				return _BorderColor;
			}
			set { _BorderColor = value; }
		}

		private BorderColorStyleWidthType _BorderStyle;
		public BorderColorStyleWidthType BorderStyle
		{
			get
			{
				if (_BorderStyle == null) _BorderStyle = new BorderColorStyleWidthType();
				return _BorderStyle;
			}
			set { _BorderStyle = value; }
		}

		private BorderColorStyleWidthType _BorderWidth;
		public BorderColorStyleWidthType BorderWidth
		{
			get
			{
				if (_BorderWidth == null) _BorderWidth = new BorderColorStyleWidthType();
				return _BorderWidth;
			}
			set { _BorderWidth = value; }
		}

		private string _Calendar;
		public string Calendar
		{
			get { return _Calendar; }
			set { _Calendar = value; }
		}

		private string _Color;
		public string Color
		{
			get { return _Color; }
			set { _Color = value; }
		}

		private string _Direction;
		public string Direction
		{
			get { return _Direction; }
			set { _Direction = value; }
		}

		private string _FontFamily;
		public string FontFamily
		{
			get { return _FontFamily; }
			set { _FontFamily = value; }
		}

		private string _FontSize;
		public string FontSize
		{
			get { return _FontSize; }
			set { _FontSize = value; }
		}

		private string _FontStyle;
		public string FontStyle
		{
			get { return _FontStyle; }
			set { _FontStyle = value; }
		}

		private string _FontWeight;
		public string FontWeight
		{
			get { return _FontWeight; }
			set { _FontWeight = value; }
		}

		private string _Format;
		public string Format
		{
			get { return _Format; }
			set { _Format = value; }
		}

		private string _Language;
		public string Language
		{
			get { return _Language; }
			set { _Language = value; }
		}

		private string _LineHeight;
		public string LineHeight
		{
			get { return _LineHeight; }
			set { _LineHeight = value; }
		}

		private string _NumeralLanguage;
		public string NumeralLanguage
		{
			get { return _NumeralLanguage; }
			set { _NumeralLanguage = value; }
		}

		private string _NumeralVariant;
		public string NumeralVariant
		{
			get { return _NumeralVariant; }
			set { _NumeralVariant = value; }
		}

		private string _PaddingBottom;
		public string PaddingBottom
		{
			get { return _PaddingBottom; }
			set { _PaddingBottom = value; }
		}

		private string _PaddingLeft;
		public string PaddingLeft
		{
			get { return _PaddingLeft; }
			set { _PaddingLeft = value; }
		}

		private string _PaddingRight;
		public string PaddingRight
		{
			get { return _PaddingRight; }
			set { _PaddingRight = value; }
		}

		private string _PaddingTop;
		public string PaddingTop
		{
			get { return _PaddingTop; }
			set { _PaddingTop = value; }
		}

		private string _TextAlign;
		public string TextAlign
		{
			get { return _TextAlign; }
			set { _TextAlign = value; }
		}

		private string _TextDecoration;
		public string TextDecoration
		{
			get { return _TextDecoration; }
			set { _TextDecoration = value; }
		}

		private string _UnicodeBiDi;
		public string UnicodeBiDi
		{
			get { return _UnicodeBiDi; }
			set { _UnicodeBiDi = value; }
		}

		private string _VerticalAlign;
		public string VerticalAlign
		{
			get { return _VerticalAlign; }
			set { _VerticalAlign = value; }
		}

		private string _WritingMode;
		public string WritingMode
		{
			get { return _WritingMode; }
			set { _WritingMode = value; }
		}

		/// <summary>
		/// Fills two parallel lists: vlist holds the values and vchoice holds the ItemsChoiceType5
		/// tag naming each value's element. The two lists must stay the same length and
		/// index-aligned. Members are visited in alphabetical order, which becomes the element
		/// order. For example, a style with only Color = "Red" and FontSize = "10pt" gives Items
		/// {"Red", "10pt"} and ItemsElementName {Color, FontSize}.
		/// </summary>
		public Rdl.StyleType Write()
		{
			Rdl.StyleType ret = new Rdl.StyleType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			if (_BackgroundColor != null) { vlist.Add(_BackgroundColor); vchoice.Add(Rdl.ItemsChoiceType5.BackgroundColor); }
			if (_BackgroundGradientEndColor != null) { vlist.Add(_BackgroundGradientEndColor); vchoice.Add(Rdl.ItemsChoiceType5.BackgroundGradientEndColor); }
			if (_BackgroundGradientType != null) { vlist.Add(_BackgroundGradientType); vchoice.Add(Rdl.ItemsChoiceType5.BackgroundGradientType); }
			// Nested members add their built Rdl element objects rather than strings, so Items
			// mixes strings and element instances, and only the tag at the same index tells the
			// serializer which element each one is.
			if (_BackgroundImage != null) { vlist.Add(_BackgroundImage.Write()); vchoice.Add(Rdl.ItemsChoiceType5.BackgroundImage); }
			if (_BorderColor != null) { vlist.Add(_BorderColor.Write()); vchoice.Add(Rdl.ItemsChoiceType5.BorderColor); }
			if (_BorderStyle != null) { vlist.Add(_BorderStyle.Write()); vchoice.Add(Rdl.ItemsChoiceType5.BorderStyle); }
			if (_BorderWidth != null) { vlist.Add(_BorderWidth.Write()); vchoice.Add(Rdl.ItemsChoiceType5.BorderWidth); }
			if (_Calendar != null) { vlist.Add(_Calendar); vchoice.Add(Rdl.ItemsChoiceType5.Calendar); }
			if (_Color != null) { vlist.Add(_Color); vchoice.Add(Rdl.ItemsChoiceType5.Color); }
			if (_Direction != null) { vlist.Add(_Direction); vchoice.Add(Rdl.ItemsChoiceType5.Direction); }
			if (_FontFamily != null) { vlist.Add(_FontFamily); vchoice.Add(Rdl.ItemsChoiceType5.FontFamily); }
			if (_FontSize != null) { vlist.Add(_FontSize); vchoice.Add(Rdl.ItemsChoiceType5.FontSize); }
			if (_FontStyle != null) { vlist.Add(_FontStyle); vchoice.Add(Rdl.ItemsChoiceType5.FontStyle); }
			if (_FontWeight != null) { vlist.Add(_FontWeight); vchoice.Add(Rdl.ItemsChoiceType5.FontWeight); }
			if (_Format != null) { vlist.Add(_Format); vchoice.Add(Rdl.ItemsChoiceType5.Format); }
			if (_Language != null) { vlist.Add(_Language); vchoice.Add(Rdl.ItemsChoiceType5.Language); }
			if (_LineHeight != null) { vlist.Add(_LineHeight); vchoice.Add(Rdl.ItemsChoiceType5.LineHeight); }
			if (_NumeralLanguage != null) { vlist.Add(_NumeralLanguage); vchoice.Add(Rdl.ItemsChoiceType5.NumeralLanguage); }
			if (_NumeralVariant != null) { vlist.Add(_NumeralVariant); vchoice.Add(Rdl.ItemsChoiceType5.NumeralVariant); }
			if (_PaddingBottom != null) { vlist.Add(_PaddingBottom); vchoice.Add(Rdl.ItemsChoiceType5.PaddingBottom); }
			if (_PaddingLeft != null) { vlist.Add(_PaddingLeft); vchoice.Add(Rdl.ItemsChoiceType5.PaddingLeft); }
			if (_PaddingRight != null) { vlist.Add(_PaddingRight); vchoice.Add(Rdl.ItemsChoiceType5.PaddingRight); }
			if (_PaddingTop != null) { vlist.Add(_PaddingTop); vchoice.Add(Rdl.ItemsChoiceType5.PaddingTop); }
			if (_TextAlign != null) { vlist.Add(_TextAlign); vchoice.Add(Rdl.ItemsChoiceType5.TextAlign); }
			if (_TextDecoration != null) { vlist.Add(_TextDecoration); vchoice.Add(Rdl.ItemsChoiceType5.TextDecoration); }
			if (_UnicodeBiDi != null) { vlist.Add(_UnicodeBiDi); vchoice.Add(Rdl.ItemsChoiceType5.UnicodeBiDi); }
			if (_VerticalAlign != null) { vlist.Add(_VerticalAlign); vchoice.Add(Rdl.ItemsChoiceType5.VerticalAlign); }
			// When nothing is set, both arrays come out empty rather than null.
			if (_WritingMode != null) { vlist.Add(_WritingMode); vchoice.Add(Rdl.ItemsChoiceType5.WritingMode); }
			ret.Items = vlist.ToArray();
			// The typed ToArray overload is required, because casting the untyped object[] result
			// to an enum array would fail at run time.
			ret.ItemsElementName = (Rdl.ItemsChoiceType5[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType5));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}

	/// <summary>
	/// Describes a background image by repeat mode, MIME type, source and value. Source is an Rdl
	/// enum rather than a nullable, so it has no unset state.
	/// </summary>
	public class BackgroundImageType
	{
		private string _BackgroundRepeat;
		public string BackgroundRepeat
		{
			get { return _BackgroundRepeat; }
			set { _BackgroundRepeat = value; }
		}

		private string _MIMEType;
		public string MIMEType
		{
			get { return _MIMEType; }
			set { _MIMEType = value; }
		}

		/// <summary>
		/// A plain enum field, so until it is assigned it holds the enum's default value, and that
		/// default is what Write emits.
		/// </summary>
		private Rdl.BackgroundImageTypeSource _Source;
		public Rdl.BackgroundImageTypeSource Source
		{
			get { return _Source; }
			set { _Source = value; }
		}

		private string _Value;
		public string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		public Rdl.BackgroundImageType Write()
		{
			Rdl.BackgroundImageType ret = new Rdl.BackgroundImageType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			if (_BackgroundRepeat != null) { vlist.Add(_BackgroundRepeat); vchoice.Add(Rdl.ItemsChoiceType4.BackgroundRepeat); }
			if (_MIMEType != null) { vlist.Add(_MIMEType); vchoice.Add(Rdl.ItemsChoiceType4.MIMEType); }
			// Unlike the other members, Source is added with no check, so every written background
			// image has a Source element, placed between MIMEType and Value.
			vlist.Add(_Source); vchoice.Add(Rdl.ItemsChoiceType4.Source);
			if (_Value != null) { vlist.Add(_Value); vchoice.Add(Rdl.ItemsChoiceType4.Value); }
			ret.Items = vlist.ToArray();
			ret.ItemsElementName = (Rdl.ItemsChoiceType4[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType4));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}

	/// <summary>
	/// Holds one set of per-side values, used for border color, style and width alike. Each side is
	/// a raw string, and Default is written like any other side, with no merging into the
	/// individual sides here.
	/// </summary>
	public class BorderColorStyleWidthType
	{
		private string _Bottom;
		public string Bottom
		{
			get { return _Bottom; }
			set { _Bottom = value; }
		}

		private string _Default;
		public string Default
		{
			get { return _Default; }
			set { _Default = value; }
		}

		private string _Left;
		public string Left
		{
			get { return _Left; }
			set { _Left = value; }
		}

		private string _Right;
		public string Right
		{
			get { return _Right; }
			set { _Right = value; }
		}

		private string _Top;
		public string Top
		{
			get { return _Top; }
			set { _Top = value; }
		}

		/// <summary>
		/// Writes the sides in the order Bottom, Default, Left, Right, Top, tagging each with its
		/// ItemsChoiceType3 value. For example, Default = "Solid" and Top = "None" give Items
		/// {"Solid", "None"} and ItemsElementName {Default, Top}; unset sides leave no gap.
		/// </summary>
		public Rdl.BorderColorStyleWidthType Write()
		{
			Rdl.BorderColorStyleWidthType ret = new Rdl.BorderColorStyleWidthType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			if (_Bottom != null) { vlist.Add(_Bottom); vchoice.Add(Rdl.ItemsChoiceType3.Bottom); }
			if (_Default != null) { vlist.Add(_Default); vchoice.Add(Rdl.ItemsChoiceType3.Default); }
			if (_Left != null) { vlist.Add(_Left); vchoice.Add(Rdl.ItemsChoiceType3.Left); }
			if (_Right != null) { vlist.Add(_Right); vchoice.Add(Rdl.ItemsChoiceType3.Right); }
			if (_Top != null) { vlist.Add(_Top); vchoice.Add(Rdl.ItemsChoiceType3.Top); }
			ret.Items = vlist.ToArray();
			ret.ItemsElementName = (Rdl.ItemsChoiceType3[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType3));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}
}
