/*
 * Two-call bracket, Begin then End, around a layout refresh.
 */
namespace App.DataGrid
{
    public interface ILayoutRefresh
    {
        void Begin();

        void End();
    }
}
