using App.Delegates;

namespace Branorex.Business.Operations
{
    /// <summary>
    /// A linear gradient between two web colours at an angle in degrees.
    /// </summary>
    public class Gradient : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();
            StartColor = "#FFFFFF";
            EndColor = "#000000";
            Angle = 90;
        }

        [Configurable]
        public string StartColor { get; set; }

        [Configurable]
        public string EndColor { get; set; }

        [Configurable]
        public int Angle { get; set; }
    }
}
