/*
 * Subclasses supply only a property name, which is looked up on Business.Header.Navigator by
 * reflection at every read and write. The navigator is fetched again each time from the active
 * slider's slide show, so these commands follow whichever slider is active and are disabled while
 * there is none. Reads give null without a navigator; writes with no navigator do nothing. Text is
 * turned back into an ArtColor or an int, and any other property type is handed the string
 * unchanged.
 */
using System.Globalization;
using System.Reflection;
using Branorex.Graph;
using Branorex.Graph.ImageManipulation;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Slider.Navigator
{
	/// <summary>
	/// A property of the active slider's navigator, read and written as text: colours as HSL
	/// strings, numbers in the invariant culture.
	/// </summary>
	public abstract class NavigatorListBase : ListBase
	{
		/// <summary>
		/// The name of the navigator's property.
		/// </summary>
		protected abstract string PropertyName { get; }

		/// <summary>
		/// Null when no slider is active; it is evaluated anew at each use, including several times
		/// within SetOptionValue.
		/// </summary>
		private static Business.Header.Navigator Navigator
		{
			get
			{
				Business.Header.Slider slider = Singleton<AppControllers>.Instance.CollageController.ActiveSlider;
				return slider != null ? slider.SlideShow.Navigator : null;
			}
		}

		private PropertyInfo Property
		{
			get { return typeof(Business.Header.Navigator).GetProperty(this.PropertyName); }
		}

		protected override void RefreshEnabled()
		{
			this.Enabled = Navigator != null;
		}

		protected override string GetOptionValue()
		{
			object value = Navigator != null ? this.Property.GetValue(Navigator, null) : null;
			return value is ArtColor ? ((ArtColor) value).ToHslString() : value != null ? string.Format(CultureInfo.InvariantCulture, "{0}", value) : null;
		}

		protected override void SetOptionValue(string value)
		{
			if (Navigator == null)
			{
				return;
			}
			PropertyInfo property = this.Property;
			// int.Parse throws on text that is not an invariant-culture integer, for example
			// "12px" or null; "12" becomes 12.
			object converted = property.PropertyType == typeof(ArtColor) ? value.ParseHslColor()
				: property.PropertyType == typeof(int) ? (object) int.Parse(value, CultureInfo.InvariantCulture)
				: value;
			property.SetValue(Navigator, converted, null);
		}
	}
}
