using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

using Branorex.Business.Document.GeneralView;

namespace Branorex.Business.Glyphs
{
	/// <summary>
	/// A design element of the theme. Its settings are attributes kept as invariant text; Build
	/// turns them into the variables and the hidden blocks of its templates.
	/// </summary>
	public abstract class DesignGlyph : Document.Glyph
	{
		private readonly Dictionary<string, string> _attributes = new Dictionary<string, string>();
		private readonly Dictionary<string, string> _variables = new Dictionary<string, string>();
		private readonly List<string> _blocks = new List<string>();

		protected DesignGlyph(GlyphStorage storage, string name)
			: base(storage, null)
		{
			GlyphType = GetType().Name;
			Id = name;
		}

		public GlyphStorage Storage
		{
			get { return (GlyphStorage)OwnerDocument; }
		}

		public Dictionary<string, string> Variables
		{
			get { return _variables; }
		}

		/// <summary>
		/// Names of the template blocks to leave out.
		/// </summary>
		public List<string> Blocks
		{
			get { return _blocks; }
		}

		public bool IsRtl
		{
			get { return Storage.IsRtl; }
		}

		public int? Height
		{
			get { return _attributes.ContainsKey("Height") ? GetAttribute("Height", 0) : (int?)null; }
			set
			{
				if (value.HasValue)
					SetAttribute("Height", value.Value);
				else
					_attributes.Remove("Height");
			}
		}

		public bool IsFixedWidth
		{
			get { return GetAttribute("IsFixedWidth", false); }
			set { SetAttribute("IsFixedWidth", value); }
		}

		public T GetAttribute<T>(string name, T defaultValue)
		{
			string value;
			if (!_attributes.TryGetValue(name, out value))
			{
				return defaultValue;
			}
			if (typeof(T).IsEnum)
			{
				return (T)Enum.Parse(typeof(T), value);
			}
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}

		public void SetAttribute<T>(string name, T value)
		{
			_attributes[name] = Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public Bitmap GetImage(string name)
		{
			return Storage.GetImage(name);
		}

		/// <summary>
		/// Stores an image under the name, replacing the one held before.
		/// </summary>
		protected void SetImage(string name, Bitmap image)
		{
			Storage.SetImage(name, image);
		}

		protected virtual void Build()
		{
		}

		/// <summary>
		/// Runs Build on fresh variables and blocks and returns them as a template style.
		/// </summary>
		public GlyphViewStyle CreateStyle()
		{
			_variables.Clear();
			_blocks.Clear();
			Build();
			return new GlyphViewStyle(_variables, _blocks);
		}
	}
}
