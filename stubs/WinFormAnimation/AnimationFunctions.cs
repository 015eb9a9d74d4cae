// Replacement for the WinFormAnimation library, which no registry here serves: only the easing
// function type that CircularProgressBar.AnimationFunction is declared with.
namespace WinFormAnimation
{
    public static class AnimationFunctions
    {
        public delegate float Function(float time, float beginningValue, float changeInValue, float duration);
    }
}
