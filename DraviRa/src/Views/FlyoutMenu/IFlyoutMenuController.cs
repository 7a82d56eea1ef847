/*
 * Declares the two operations that open and close a flyout menu.
 */
namespace DraviRa.Views.FlyoutMenu
{
    public interface IFlyoutMenuController
    {
        void OpenFlyoutMenu();
        void CloseFlyoutMenu();
    }
}
