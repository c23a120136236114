/*
 * Holds the settings of a header slide show (motion, speed, pause, repeat and a navigator) as
 * XML-serializable properties. Each setter ignores an unchanged value and otherwise passes the old
 * and new value to OnPropertyChanged. Speed and pause are clamped before that comparison, and
 * changes raised inside the navigator are routed to the same handler.
 */
namespace Branorex.Business.Header
{
	using System;
	using System.Drawing;
	using System.Xml.Serialization;

	using Branorex.Graph;
	using Branorex.Patterns;

	public sealed class SlideShow : PropertyBase,
		ICloneable
	{
		private MotionType _motion;
		private Navigator _navigator;
		/// <summary>
		/// The setters keep speed within 100..4000 and pause within 1..10.
		/// </summary>
		private int _speed = 600;
		private int _pause = 2;
		private const int MaxSpeed = 4000;
		private const int MinSpeed = 100;
		private const int MaxPause = 10;
		private const int MinPause = 1;
		private bool _repeat = true;

		public SlideShow()
		{
			// Radius, ItemSpacing, ItemSize and Padding reuse MaxPause, so each starts at 10;
			// assigning through the property also subscribes to the navigator's changes.
			Navigator = new Navigator
							{
								FillColor = new ArtColor(Color.White),
								BorderWidth = 1,
								Gradient = new SliderGradient(),
								Shadow = new SliderShadow(),
								Radius = MaxPause,
								ItemRadius = 50,
								ItemSpacing = MaxPause,
								ItemSize = MaxPause,
								Padding = MaxPause,
								ActiveItem = new NavigatorItem()
								             	{
								             		FillColor = new ArtColor(Color.Black),
								             		Gradient = new SliderGradient()								             		
								             	},
												PassiveItem = new NavigatorItem
								             	{
								             		FillColor = new ArtColor(Color.DarkGray),
								             		Gradient = new SliderGradient()
								             	},
												HoveredItem = new NavigatorItem
								             	{
								             		FillColor = new ArtColor(Color.Red),
								             		Gradient = new SliderGradient()
								             	}
							};
		}

		[XmlElement("motion")]
		public MotionType Motion
		{
			get
			{
				return _motion;
			}
			set
			{
				if (_motion == value)
					return;

				MotionType oldValue = _motion;
				_motion = value;
				OnPropertyChanged("Motion", oldValue, _motion);
			}
		}


		[XmlElement("speed")]
		public int Speed
		{
			get
			{
				return _speed;
			}
			set
			{
				// Clamps before comparing: 50 becomes 100 and 5000 becomes 4000, so an
				// out-of-range value that clamps to the current speed raises no change.
				int v = value;
				if (value < MinSpeed)
					v = MinSpeed;
				else if (value > MaxSpeed)
					v = MaxSpeed;
				
				if (_speed == v)
					return;

				int oldValue = _speed;
				_speed = v;
				OnPropertyChanged("Speed", oldValue, _speed);
			}
		}

		[XmlElement("pause")]
		public int Pause
		{
			get
			{
				return _pause;
			}
			set
			{
				// Same clamping as Speed: 0 becomes 1 and 15 becomes 10.
				int v = value;
				if (value < MinPause)
					v = MinPause;
				else if (value > MaxPause)
					v = MaxPause;
				
				if (_pause == v)
					return;

				int oldValue = _pause;
				_pause = v;
				OnPropertyChanged("Pause", oldValue, _pause);
			}
		}

		[XmlElement("repeat")]
		public bool Repeat
		{
			get
			{
				return _repeat;
			}
			set
			{
				if (_repeat == value)
					return;

				bool oldValue = _repeat;
				_repeat = value;
				OnPropertyChanged("Repeat", oldValue, _repeat);
			}
		}



		[XmlElement("navigator")]
		public Navigator Navigator
		{
			get
			{
				return _navigator;
			}
			set
			{
				if (ReferenceEquals(_navigator, value))
					return;

				// Unhooks the old navigator before hooking the new one, so a replaced navigator no
				// longer forwards its changes here; with null nothing stays subscribed.
				if (_navigator != null)
					_navigator.PropertyChanged -= OnPropertyChanged;
				Navigator oldValue = _navigator;
				_navigator = value;
				if (_navigator != null)
					_navigator.PropertyChanged += OnPropertyChanged;
				OnPropertyChanged("SlideShow", oldValue, _navigator);
			}
		}

		public void SetValidSize(Size sz)
		{
			Navigator.SetValidSize(sz);
		}

		public object Clone()
		{
			// Values go through the setters, so they are clamped again, and the new instance's
			// default navigator is replaced by a clone of this one.
			SlideShow result = new SlideShow
			{
				Motion = Motion,
				Pause = Pause,
				Speed = Speed,
				Repeat = Repeat,
				Navigator = (Navigator)Navigator.Clone()
			};
			return result;
		}
	}
}
