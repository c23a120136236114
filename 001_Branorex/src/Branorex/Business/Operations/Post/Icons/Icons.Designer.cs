using Branorex.Metadata;
using Branorex.Data;
using Branorex.Business.Operations.CSS;
using Branorex.IO;
using Branorex.Business.LayoutIconPicker;
using Branorex.Vector;
using Branorex.Business.Operations.Svg;

namespace Branorex.Business.Operations.Post.Icons
{
    public abstract class MetadataIconShowBase : Operation
    {
        protected MetadataIconShowBase()
        { }
    }


    public sealed class NavigatorIconShow : MetadataIconShowBase
    { }

    public sealed class PdfIconShow : MetadataIconShowBase
    { }

    public sealed class PrintIconShow : MetadataIconShowBase
    { }

    public sealed class QuoteIcon : IconBase
    { }

    public sealed class Slider1IconShow : MetadataIconShowBase
    { }

    public sealed class Slider2IconShow : MetadataIconShowBase
    { }

    public sealed class Slider3IconShow : MetadataIconShowBase
    { }

    public sealed class Slider4IconShow : MetadataIconShowBase
    { }

    public sealed class Slider5IconShow : MetadataIconShowBase
    { }

    public sealed class Slider6IconShow : MetadataIconShowBase
    { }

    public sealed class Slider7IconShow : MetadataIconShowBase
    { }

    public sealed class SliderSCIconShow : MetadataIconShowBase
    { }

    public sealed class SliderSEIconShow : MetadataIconShowBase
    { }

    public sealed class SorterIconShow : MetadataIconShowBase
    { }

    public sealed class SpinnerIconShow : MetadataIconShowBase
    { }

    public sealed class SpriteIconShow : MetadataIconShowBase
    { }

    public sealed class SpriteTabIconShow : MetadataIconShowBase
    { }

    public sealed class TagIconShow : MetadataIconShowBase
    { }
}
