// Namespaces that the content, search and synchronization files import and that hold no type of
// their own.
namespace Branorex.Xml
{
}

namespace Branorex.Adapters
{
}

namespace Branorex.Business.Content.Internals
{
}

namespace Branorex.Business.Design
{
}

namespace Branorex.Business.Search.Entities
{
}

namespace Branorex.Business.Packages
{
}
