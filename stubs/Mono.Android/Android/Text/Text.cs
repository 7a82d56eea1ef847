// Stand-in for Mono.Android's Android.Text: input types and justification modes.
using System;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        TextVariationNormal = 0,
        ClassText = 1,
        TextFlagNoSuggestions = 0x80000
    }

    public enum JustificationMode
    {
        None = 0,
        InterWord = 1
    }
}
