/*
 * Names the two places a navigation title can go: top or bottom.
 */
namespace DraviRa.Views.Navigation
{
    public enum TitlePositions
    {
        Top,
        Bottom
    }
}
