/*
 * Abstract, XML-serializable base for site items that raises change events for Name and Caption
 * and keeps Name in step with Caption. Setting Caption cleans the text and may regenerate Name
 * through the Name setter, which caps the encoded length and raises NameChanged.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using Branorex.Patterns;

namespace Branorex.Business.Content
{
	[XmlRoot("siteItem")]
	public abstract class SiteItem : IDisposable
	{
		private const int MaxNameLength = 250;

		public const string CopyrightItemString = "copyright";
		public const string FooterContentItemString = "footer";
		public const string HeadingItemString = "heading";
		public const string ThemeSettingsItemString = "themeSettings";

		public event EventHandler<PropertyChangedEventArgs> NameChanged;
		public event EventHandler<PropertyChangedEventArgs> CaptionChanged;

		protected SiteItem()
		{
		}

		#region IDisposable member

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Handlers are cleared only on explicit disposal, which drops references to
			// subscribers.
			if (disposing)
			{
				NameChanged = null;
				CaptionChanged = null;
			}
		}

		#endregion

		private string _name;

		[XmlElement("name")]
		public virtual string Name
		{
			get { return _name; }

			set
			{
				if (_name == value)
					return;

				var oldname = _name;

				_name = value;

				if (!Utility.IsNullEmptyOrWhiteSpace(_name))
				{
					string name = HttpUtility.UrlEncode(_name, System.Text.Encoding.UTF8);

					// Length is measured on the UTF-8 URL-encoded form, so multibyte characters
					// count several times. The encoded text is shortened and then decoded back.
					if (!string.IsNullOrEmpty(name) && name.Length > MaxNameLength)
					{
						name = name.ShortOrNull(MaxNameLength);
						_name = HttpUtility.UrlDecode(name, System.Text.Encoding.UTF8);
					}
				}

				if (NameChanged != null)
					NameChanged(this, new PropertyChangedEventArgs(this, ContentProperty.Name, oldname, Name));
			}
		}

		private string _caption;

		[XmlElement("caption")]
		public string Caption
		{
			get { return _caption; }

			set
			{
				if (_caption == value)
					return;

				var oldcaption = _caption;

				_caption = (value ?? "").Trim().RemoveUnsupportedChars();

				if (CaptionChanged != null)
					CaptionChanged(this, new PropertyChangedEventArgs(this, ContentProperty.Caption, oldcaption, Caption));

				// Name follows Caption only while it still equals the name generated from the old
				// caption (as is or underscored) and the new caption is non-empty, or when the old
				// caption was empty.
				if ((Name.ToUnderscoreName() == GenerateNameFromCaption(oldcaption) || Name == GenerateNameFromCaption(oldcaption)) && !string.IsNullOrEmpty(_caption) || (oldcaption == string.Empty && !string.IsNullOrEmpty(Name) && !string.IsNullOrEmpty(_caption)))
				{
					var name = GenerateNameFromCaption(_caption);
					if (!string.IsNullOrEmpty(name))
						Name = name;
				}
			}
		}

		public virtual string GenerateNameFromCaption(string caption)
		{
			return caption.ToCamelCaseName();
		}
		
		/// <summary>
		/// Derived items override this; the base throws.
		/// </summary>
		public virtual ContentItemAbstract GetContent()
		{
			throw new NotImplementedException();
		}

		public T GetContent<T>() where T : ContentItemAbstract
		{
			// A cast to the wrong type throws InvalidCastException.
			return (T) GetContent();
		}
	}
}
