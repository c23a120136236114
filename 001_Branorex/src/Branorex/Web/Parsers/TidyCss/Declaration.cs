/*
 * A CSS declaration node whose two children are its property name and value nodes, which are also
 * kept as fields. ToCss writes them as name:value; with no spaces.
 */
namespace Branorex.Web.Parsers.TidyCss
{
    public sealed class Declaration : Block
    {
        public PropertyNameNode PropertyName = new PropertyNameNode();
        public PropertyValueNode PropertyValue = new PropertyValueNode();

        public Declaration()
        {
            AddChild(PropertyName);
            AddChild(PropertyValue);
            
        }

        public override string ToCss()
        {
            return string.Format("{0}:{1};", PropertyName.ToCss(), PropertyValue.ToCss());
        }

        /// <summary>
        /// base.Clone builds a new Declaration, which already has fresh name and value children,
        /// and then appends two cloned copies. This gives four children. Clearing them and
        /// re-adding the cloned nodes keeps the fields and ChildBlocks pointing at the same two
        /// objects.
        /// </summary>
        public override Block Clone()
        {
            var result = (Declaration)base.Clone();
            result.ChildBlocks.Clear();
            result.PropertyName = (PropertyNameNode)PropertyName.Clone();
            result.PropertyValue = (PropertyValueNode)PropertyValue.Clone();
            result.AddChild(result.PropertyName);
            result.AddChild(result.PropertyValue);
            return result;
        }
    }
}
