/*
 * Describes the header navigator: its placement, spacing, shadow and three item styles for the
 * passive, active and hovered states. Each setter skips a value equal to the current one;
 * otherwise it stores the value and calls OnPropertyChanged with the name, old value and new
 * value. The three item setters also move this object's OnPropertyChanged subscription from the
 * old item's PropertyChanged event to the new item's, so edits inside an item reach the same
 * handler. The copy constructor and Clone produce a deep copy, and SetValidSize changes Size
 * without any notification.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Common;
using Branorex.Graph;
using Branorex.Patterns;

namespace Branorex.Business.Header
{
	public sealed class Navigator : NavigatorBase
	{
		public Navigator()
		{
		}

		/// <summary>
		/// Copies through the setters after the base copy. Shadow and the three items are cloned
		/// without null checks, so the source must have all four set.
		/// </summary>
		public Navigator(Navigator obj)
			: base(obj)
		{
			this.Position = new PointF(obj.Position.X, obj.Position.Y);
			this.Docked = obj.Docked;
			this.Padding = obj.Padding;
			this.Radius = obj.Radius;
			this.Shadow = (SliderShadow)obj.Shadow.Clone();
			this.ItemSize = obj.ItemSize;
			this.ItemRadius = obj.ItemRadius;
			this.ItemSpacing = obj.ItemSpacing;
			this.PassiveItem = (NavigatorItem)obj.PassiveItem.Clone();
			this.ActiveItem = (NavigatorItem)obj.ActiveItem.Clone();
			this.HoveredItem = (NavigatorItem)obj.HoveredItem.Clone();
			this.Size = obj.Size;
		}

		[XmlElement("position")]
		public PointF Position
		{
			get
			{
				return _position;
			}
			set
			{
				// Coordinates within 1e-05 count as unchanged, so moving from (10, 10) to
				// (10.000001, 10) stores nothing and raises no change.
				if (Math.Abs(_position.X - value.X) < 1e-05 && Math.Abs(_position.Y - value.Y) < 1e-05)
				{
					return;
				}

				var old = _position;
				_position = value;
				OnPropertyChanged("Position", old, _position);
			}
		}

		[XmlElement("docked")]
		public bool Docked
		{
			get
			{
				return _docked;
			}
			set
			{
				if (_docked == value)
				{
					return;
				}

				var old = _docked;
				_docked = value;
				OnPropertyChanged("Docked", old, _docked);
			}
		}

		[XmlElement("padding")]
		public int Padding
		{
			get
			{
				return _padding;
			}
			set
			{
				if (_padding == value)
				{
					return;
				}

				var old = _padding;
				_padding = value;
				OnPropertyChanged("Padding", old, _padding);
			}
		}

		[XmlElement("radius")]
		public int Radius
		{
			get
			{
				return _radius;
			}
			set
			{
				if (_radius == value)
				{
					return;
				}

				var old = _radius;
				_radius = value;
				OnPropertyChanged("Radius", old, _radius);
			}
		}

		[XmlElement("shadow")]
		public SliderShadow Shadow
		{
			get
			{
				return _shadow;
			}
			set
			{
				if (_shadow == value)
				{
					return;
				}

				var old = _shadow;
				_shadow = value;
				OnPropertyChanged("Shadow", old, _shadow);
			}
		}

		[XmlElement("itemsize")]
		public int ItemSize
		{
			get
			{
				return _itemSize;
			}
			set
			{
				if (_itemSize == value)
				{
					return;
				}

				var old = _itemSize;
				_itemSize = value;
				OnPropertyChanged("ItemSize", old, _itemSize);
			}
		}

		[XmlElement("itemradius")]
		public int ItemRadius
		{
			get
			{
				return _itemRadius;
			}
			set
			{
				if (_itemRadius == value)
				{
					return;
				}

				var old = _itemRadius;
				_itemRadius = value;
				OnPropertyChanged("ItemRadius", old, _itemRadius);
			}
		}

		[XmlElement("itemspacing")]
		public int ItemSpacing
		{
			get
			{
				return _itemSpacing;
			}
			set
			{
				if (_itemSpacing == value)
				{
					return;
				}

				var old = _itemSpacing;
				_itemSpacing = value;
				OnPropertyChanged("ItemSpacing", old, _itemSpacing);
			}
		}

		[XmlElement("passiveitem")]
		public NavigatorItem PassiveItem
		{
			get
			{
				return _passiveItem;
			}
			set
			{
				if (_passiveItem == value)
				{
					return;
				}

				// Unsubscribing before replacing stops a detached item from still reporting into
				// this navigator; ActiveItem and HoveredItem repeat the same pattern.
				if (_passiveItem != null)
				{
					_passiveItem.PropertyChanged -= OnPropertyChanged;
				}

				var old = _passiveItem;
				_passiveItem = value;
				if (_passiveItem != null)
				{
					_passiveItem.PropertyChanged += OnPropertyChanged;
				}

				OnPropertyChanged("PassiveItem", old, _passiveItem);
			}
		}

		[XmlElement("activeitem")]
		public NavigatorItem ActiveItem
		{
			get
			{
				return _activeItem;
			}
			set
			{
				if (_activeItem == value)
				{
					return;
				}

				if (_activeItem != null)
				{
					_activeItem.PropertyChanged -= OnPropertyChanged;
				}

				var old = _activeItem;
				_activeItem = value;
				if (_activeItem != null)
				{
					_activeItem.PropertyChanged += OnPropertyChanged;
				}

				OnPropertyChanged("ActiveItem", old, _activeItem);
			}
		}

		[XmlElement("hovereditem")]
		public NavigatorItem HoveredItem
		{
			get
			{
				return _hoveredItem;
			}
			set
			{
				if (_hoveredItem == value)
				{
					return;
				}

				if (_hoveredItem != null)
				{
					_hoveredItem.PropertyChanged -= OnPropertyChanged;
				}

				var old = _hoveredItem;
				_hoveredItem = value;
				if (_hoveredItem != null)
				{
					_hoveredItem.PropertyChanged += OnPropertyChanged;
				}

				OnPropertyChanged("HoveredItem", old, _hoveredItem);
			}
		}

		public Size Size
		{
			get
			{
				return _size;
			}
			set
			{
				// Width and Height are integers, so the tolerance test amounts to exact equality.
				if (Math.Abs(_size.Width - value.Width) < 1e-05 && Math.Abs(_size.Height - value.Height) < 1e-05)
				{
					return;
				}

				var old = _size;
				_size = value;
				OnPropertyChanged("Size", old, _size);
			}
		}

		/// <summary>
		/// Writes the backing field directly, so unlike the Size setter it makes no
		/// OnPropertyChanged call and the change stays silent.
		/// </summary>
		public void SetValidSize(Size sz)
		{
			_size = sz;
		}

		/// <summary>
		/// Goes through the copy constructor, so the item styles and shadow are cloned rather than
		/// shared.
		/// </summary>
		public override object Clone()
		{
			return new Navigator(this);
		}

		private int _padding;

		private int _radius;

		/// <summary>
		/// Starts at Empty, so assigning Empty as the first position raises no change.
		/// </summary>
		private PointF _position = PointF.Empty;

		private NavigatorItem _hoveredItem;

		private NavigatorItem _activeItem;

		private NavigatorItem _passiveItem;

		private Size _size = Size.Empty;

		private int _itemSpacing;

		private int _itemRadius;

		private int _itemSize;

		private bool _docked;

		/// <summary>
		/// Null until set, yet the copy constructor clones it unconditionally.
		/// </summary>
		private SliderShadow _shadow;
	}
}
