// Namespaces that files of the drawing and header code import but whose types are not used:
// declared here so the using directives compile.
namespace Branorex.Graph.Data
{
}

namespace Branorex.Graph.Struct
{
}

namespace Branorex.Graph.Rendering.Common
{
}

namespace Branorex.DOM
{
}

namespace Branorex.Client
{
}

namespace Branorex.Services.Utils
{
}

namespace Branorex.Utils
{
}
