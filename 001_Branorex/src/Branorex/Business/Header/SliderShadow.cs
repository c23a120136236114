/*
 * Pairs an index string, defaulting to "0", with an optional ArtShadow for XML serialization;
 * Clone copies the index and deep-clones the shadow only when one is set.
 */
namespace Branorex.Business.Header
{
	using System;
	using System.Xml.Serialization;

	using Branorex.Graph;

	public sealed class SliderShadow: ICloneable
	{
		public SliderShadow()
		{
			Index = "0";
			Shadow = null;
		}

		[XmlElement("index")]
		public string Index { get; set; }

		[XmlElement("shadow")]
		public ArtShadow Shadow { get; set; }

		public object Clone()
		{
			return new SliderShadow
			            	{
			            		Index = Index,
			            		Shadow = Shadow != null
								? (ArtShadow)Shadow.Clone()
								: null
							};
		}
	}
}
