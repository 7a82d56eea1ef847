using System;

namespace Bravevan.Util
{
    //
    // Summary:
    //     Attribute used to control which methods of a class are preserved at compile time
    //     when using the Xamarin.iOS linker. Used when linker preservation details found
    //     at https://developer.xamarin.com/guides/ios/advanced_topics/linker/#Linker_Preservation
    //     are not supported.
    public sealed class PreserveAttribute : Attribute
    {
        //
        // Summary:
        //     True to preserve the contents of all methods in the attribute's type.
        public bool AllMembers;
        //
        // Summary:
        //     True to preserve the current method if the system itself requires it.
        public bool Conditional;

        //
        // Summary:
        //     Initializes an instance of this class.
        public PreserveAttribute()
        {
        }
    }
}
