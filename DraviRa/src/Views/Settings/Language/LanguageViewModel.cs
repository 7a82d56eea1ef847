/*
 * Holds one language choice: its culture, whether it is currently selected, and the command that
 * selects it.
 */
using System.Globalization;
using System.Windows.Input;
using Bravevan.Reactive;

namespace DraviRa.Views.Settings.Language
{
    public class LanguageViewModel : BasePropertyChangedNotifier
    {
        public bool IsSelected { get; set; }

        public System.Globalization.CultureInfo Culture { get; set; }

        public ICommand SelectLanguageCommand { get; set; }
    }
}
