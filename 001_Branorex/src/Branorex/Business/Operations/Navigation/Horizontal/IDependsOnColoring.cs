/*
 * Implementers compute an ArtColor from color options, a Coloring and an isActive flag.
 */
using App.Diffing;
using Branorex.Business.Operations.Navigation.Horizontal.Item;
using Branorex.Graph;

namespace Branorex.Business.Operations.Navigation.Horizontal
{
    public interface IDependsOnColoring
    {
        ArtColor GetColor(ColorOptions colorOptions, Coloring coloring, bool isActive);
    }
}
