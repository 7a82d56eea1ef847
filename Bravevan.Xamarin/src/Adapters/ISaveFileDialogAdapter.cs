using System.Threading.Tasks;

namespace Bravevan.Xamarin.Adapters
{
    /// <summary>
    /// Lets the user pick where to save a file, then writes the content there. The task ends
    /// when the file is written or the user cancels.
    /// </summary>
    public interface ISaveFileDialogAdapter
    {
        Task ShowDialog(string fileName, byte[] content);
    }
}
