/*
 * Declares a sealed FixedSize subclass with no members of its own, so it behaves like its base.
 */
using Branorex.Business.Operations.Controls;

namespace Branorex.Business.Operations.Input
{
    public sealed class FixedWidth : FixedSize
    {

    }
}
