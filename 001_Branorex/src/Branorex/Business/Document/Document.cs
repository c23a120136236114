/*
 * Roots a glyph tree: the document is its own owner, owns a stylesheet that it disposes, and
 * builds glyphs from type names for callers and subclasses.
 */
using System;
using System.Runtime.Serialization;
using Branorex.Business.Document.Controls;
using Branorex.Business.Document.Style;

namespace Branorex.Business.Document
{
	public class Document : Glyph
	{
		private Stylesheet _stylesheet;

		/// <summary>
		/// The base receives no owner, so the body then points OwnerDocument at this instance.
		/// </summary>
		public Document()
			: base(null, "Document")
		{
			
			Stylesheet = new Stylesheet();
			OwnerDocument = this;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Stylesheet.Dispose();
				Stylesheet = null;
			}

			base.Dispose(disposing);
		}

		public Stylesheet Stylesheet
		{
			get
			{
				return _stylesheet;
			}
			set
			{
				_stylesheet = value;
			}
		}

		/// <summary>
		/// Known names map to fixed classes; any other name is tried as a type in the Controls
		/// namespace and built with this document, and otherwise becomes a plain Glyph carrying the
		/// name, e.g. "Unknown".
		/// </summary>
		public virtual Glyph CreateGlyph(string glyphType)
		{
			switch (glyphType)
			{
				case "Block":
					return new Block(this);
				case "Footer":
					return new Footer(this);
				case "Header":
					return new Controls.Header(this);
				case "Menu":
					return new Menu(this);
				case "Text":
					return new Controls.Text(this);
				default:
					Type type = Type.GetType("Branorex.Business.Document.Controls." + glyphType);
					if (type != null)
						return (Glyph)Activator.CreateInstance(type, this);
					return new Glyph(this, glyphType);
			}
		}

		/// <summary>
		/// Goes through the virtual CreateGlyph, so an override chooses the class; that class must
		/// implement IText or the cast throws.
		/// </summary>
		public Glyph CreateText(string text)
		{
			IText glyph = (IText)CreateGlyph("Text");
			glyph.Value = text;
			return (Glyph)glyph;
		}

		public override Glyph CloneGlyph(bool recursively)
		{
			throw new DocumentException("Document cloning is not supported.");
		}
	}

	[global::System.Serializable]
	public class DocumentException : BranorexBusinessException
	{
		public DocumentException()
		{
		}

		public DocumentException(string message) : base(message)
		{
		}

		public DocumentException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected DocumentException(SerializationInfo info, StreamingContext State) : base(info, State)
		{
		}
	}
}
