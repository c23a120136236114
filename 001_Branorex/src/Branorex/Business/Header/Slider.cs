/*
 * Holds a slider's size, its slide collection and its slide show settings. The constructor hooks
 * the collection's add, insert and remove events. Each slide added later is then subscribed as a
 * subobject and raises a "Slides" change, and a removed slide is unsubscribed. Clone copies the
 * size, a clone of each slide and a clone of the slide show.
 */
namespace Branorex.Business.Header
{
	using System;
	using System.Drawing;
	using System.Xml.Serialization;
	using Branorex.Patterns;

	/// <summary>
	/// A slider (a collage or the header): its size, its slides and how they are shown one after another.
	/// Changes of the slides' objects and of the slide show are raised by the slider.
	/// </summary>
	[XmlRoot("slider")]
	public class Slider : PropertyBase,
		ICloneable
	{
		private Size _size;
		private Slides _slides;
		private SlideShow _slideShow;

		public Slider()
		{
			_slides = new Slides();
			// These are hooked before any slide is added, so slides added through Slides, as
			// CopyTo does, are subscribed too.
			_slides.AddItem += OnSlideAdded;
			_slides.InsertItem += OnSlideAdded;
			_slides.RemoveItem += OnSlideRemoved;
			// It is set through the property rather than the field, so the slide show is
			// subscribed from the start.
			SlideShow = new SlideShow();
		}

		[XmlElement("size")]
		public Size Size
		{
			get { return _size; }
			set
			{
				if (_size == value)
					return;
				var oldValue = _size;
				_size = value;
				OnPropertyChanged("Size", oldValue, _size);
			}
		}

		[XmlElement("slides")]
		public Slides Slides
		{
			get { return _slides; }
		}

		[XmlElement("slideShow")]
		public SlideShow SlideShow
		{
			get { return _slideShow; }
			set
			{
				if (ReferenceEquals(_slideShow, value))
					return;
				var oldValue = _slideShow;
				UnsubscribeSubobject(_slideShow);
				_slideShow = value;
				SubscribeSubobject(_slideShow, "SlideShow");
				OnPropertyChanged("SlideShow", oldValue, _slideShow);
			}
		}

		public virtual object Clone()
		{
			var result = new Slider();
			// Passing false gives every copied slide a new id.
			CopyTo(result, false);
			return result;
		}

		protected void CopyTo(Slider slider, bool isCopyId)
		{
			slider.Size = Size;
			foreach (Slide slide in Slides)
				slider.Slides.Add((Slide)slide.Clone(isCopyId));
			slider.SlideShow = (SlideShow)SlideShow.Clone();
		}

		private void OnSlideAdded(object sender, IItemPositionEventArgs<Slide> e)
		{
			SubscribeSubobject(e.Item, "Slide");
			// The old value is null because the collection is the same object before and after the
			// change.
			OnPropertyChanged("Slides", null, _slides);
		}

		private void OnSlideRemoved(object sender, IItemPositionEventArgs<Slide> e)
		{
			UnsubscribeSubobject(e.Item);
			OnPropertyChanged("Slides", null, _slides);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_slides.Dispose();
				if (_slideShow != null)
					_slideShow.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
