/*
 * Base for the navigator and its items, holding fill, border and gradient appearance on top of
 * PropertyBase. Setters report each real change through OnPropertyChanged with the old and new
 * value, and subclasses supply Clone as a deep copy.
 */
using System;
using Branorex.Graph;
using Branorex.Patterns;
using System.Xml.Serialization;

namespace Branorex.Business.Header
{
	public abstract class NavigatorBase : PropertyBase, ICloneable
	{
		/// <summary>
		/// Defaults run through the setters. The border colour and style raise a change from null,
		/// while a zero width equals the field default and raises none.
		/// </summary>
		protected NavigatorBase()
		{
			this.BorderColor = new ArtColor(System.Drawing.Color.Black);
			this.BorderStyle = "solid";
			this.BorderWidth = 0;
		}

		/// <summary>
		/// Deep copy through the setters. obj must have BorderColor set, since it is cloned without
		/// a null check; a null FillColor or Gradient is left null.
		/// </summary>
		protected NavigatorBase(NavigatorBase obj)
		{
			if (obj.FillColor != null)
			{
				this.FillColor = (ArtColor)obj.FillColor.Clone();
			}
			this.BorderColor = (ArtColor)obj.BorderColor.Clone();
			this.BorderStyle = obj.BorderStyle;
			this.BorderWidth = obj.BorderWidth;
			if (obj.Gradient != null)
			{
				this.Gradient = (SliderGradient)obj.Gradient.Clone();
			}
		}

		#region Properties

		[XmlElement("fillcolor")]
		public ArtColor FillColor
		{
			get
			{
				return _fillColor;
			}
			set
			{
				// Colours compare by ARGB, so a new ArtColor with the same ARGB keeps the old
				// instance and raises nothing. While the field is null, any value, null included,
				// is stored and reported.
				if (_fillColor != null && _fillColor.EqualsByArgb(value))
				{
					return;
				}

				var old = _fillColor;
				_fillColor = value;
				OnPropertyChanged("FillColor", old, _fillColor);
			}
		}

		[XmlElement("borderwidth")]
		public int BorderWidth
		{
			get
			{
				return _borderWidth;
			}
			set
			{
				if (_borderWidth == value)
				{
					return;
				}

				var old = _borderWidth;
				_borderWidth = value;
				OnPropertyChanged("BorderWidth", old, _borderWidth);
			}
		}

		[XmlElement("borderstyle")]
		public string BorderStyle
		{
			get
			{
				return _borderStyle;
			}
			set
			{
				if (_borderStyle == value)
				{
					return;
				}

				var old = _borderStyle;
				_borderStyle = value;
				OnPropertyChanged("BorderStyle", old, _borderStyle);
			}
		}

		[XmlElement("bordercolor")]
		public ArtColor BorderColor
		{
			get
			{
				return _borderColor;
			}
			set
			{
				if (_borderColor != null && _borderColor.EqualsByArgb(value))
				{
					return;
				}

				var old = _borderColor;
				_borderColor = value;
				OnPropertyChanged("BorderColor", old, _borderColor);
			}
		}

		[XmlElement("gradient")]
		public SliderGradient Gradient
		{
			get
			{
				return _gradient;
			}
			set
			{
				// Gradients are compared with ==, unlike the ARGB check used for colours.
				if (_gradient == value)
				{
					return;
				}

				var old = _gradient;
				_gradient = value;
				OnPropertyChanged("Gradient", old, _gradient);
			}
		}
		
		#endregion

		/// <summary>
		/// Navigator and NavigatorItem each return a copy made by their own copy constructor.
		/// </summary>
		public abstract object Clone();

		private ArtColor _fillColor;

		private int _borderWidth;

		private string _borderStyle;

		private ArtColor _borderColor;

		private SliderGradient _gradient;
	}
}
