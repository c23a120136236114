namespace Branorex.Business.Document.Style
{
	/// <summary>
	/// The style a glyph ends up with. A property is taken from the first place that holds it:
	/// values set on this computed style, the glyph's own style, the document stylesheet rule for
	/// the glyph id ("#id") and then for its type, the parent's computed value for the text
	/// properties (Font to LineHeight), and last the default: black for colours, 0px otherwise.
	/// </summary>
	public class GlyphComputedStyle : GlyphStyle
	{
		public GlyphComputedStyle(Glyph owner)
			: base(owner)
		{
		}

		public override string GetProperty(string propertyName)
		{
			string value = base.GetProperty(propertyName);
			if (value != null)
			{
				return value;
			}

			Glyph owner = Owner;
			if (owner.Style != null && (value = owner.Style.GetProperty(propertyName)) != null)
			{
				return value;
			}

			// A document builds its own styles before it becomes its own owner.
			Document document = owner.OwnerDocument;
			if (document != null && document.Stylesheet != null)
			{
				GlyphStyle rule;
				if (!string.IsNullOrEmpty(owner.Id) && document.Stylesheet.Rules.TryGetValue("#" + owner.Id, out rule) && (value = rule.GetProperty(propertyName)) != null)
				{
					return value;
				}
				if (owner.GlyphType != null && document.Stylesheet.Rules.TryGetValue(owner.GlyphType, out rule) && (value = rule.GetProperty(propertyName)) != null)
				{
					return value;
				}
			}

			GlyphStyleProperty property;
			bool inherited = TryGetStyleProperty(propertyName, out property) && property >= GlyphStyleProperty.Font;
			if (inherited && owner.ParentGlyph != null && owner.ParentGlyph.ComputedStyle != null)
			{
				return owner.ParentGlyph.ComputedStyle.GetProperty(propertyName);
			}

			if (propertyName.EndsWith("color", System.StringComparison.OrdinalIgnoreCase))
			{
				return "#000000";
			}
			return inherited ? null : "0px";
		}

		public StyleValue GetPropertyValue(GlyphStyleProperty property)
		{
			return GetPropertyValue(GetCssName(property));
		}

		/// <summary>
		/// The value as a whole number: pixels and percentages give their number, plain numbers
		/// are parsed, anything else gives 0.
		/// </summary>
		public int GetInt(GlyphStyleProperty property)
		{
			StyleValue value = GetPropertyValue(property);
			if (value == null)
			{
				return 0;
			}
			if (value.ValueType == StyleValueType.Pixels || value.ValueType == StyleValueType.Percentage)
			{
				return value.GetIntValue();
			}
			int result;
			return value.ValueType == StyleValueType.Unknown && int.TryParse(value.ToString(), out result) ? result : 0;
		}

		public override GlyphStyle Copy(Glyph newOwner)
		{
			var copy = new GlyphComputedStyle(newOwner);
			CopyTo(copy);
			return copy;
		}
	}
}
