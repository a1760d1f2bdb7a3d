/*
 * Builds the embedded-image section. Each EmbeddedImageType writes its name plus whichever of
 * image data and MIME type are set. EmbeddedImagesType writes its entries into one array in list
 * order. The image data string is passed on unchanged, with no encoding or checking here.
 */
using System.Collections.Generic;
using System.Linq;

namespace GarneTia.ReportParser
{
	public class EmbeddedImageType
	{
		private string nameField;
		public string Name
		{
			get { return nameField; }
			set { nameField = value; }
		}

		private string _ImageData;
		public string ImageData
		{
			get { return _ImageData; }
			set { _ImageData = value; }
		}

		private string _MIMEType;
		public string MIMEType
		{
			get { return _MIMEType; }
			set { _MIMEType = value; }
		}

		public Rdl.EmbeddedImageType Write()
		{
			Rdl.EmbeddedImageType ret = new Rdl.EmbeddedImageType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			// Name is set outside the Items list and is copied even when null; ImageData comes
			// before MIMEType whenever both are set.
			ret.Name = nameField;
			if (_ImageData != null) { vlist.Add(_ImageData); vchoice.Add(Rdl.ItemsChoiceType35.ImageData); }
			if (_MIMEType != null) { vlist.Add(_MIMEType); vchoice.Add(Rdl.ItemsChoiceType35.MIMEType); }
			ret.Items = vlist.ToArray();
			ret.ItemsElementName = (Rdl.ItemsChoiceType35[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType35));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}

	public class EmbeddedImagesType : List<EmbeddedImageType>
	{
		public Rdl.EmbeddedImagesType Write()
		{
			Rdl.EmbeddedImagesType ret = new Rdl.EmbeddedImagesType();
			ret.EmbeddedImage = new Rdl.EmbeddedImageType[Count];
			// An empty list gives a zero-length array, and each entry builds a fresh Rdl image
			// object.
			for (int i = 0; i < ret.EmbeddedImage.Length; i++) ret.EmbeddedImage[i] = this[i].Write();
			return ret;
		}
	}
}
