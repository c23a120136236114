/*
 * Inherits Operations.Gradient unchanged: #FFFFFF to #000000 at angle 90 by default.
 */
namespace Branorex.Business.Operations.Input
{
    public sealed class Gradient : Operations.Gradient { }
}
