/*
 * Keeps one slide's id, background and list of shapes. The background is subscribed as a subobject
 * under the name "Background". Clone deep-copies the background and the shapes, and keeps the id
 * only when asked.
 */
namespace Branorex.Business.Header
{
	using System;
	using System.Xml.Serialization;
	using Branorex.Patterns;

	/// <summary>
	/// One slide of a slider: its background and the shapes (pictures and text boxes) on it.
	/// </summary>
	[XmlRoot("Slide")]
	public sealed class Slide : PropertyBase,
		ICloneable
	{
		private Background _background;
		private ShapeList _shapes;

		public Slide()
		{
			Id = Guid.NewGuid().ToString("N");
			Background = new Background();
			_shapes = new ShapeList();
		}

		[XmlAttribute("id")]
		public string Id { get; set; }

		[XmlElement("Background")]
		public Background Background
		{
			get { return _background; }
			set
			{
				// The same instance returns early, so it is not unsubscribed and subscribed again,
				// and no change is raised.
				if (ReferenceEquals(_background, value))
					return;
				var oldValue = _background;
				UnsubscribeSubobject(_background);
				_background = value;
				SubscribeSubobject(_background, "Background");
				OnPropertyChanged("Background", oldValue, _background);
			}
		}

		[XmlElement("Shapes")]
		public ShapeList Shapes
		{
			get { return _shapes; }
			set
			{
				var oldValue = _shapes;
				// Null becomes an empty list, so Dispose and Clone can always walk Shapes.
				_shapes = value ?? new ShapeList();
				OnPropertyChanged("Shapes", oldValue, _shapes);
			}
		}

		public object Clone(bool isCopyId)
		{
			var result = new Slide();
			// Without isCopyId the copy keeps the new id its constructor made.
			if (isCopyId)
				result.Id = Id;
			result.Background = (Background)Background.Clone(isCopyId);
			result.Shapes = (ShapeList)Shapes.Clone(isCopyId);
			return result;
		}

		public object Clone()
		{
			return Clone(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Each shape is disposed first, and then the list that held it.
				foreach (Shape shape in _shapes)
					shape.Dispose();
				_shapes.Dispose();
				_background.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
