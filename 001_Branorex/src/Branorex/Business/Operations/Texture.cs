using App.Delegates;

namespace Branorex.Business.Operations
{
    /// <summary>
    /// A background texture: the texture image's name (empty for none) and its transparency in
    /// percent.
    /// </summary>
    public class Texture : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            Image = string.Empty;
            Transparency = 0;
        }

        [Configurable]
        public string Image { get; set; }

        [Configurable]
        public int Transparency { get; set; }
    }
}
