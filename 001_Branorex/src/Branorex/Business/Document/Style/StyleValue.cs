/*
 * Holds one CSS-like style value with its kind and whether it is absolute or relative.
 * SetValue(string), which the string constructor calls, parses text such as "50%", "12px" or
 * "#abc" into a typed object. The typed SetValue overloads replace only the stored object and
 * never change its kind. The Get methods unbox that object, and ToString writes percentages,
 * pixels and colours back in the same notation.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using Branorex.Patterns;

namespace Branorex.Business.Document.Style
{
	public sealed class StyleValue
	{
		#region Fields

		/// <summary>
		/// Boxed payload: an int for percentages and pixels, a Color for colours, a string for
		/// unknown text, a StyleValue[] for value lists, or null after "inherit".
		/// </summary>
		private object _value;
		private StyleValueType _valueType;
		private bool _isAbsolute;

		#endregion

		#region Constructors

		public StyleValue(string text)
		{
			SetValue(text);		
		}

		public StyleValue(StyleValueType valueType, object value)
		{
			// Only a percentage counts as relative here; every other kind is marked absolute.
			IsAbsolute = valueType != StyleValueType.Percentage;
			ValueType = valueType;

			_value = value;	
		}

		#endregion

		#region Properties

		public StyleValueType ValueType
		{
			private set { _valueType = value; }
			get { return _valueType; }
		}

		public bool IsAbsolute
		{
			private set { _isAbsolute = value; }
			get { return _isAbsolute; }
		}

		#endregion

		#region Get

		public bool GetBoolValue()
		{
			return InvariantCultureCompare.Compare(_value.ToString(), "true");
		}

		public Color GetColorValue()
		{
			return (Color) _value;
		}

		public int GetIntValue()
		{
			return (int) _value;
		}

		public double GetDoubleValue()
		{
			return (double) _value;
		}

		public string GetStringValue()
		{
			return (string) _value;
		}

		#endregion

		#region SetValue

		/// <summary>
		/// The typed setters keep ValueType unchanged. The bool, int and double overloads refuse to
		/// store into a colour value, and the Color overload refuses any non-colour value.
		/// </summary>
		public void SetValue(bool text)
		{
			if (ValueType == StyleValueType.Color)
			{
				throw new BranorexBusinessException();//NOTTRANSLATE
			}

			_value = text;
		}

		public void SetValue(int text)
		{
			if (ValueType == StyleValueType.Color)
			{
				throw new BranorexBusinessException();//NOTTRANSLATE
			}

			_value = text;
		}

		public void SetValue(double text)
		{
			if (ValueType == StyleValueType.Color)
			{
				throw new BranorexBusinessException();//NOTTRANSLATE
			}

			_value = text;
		}

		public void SetValue(Color text)
		{
			if (ValueType != StyleValueType.Color)
			{
				throw new BranorexBusinessException();//NOTTRANSLATE
			}

			_value = text;
		}

		public void SetValue(string text)
		{
			if (text.EndsWith("%", StringComparison.Ordinal))//NOTTRANSLATE
			{
				// Percentage
				int n;
				// Example: "50 %" drops the sign, trims to "50" and stores 50 as a relative
				// percentage, while "abc%" throws.
				if (int.TryParse(text.Substring(0, text.Length - 1).TrimEnd(), out n))
				{
					_value = n;
					IsAbsolute = false;
					ValueType = StyleValueType.Percentage;
					return;
				}

				throw new ArgumentException(@"Number is not correctly formatted.", "text");//NOTTRANSLATE
			}

			if (text.EndsWith(")", StringComparison.Ordinal))//NOTTRANSLATE
			{
				// Probably value list - not implemented currently
				return;
			}

			if (text.StartsWith("#", StringComparison.Ordinal))//NOTTRANSLATE
			{
				IsAbsolute = true;

				int n;
				string hex = text.Substring(1);
				// Three-digit shorthand doubles each digit, so "#0f8" becomes "00ff88".
				if (hex.Length == 3)
				{
					hex = new string(new[] { hex[0], hex[0], hex[1], hex[1], hex[2], hex[2] });
				}
				if (int.TryParse(hex, NumberStyles.HexNumber, NumberFormatInfo.CurrentInfo, out n))
				{
					// FromArgb(n) takes alpha from the top byte of n, which is zero for six hex
					// digits, so the colour is rebuilt with alpha 255 to make it opaque.
					_value = Color.FromArgb(255, Color.FromArgb(n));
					ValueType = StyleValueType.Color;
					return;
				}
				
				_value = text;
				ValueType = StyleValueType.Unknown;
				return;
			}
			
			if (text.Equals("inherit", StringComparison.Ordinal))//NOTTRANSLATE
			{
				// "inherit" clears the value and marks it relative, but leaves ValueType as it
				// was.
				IsAbsolute = false;
				_value = null;
				return;
			}
			
			if (text.EndsWith("px", StringComparison.Ordinal))//NOTTRANSLATE
			{
				int n;
				if (int.TryParse(text.Substring(0, text.Length - 2), out n))
				{
					_value = n;
					IsAbsolute = true;
					ValueType = StyleValueType.Pixels;
					return;
				}

				throw new ArgumentException(@"Number is not correctly formatted.", "text");//NOTTRANSLATE
			}

			// Unknown type
			_value = text;
			IsAbsolute = true;
			ValueType = StyleValueType.Unknown;
		}

		#endregion

		#region Copy

		public StyleValue Copy()
		{
			// MemberwiseClone would share a value list's StyleValue[] array, so each element is
			// copied recursively and the clone gets its own array; other kinds keep the same boxed
			// object.
			StyleValue copy = (StyleValue)MemberwiseClone();
			if (ValueType == StyleValueType.ValueList)
			{
				StyleValue[] styleValues = (StyleValue[])_value;
				StyleValue[] newValues = new StyleValue[styleValues.Length];
				for (int i = 0; i < styleValues.Length; ++i)
				{
					newValues[i] = styleValues[i].Copy();
				}
				copy._value = newValues;
			}
			return copy;
		}

		#endregion

		public string ToString()
		{
			switch (ValueType)
			{
				case StyleValueType.Color:
					// ToArgb includes the alpha byte, which is masked off so the colour prints as six
					// hex digits; PadLeft only pads short values.
					var color = _value == null ? 0 : ((Color)_value).ToArgb() & 0xFFFFFF;
					// Example: opaque blue masks to 0xFF, formats as "ff" and pads to "#0000ff".
					return "#" + color.ToString("x", CultureInfo.InvariantCulture).PadLeft(6, '0');//NOTTRANSLATE

				case StyleValueType.Percentage:
					return _value + "%";

				case StyleValueType.Pixels:
					return _value + "px";//NOTTRANSLATE

				case StyleValueType.ValueList:
					StyleValue[] values = (StyleValue[])_value;
					StringBuilder result = new StringBuilder();
					// Elements are joined with ", ", so three items print as "a, b, c" and an
					// empty list prints as an empty string.
					if (values.Length > 0)
					{
						result.Append(values[0].ToString());
					}
					for (int i = 1; i < values.Length; ++i)
					{
						result.Append(", ");
						result.Append(values[i].ToString());
					}
					return result.ToString();

				case StyleValueType.Unknown:
					return _value.ToString();

				default:
					return base.ToString();
			}
		}
	}
}
