using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Branorex.Business.Document.GeneralView
{
	/// <summary>
	/// What a template of one glyph is rendered with: the variables for its placeholders and the
	/// names of the blocks to leave out.
	/// </summary>
	public sealed class GlyphViewStyle
	{
		public GlyphViewStyle()
			: this(new Dictionary<string, string>(), new string[0])
		{
		}

		public GlyphViewStyle(IDictionary<string, string> variables, IEnumerable<string> invisibleBlocks)
		{
			Variables = new Dictionary<string, string>(variables);
			InvisibleBlocks = new Collection<string>(new List<string>(invisibleBlocks));
		}

		public IDictionary<string, string> Variables { get; private set; }

		public Collection<string> InvisibleBlocks { get; private set; }
	}
}
