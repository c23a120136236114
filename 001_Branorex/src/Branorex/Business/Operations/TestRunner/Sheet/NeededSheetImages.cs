/*
 * Eight flags, one for each sheet edge background and each corner image. A default struct has
 * every flag false, so nothing is marked needed until a flag is set.
 */
namespace Branorex.Business.Operations.TestRunner.Sheet
{
    public struct NeededSheetImages
    {
        public bool BottomBackground;
        public bool LeftBackground;
        public bool LeftBottomCorner;
        public bool LeftTopCorner;
        public bool RightBackground;
        public bool RightBottomCorner;
        public bool RightTopCorner;
        public bool TopBackground;
    }
}
