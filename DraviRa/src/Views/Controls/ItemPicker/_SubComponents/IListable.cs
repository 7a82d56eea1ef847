/*
 * Gives list items a settable index and flags marking them first or last.
 */
namespace DraviRa.Views.Controls.ItemPicker._SubComponents
{
    public interface IListable
    {
        int Index { get; set; }
        bool IsFirst { get; set; }
        bool IsLast { get; set; }
    }
}
