/*
 * Column alignments. Horizontal values Left through Justify are 0 to 3, and vertical values Top
 * through Bottom are 4 to 6.
 */
namespace App.DataGrid
{
    public enum ColumnAlignment
    {
        Left,
        Center,
        Right,
        Justify,
        Top,
        Middle,
        Bottom
    }
}
