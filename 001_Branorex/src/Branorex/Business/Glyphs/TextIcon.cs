/*
 * Base for icons drawn before a text element. IconSelector combines TextSelector with ":before",
 * and Build fills template variables and blocks that choose the line height and how icon and text
 * align.
 */
using System;
using Branorex.Business.Operations;

namespace Branorex.Business.Glyphs
{
	using Branorex.Graph.Fonts;

	public abstract class TextIcon : Icon
	{
		protected TextIcon(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}

		public IconAlignment IconAlign
		{
			get
			{
				return this.GetAttribute("IconAlign", IconAlignment.Left);
			}
			set
			{
				this.SetAttribute("IconAlign", value);
			}
		}

		public virtual string TextSelector
		{
			get
			{
				// The default lowercases Id, so Id "Button" gives ".art-button". The menu
				// subclasses override this with fixed selectors.
				return string.Format(".art-{0}", this.Id.ToLowerInvariant());
			}
		}

		public sealed override string IconSelector
		{
			get
			{
				return Icon.CombineSelector(this.TextSelector, ":before", false);
			}
		}

		public int Offset
		{
			get
			{
				return this.GetAttribute("Offset", 6);
			}
			set
			{
				this.SetAttribute("Offset", value);
			}
		}

		protected override void Build()
		{
			base.Build();

			// Without a texture, nothing below is added, so only the base output remains.
			if (!this.TextureExists)
			{
				return;
			}

			this.Variables.Add("TextDirection", this.IsRtl ? "left" : "right");
			this.Variables.Add("TextSelector", this.TextSelector);

			if (!this.IsRtl)
			{				
				this.Blocks.Add("RTL");
			}

			ArtFont font = this.Font != null ? this.Font.GetCoreFont() : null;

			// True only when a font exists and the icon sits on the trailing side for the text
			// direction: Right in left-to-right, or Left in right-to-left.
			bool unconditionalLineHeigth = font != null
							&& ((!this.IsRtl && this.IconAlign == Operations.IconAlignment.Right)
							|| (this.IsRtl && this.IconAlign == Operations.IconAlignment.Left));

			if (font != null && font.LineHeight * font.Size < this.Texture.Height)
			{
				this.Variables.Add("TextFirstLineSelector", Icon.CombineSelector(this.TextSelector, ":first-line", false));
			}
			else
			{
				this.Blocks.Add("MinLineHeight");
			}

			if (!unconditionalLineHeigth)
			{
				this.Blocks.Add("ExtendedAlign");
				var f = 0;
				if (font != null)
				{
					// This is a quarter of the font size, halved. Size 14 gives 14*25/100/2 =
					// 1.75, which rounds to 2. With no font it stays 0.
					f = (int)Math.Round(font.Size*25f/100f/2f, MidpointRounding.AwayFromZero);
				}

				this.Variables.Add("VerticalAlignFixSize", f.ToString());
				this.Variables.Add("IconOperaSelector", Icon.CombineSelector(this.IconSelector, ".opera", true));
				this.Variables.Add("Offset", this.Offset.ToString());
			}
			else
			{
				this.Blocks.Add("BasicAlign");
			}
		}
	}
}
