/*
 * A layout item that carries an integer width. Helper.DistributeColumnWidths treats that width as
 * a share of 100.
 */
using System.Xml.Serialization;

namespace Branorex.Business.Layout
{
	[XmlRoot("Column")]
	public sealed class Column : LayoutItem
	{
		private int _width;

		[XmlAttribute("Width")]
		public int Width
		{
			get
			{
				return this._width;
			}
			// A change is reported only when the width differs, and the listener receives both the
			// old and the new width.
			set
			{
				if (this._width != value)
				{
					int? oldValue = new int?(this._width);
					this._width = value;
					base.OnPropertyChanged(LayoutProperty.Width, oldValue, this.Width);
				}
			}
		}

		public override LayoutItem Clone()
		{
			Column column = new Column();
			column.Width = this.Width;
			return base.Clone(column, true);
		}
	}
}
