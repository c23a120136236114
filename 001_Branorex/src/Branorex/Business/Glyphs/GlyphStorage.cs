using System;
using System.Collections.Generic;
using System.Drawing;

using Branorex.Business.Document;
using Branorex.Business.Document.GeneralView;

namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// The document of design glyphs: it makes each glyph from its type name, holds the images
	/// the glyphs draw with and the text direction, and builds the template style of every glyph.
	/// </summary>
	public class GlyphStorage : Document.Document
	{
		private readonly Dictionary<string, Bitmap> _images = new Dictionary<string, Bitmap>();

		public bool IsRtl { get; set; }

		/// <summary>
		/// Makes the glyph of the class named glyphType in this namespace, with glyphType as its
		/// name; other types are made as the document makes them.
		/// </summary>
		public override Glyph CreateGlyph(string glyphType)
		{
			return Create(glyphType, glyphType) ?? base.CreateGlyph(glyphType);
		}

		/// <summary>
		/// Makes a design glyph of the given class with the given name (its Id), or null when no
		/// such class exists.
		/// </summary>
		public DesignGlyph Create(string glyphType, string name)
		{
			Type type = Type.GetType(typeof(DesignGlyph).Namespace + "." + glyphType);
			if (type == null || !typeof(DesignGlyph).IsAssignableFrom(type) || type.IsAbstract)
			{
				return null;
			}
			return (DesignGlyph)Activator.CreateInstance(type, name, this);
		}

		public T Get<T>(string id) where T : Glyph
		{
			return FindGlyphById(id) as T;
		}

		public Bitmap GetImage(string name)
		{
			Bitmap image;
			return name != null && _images.TryGetValue(name, out image) ? image : null;
		}

		public void SetImage(string name, Bitmap image)
		{
			_images[name] = image;
		}

		/// <summary>
		/// Builds every design glyph and returns its variables and hidden blocks by glyph id, the
		/// styles a DocumentView renders its templates with.
		/// </summary>
		public DocumentStyles BuildStyles()
		{
			var styles = new DocumentStyles();
			foreach (Glyph glyph in Walker.Ancestors(this))
			{
				var designGlyph = glyph as DesignGlyph;
				if (designGlyph != null)
				{
					styles[designGlyph.Id] = designGlyph.CreateStyle();
				}
			}
			return styles;
		}
	}
}
