/*
 * Page design width mode, Fixed or Fluid. Fixed is 0 and therefore the default.
 */
using System.Xml.Serialization;
using Branorex.Business.Operations.CSS;
using Branorex.Graph;
using Branorex.Graph.Primitives;

namespace Branorex.Business.Operations
{
    public enum DesignType
    {
        Fixed,

        Fluid,
    }
}
