namespace Branorex.Business.Header
{
	using System.Xml.Serialization;

	/// <summary>
	/// The site header: a slider whose first slide is the header picture.
	/// </summary>
	[XmlRoot("header")]
	public sealed class Header : Slider
	{
		public Header()
		{
		}

		public override object Clone()
		{
			var result = new Header();
			CopyTo(result, false);
			return result;
		}
	}
}
