/*
 * Names the gradient directions: both sides, left only or right only.
 */
namespace DraviRa.Views.Controls.Separators
{
    public enum GradientDirection
    {
        Both,
        Left,
        Right,
    }
}
