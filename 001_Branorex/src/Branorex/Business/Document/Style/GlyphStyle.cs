using System;
using System.Collections.Generic;
using System.Text;

namespace Branorex.Business.Document.Style
{
	/// <summary>
	/// The inline CSS of one glyph (or of one stylesheet rule when the owner is null): properties
	/// are kept by their CSS name in the order they were first set.
	/// </summary>
	public class GlyphStyle : IStyle, IDisposable
	{
		private static readonly Dictionary<string, GlyphStyleProperty> PropertiesByName = CreatePropertiesByName();

		private readonly List<string> _names = new List<string>();
		private readonly Dictionary<string, string> _values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public GlyphStyle(Glyph owner)
		{
			Owner = owner;
		}

		public event StylePropertyChangedEventHandler PropertyChanged;

		public Glyph Owner { get; private set; }

		/// <summary>
		/// The whole declaration text, for example "width: 50%; margin-top: 10px".
		/// </summary>
		public string Text
		{
			get
			{
				var sb = new StringBuilder();
				foreach (string name in _names)
				{
					if (sb.Length > 0)
					{
						sb.Append("; ");
					}
					sb.Append(name).Append(": ").Append(_values[name]);
				}
				return sb.ToString();
			}
			set
			{
				_names.Clear();
				_values.Clear();
				foreach (string declaration in (value ?? "").Split(';'))
				{
					int colon = declaration.IndexOf(':');
					if (colon > 0)
					{
						SetProperty(declaration.Substring(0, colon).Trim(), declaration.Substring(colon + 1).Trim());
					}
				}
			}
		}

		public string Width
		{
			get { return GetProperty("width"); }
			set { SetProperty("width", value); }
		}

		public string Height
		{
			get { return GetProperty("height"); }
			set { SetProperty("height", value); }
		}

		public string[] GetPropertyNames()
		{
			return _names.ToArray();
		}

		public virtual string GetProperty(string propertyName)
		{
			string value;
			return _values.TryGetValue(propertyName, out value) ? value : null;
		}

		public StyleValue GetPropertyValue(string propertyName)
		{
			string value = GetProperty(propertyName);
			return value == null ? null : new StyleValue(value);
		}

		public void SetProperty(string propertyName, string value)
		{
			propertyName = propertyName.ToLowerInvariant();
			if (!_values.ContainsKey(propertyName))
			{
				_names.Add(propertyName);
			}
			_values[propertyName] = value;

			GlyphStyleProperty property;
			StylePropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null && PropertiesByName.TryGetValue(propertyName, out property))
			{
				handler(this, property, new StyleValue(value));
			}
		}

		public virtual GlyphStyle Copy(Glyph newOwner)
		{
			var copy = new GlyphStyle(newOwner);
			CopyTo(copy);
			return copy;
		}

		protected void CopyTo(GlyphStyle copy)
		{
			copy._names.AddRange(_names);
			foreach (KeyValuePair<string, string> pair in _values)
			{
				copy._values.Add(pair.Key, pair.Value);
			}
		}

		/// <summary>
		/// The CSS name of a property: MarginTop is "margin-top", BorderTopLeftRadius is
		/// "border-top-left-radius".
		/// </summary>
		public static string GetCssName(GlyphStyleProperty property)
		{
			string name = property.ToString();
			var sb = new StringBuilder();
			for (int i = 0; i < name.Length; i++)
			{
				if (i > 0 && char.IsUpper(name[i]))
				{
					sb.Append('-');
				}
				sb.Append(char.ToLowerInvariant(name[i]));
			}
			return sb.ToString();
		}

		/// <summary>
		/// The property a CSS name (as GetCssName writes it) stands for.
		/// </summary>
		protected static bool TryGetStyleProperty(string propertyName, out GlyphStyleProperty property)
		{
			return PropertiesByName.TryGetValue(propertyName, out property);
		}

		private static Dictionary<string, GlyphStyleProperty> CreatePropertiesByName()
		{
			var result = new Dictionary<string, GlyphStyleProperty>(StringComparer.OrdinalIgnoreCase);
			foreach (GlyphStyleProperty property in Enum.GetValues(typeof(GlyphStyleProperty)))
			{
				result[GetCssName(property)] = property;
			}
			return result;
		}

		/// <summary>
		/// The inline CSS text written into the style attribute of Glyph.Xml.
		/// </summary>
		public override string ToString()
		{
			return Text;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				PropertyChanged = null;
			}
		}
	}
}
