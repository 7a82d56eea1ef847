/*
 * Receives appearing and disappearing callbacks; the navigation controller is passed only on
 * appearing.
 */
namespace DraviRa.Views.Questionnaires.Tabs
{
    public interface IQuestionnaireNavigationAware
    {
        void OnAppearing(IQuestionnaireNavigationController tabsController);
        void OnDisappearing();
    }
}
