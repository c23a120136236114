// Namespaces that the declarations import and that hold no type of their own in the build. The
// DevExpress one is a stand-in for that library's utility namespace, which no registry serves.
namespace App.Localization
{
}

namespace App.Caching
{
}

namespace DevExpress.Utils
{
}

// Imported by Presentation/Controls files; the program's own resources, services and views hold
// no type in this tree.
namespace Branorex.Properties
{
}

namespace Branorex.Presentation.Services
{
}

namespace Branorex.Presentation.Views
{
}

// The layer managers import these namespaces of the library, which holds no types there.
namespace QUAVEDEX.Controller
{
}

namespace QUAVEDEX.Quavedex.Image
{
}

// Imported by the slide background dialogs; no type of the tree lives in them.
namespace Branorex.Presentation.UPath.Response.Action
{
}

namespace Branorex.Business.Geometry
{
}

namespace Branorex.Models.HeaderModel.Operations.HeaderDesign
{
}

namespace Branorex.Presentation.CodeSnippet
{
}

namespace Branorex.Business.Resources
{
}
