using App.Delegates;

namespace Branorex.Business.Operations.Post.Icons
{
    /// <summary>
    /// An icon setting: the name of the chosen icon, empty for none.
    /// </summary>
    public abstract class IconBase : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            IconName = string.Empty;
        }

        [Configurable(Name = "Icon")]
        public string IconName { get; set; }
    }
}
