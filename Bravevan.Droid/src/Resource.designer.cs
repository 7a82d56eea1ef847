#pragma warning disable 1591

namespace Bravevan.Droid {
    
    
    /// <summary>
    ///  Helper classes that exposes all the resources as xml resource
    /// </summary>
    public partial class Resource {
        
        public partial class Style {
            
            private Style() {
            }
        }
    }
}
#pragma warning restore 1591
