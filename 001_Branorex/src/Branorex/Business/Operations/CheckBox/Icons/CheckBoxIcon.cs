/*
 * A sealed icon setting taking every member from Operations.Post.Icons.IconBase unchanged.
 */
namespace Branorex.Business.Operations.CheckBox.Icons
{
    public sealed class CheckBoxIcon : Operations.Post.Icons.IconBase { }
}
