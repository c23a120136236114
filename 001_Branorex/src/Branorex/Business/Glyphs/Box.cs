using System.Globalization;

namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// A design element drawn as a box: its selector, minimum height and margin.
	/// </summary>
	public class Box : DesignGlyph
	{
		public Box(string name, GlyphStorage storage)
			: base(storage, name)
		{
		}

		public int MinHeight
		{
			get { return GetAttribute("MinHeight", 0); }
			set { SetAttribute("MinHeight", value); }
		}

		/// <summary>
		/// The CSS margin value, for example "5px 0"; empty for none.
		/// </summary>
		public string Margin
		{
			get { return GetAttribute("Margin", ""); }
			set { SetAttribute("Margin", value); }
		}

		public string BackgroundImageName
		{
			get { return GetAttribute("BackgroundImage", Id); }
			set { SetAttribute("BackgroundImage", value); }
		}

		/// <summary>
		/// A selector set before this runs is kept; the minimum height value is always given, the
		/// minimum height and margin declarations are empty when unset.
		/// </summary>
		protected override void Build()
		{
			base.Build();

			if (!Variables.ContainsKey("boxSelector"))
			{
				Variables.Add("boxSelector", ".art-" + Id.ToLowerInvariant());
			}
			Variables["boxMinHeightValue"] = MinHeight.ToString(CultureInfo.InvariantCulture);
			Variables["boxMinHeight"] = MinHeight > 0 ? string.Format(CultureInfo.InvariantCulture, "min-height: {0}px;", MinHeight) : "";
			Variables["boxMargin"] = Margin.Length > 0 ? "margin: " + Margin + ";" : "";
		}
	}
}
