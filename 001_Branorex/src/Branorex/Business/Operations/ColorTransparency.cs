using App.Delegates;

namespace Branorex.Business.Operations
{
    /// <summary>
    /// A colour with its transparency in percent (0 opaque, 100 invisible).
    /// </summary>
    public abstract class ColorTransparency : ColorBase
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            Transparency = 0;
        }

        [Configurable]
        public int Transparency { get; set; }
    }
}
