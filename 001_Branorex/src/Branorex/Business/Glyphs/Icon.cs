using System.Collections.Generic;
using System.Drawing;

using Branorex.Business.Operations;

namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// A design element drawn as a small image (its texture) beside a text.
	/// </summary>
	public abstract class Icon : DesignGlyph
	{
		protected Icon(string name, GlyphStorage storage)
			: base(storage, name)
		{
		}

		/// <summary>
		/// The font of the text beside the icon; null when the theme gives none.
		/// </summary>
		public FontBase Font { get; set; }

		public virtual string IconSelector
		{
			get { return string.Format(".art-{0}", Id.ToLowerInvariant()); }
		}

		/// <summary>
		/// The name of the texture image.
		/// </summary>
		protected virtual string IconName
		{
			get { return Id; }
		}

		public Bitmap Texture
		{
			get { return GetImage(IconName); }
		}

		public bool TextureExists
		{
			get { return Texture != null; }
		}

		/// <summary>
		/// Joins part to every selector of a comma separated list: after it, or, with prefix,
		/// before it as an ancestor. For example (".a, .b", ":before", false) gives
		/// ".a:before, .b:before" and (".a", ".opera", true) gives ".opera .a".
		/// </summary>
		public static string CombineSelector(string selector, string part, bool prefix)
		{
			var result = new List<string>();
			foreach (string item in selector.Split(','))
			{
				result.Add(prefix ? part + " " + item.Trim() : item.Trim() + part);
			}
			return string.Join(", ", result.ToArray());
		}

		/// <summary>
		/// The selector of sel inside each container, each one once: ({".a", ".b"}, "li", false)
		/// gives ".a li, .b li".
		/// </summary>
		public static string UniqueSelector(string[] containers, string sel, bool prefix)
		{
			var result = new List<string>();
			foreach (string container in containers)
			{
				string item = CombineSelector(container, " " + sel, prefix).Trim();
				if (!result.Contains(item))
				{
					result.Add(item);
				}
			}
			return string.Join(", ", result.ToArray());
		}

		/// <summary>
		/// Gives the icon selector, and the texture size when there is a texture.
		/// </summary>
		protected override void Build()
		{
			base.Build();

			Variables.Add("IconSelector", IconSelector);
			if (TextureExists)
			{
				Variables.Add("IconWidth", Texture.Width.ToString());
				Variables.Add("IconHeight", Texture.Height.ToString());
			}
		}
	}
}
