namespace Branorex.Business.Header
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Branorex.Graph;

	/// <summary>
	/// The gradient of a navigator or its bullets: the index of the gradient preset ("0" = none) and
	/// its lightness points.
	/// </summary>
	public sealed class SliderGradient : ICloneable
	{
		public SliderGradient()
		{
			Index = "0";
			Points = new List<ArtGradientPoint>();
		}

		[XmlElement("index")]
		public string Index { get; set; }

		[XmlArray("points")]
		[XmlArrayItem("point")]
		public List<ArtGradientPoint> Points { get; set; }

		public object Clone()
		{
			var result = new SliderGradient { Index = Index };
			foreach (var point in Points)
			{
				result.Points.Add(new ArtGradientPoint(point));
			}
			return result;
		}
	}
}
