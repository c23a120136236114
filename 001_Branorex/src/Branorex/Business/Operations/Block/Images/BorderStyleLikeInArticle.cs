namespace Branorex.Business.Operations.Block.Images
{
	/// <description>
	/// This property defines image style. If enabled, images will be appeared in article with same border, shadow and other paramenters, as defined in CSS.
	/// </description>
	/// <group> Styles </group>
	/// <title> Text-Wrapping Border </title>
	public sealed class BorderStyleLikeInArticle : Branorex.Business.Operations.Post.Images.BorderStyleLikeInArticle
    {
    }
}
