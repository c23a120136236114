// Namespaces that the setting files import but that hold no type in this program; declared empty
// so that those using lines compile.
namespace Branorex.Business.LayoutIconPicker { }
namespace Branorex.Business.Operations.Common.Colors { }
namespace Branorex.Business.Operations.Document { }
namespace Branorex.Business.Operations.DocumentLayoutTags { }
namespace Branorex.Business.Operations.Framework.Extensibility { }
namespace Branorex.Business.Operations.General.Color { }
namespace Branorex.Business.Operations.General.Image { }
namespace Branorex.Business.Operations.Object { }
namespace Branorex.Business.Operations.Svg { }
namespace Branorex.Business.Operations.WordPressPost { }
namespace Branorex.Collections { }
namespace Branorex.Data { }
namespace Branorex.Drawing { }
namespace Branorex.Framework.File { }
namespace Branorex.MVP { }
namespace Branorex.Metadata { }
namespace Branorex.Vector { }
