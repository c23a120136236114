namespace Branorex.Presentation.Commands.Content
{
    /// <summary>
    /// The position of a block within its sidebar, kept per sidebar.
    /// </summary>
    public class BlockPositionsList : ListBase
    {
        public BlockPositionsList()
        {
        }

        protected virtual string GetSidebarName()
        {
            string name;
            return this.Attributes.TryGetValue("Sidebar", out name) ? name : null;
        }

        protected override string GetOptionName()
        {
            return "Commands.Content.BlockPositionsList." + this.GetSidebarName();
        }
    }
}
