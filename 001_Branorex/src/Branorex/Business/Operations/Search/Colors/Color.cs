/*
 * Seven sealed, empty subclasses that give the search control its own distinct color types.
 * BackgroundColor and IconColor inherit everything from ColorBase; the five transparency types
 * inherit from ColorTransparency. None adds members, so all of their behavior comes from those
 * bases.
 */
using Branorex.Business.Operations.Common.Colors;

namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class BackgroundColor : ColorBase { }
}

namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class BorderColorTransparency : ColorTransparency { }
}

namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class IconBorderColorTransparency : ColorTransparency { }
}

namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class IconColor : ColorBase { }
}

namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class IconColorTransparency : ColorTransparency { }
}

namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class IconTextColorTransparency : ColorTransparency { }
}

namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class TextColorTransparency : ColorTransparency { }
}
