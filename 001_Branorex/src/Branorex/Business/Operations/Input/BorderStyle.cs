namespace Branorex.Business.Operations.Input
{
    /// <summary>
    /// Represents a complete border around an element. The border consists of the colors, images, or various border effects. 
    /// </summary>
    public sealed class BorderStyle : Branorex.Business.Operations.CSS.BorderStyle
    {
        /// <summary>
        /// Represents a complete border around an element. The border consists of the colors, images, or various border effects. 
        /// </summary>
        public BorderStyle()
        {
        }
    }
}
