using App.Delegates;
using Branorex.Graph;

namespace Branorex.Business.Operations.CSS
{
    /// <summary>
    /// A drop shadow of Size pixels at Distance pixels; a Size of 0 means no shadow.
    /// </summary>
    public class Shadow : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            Size = 0;
            Distance = 0;
        }

        [Configurable]
        public int Size { get; set; }

        [Configurable]
        public int Distance { get; set; }

        /// <summary>
        /// The shadow to draw, or null when the setting has none.
        /// </summary>
        public ArtShadow GetShadowValue()
        {
            return Size > 0 ? new ArtShadow { Size = Size, Distance = Distance } : null;
        }
    }
}
