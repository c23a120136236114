// Namespaces that the declarations import and that hold no type of their own in the build. The
// DevExpress one is a stand-in for that library's utility namespace, which no registry serves;
// Branorex.Business.Core holds the settings catalogue, which the settings issue brings in.
namespace ns82
{
}

namespace ns92
{
}

namespace DevExpress.Utils
{
}

namespace Branorex.Business.Core
{
}
