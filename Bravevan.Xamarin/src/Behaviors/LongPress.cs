using System.Windows.Input;
using Bravevan.Xamarin.Effects;
using Xamarin.Forms;

namespace Bravevan.Xamarin.Behaviors
{
    /// <summary>
    /// The command that a long press on a view executes, with the view as parameter.
    /// </summary>
    public static class LongPress
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.CreateAttached(
            "Command", typeof(ICommand), typeof(LongPress), null,
            propertyChanged: (bindable, _, __) => PlatformEffectRoute.AddTo(bindable, nameof(LongPress)));

        public static ICommand GetCommand(BindableObject view) => (ICommand)view.GetValue(CommandProperty);
    }
}
