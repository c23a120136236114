/*
 * A nullable integer style value that reports each change and can clone itself.
 */
using System.Xml.Serialization;

namespace Branorex.Business.Layout
{
	[XmlRoot("IntProperty")]
	public sealed class IntProperty : StyleProperty
	{
		private int? _value;

		[XmlElement("Value")]
		public int? Value
		{
			get
			{
				return this._value;
			}
			// The comparison uses nullable equality, so assigning null twice raises no event, and
			// a change from null to 0 does raise one.
			set
			{
				if (!(this._value == value))
				{
					int? oldValue = this._value;
					this._value = value;
					base.OnPropertyChanged(LayoutProperty.Value, oldValue, this.Value);
				}
			}
		}

		/// <summary>
		/// Value is copied before the base Clone copies the shared StyleProperty state.
		/// </summary>
		public override StyleProperty Clone()
		{
			IntProperty intProperty = new IntProperty();
			intProperty.Value = this.Value;
			base.Clone(intProperty);
			return intProperty;
		}
	}
}
