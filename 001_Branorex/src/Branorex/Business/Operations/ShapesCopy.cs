/*
 * Rectangle or ellipse, with the same values, 0 and 1, as Shapes.
 */
namespace Branorex.Business.Operations
{
    public enum ShapesCopy
    {
        Rectangle,
        Ellipse
    }
}
