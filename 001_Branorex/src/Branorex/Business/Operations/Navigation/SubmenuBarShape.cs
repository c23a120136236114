/*
 * Holds four configurable flags that choose which corners of the submenu bar are rounded. All four
 * start false, and HasRoundedCorners reports whether any flag is set.
 */
using App.Delegates;

namespace Branorex.Business.Operations.Navigation
{
    public class SubmenuBarShape : Operation
    {
        protected override void InitializeAttributes()
        {
            base.InitializeAttributes();

            // The base initialization runs first, then every corner is reset to square, so
            // HasRoundedCorners starts false.
            RoundTopRightCorner = false;
            RoundTopLeftCorner = false;
            RoundBottomRightCorner = false;
            RoundBottomLeftCorner = false;
        }

        [ConfigurableAttribute]
        public bool RoundTopRightCorner { get; set; }

        [ConfigurableAttribute]
        public bool RoundTopLeftCorner { get; set; }

        [ConfigurableAttribute]
        public bool RoundBottomRightCorner { get; set; }

        [ConfigurableAttribute]
        public bool RoundBottomLeftCorner { get; set; }

        public bool HasRoundedCorners
        {
            get
            {
                // A single set flag is enough; for example, only bottom-left true yields true.
                return RoundTopRightCorner || RoundTopLeftCorner || RoundBottomRightCorner || RoundBottomLeftCorner;
            }
        }
    }
}
