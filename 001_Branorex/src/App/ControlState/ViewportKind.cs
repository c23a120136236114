/*
 * Viewport regions Header, Body, Footer and Sidebar, numbered 0 to 3 in that order.
 */
namespace App.ControlState
{
    internal enum ViewportKind
    {
        Header,
        Body,
        Footer,
        Sidebar
    }
}
