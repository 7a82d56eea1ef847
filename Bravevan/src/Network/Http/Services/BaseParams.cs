/*
 * Abstract base for service parameter objects; the protected constructor leaves creation to
 * subclasses, and Empty is one shared EmptyParams for calls that need no parameters.
 */
namespace Bravevan.Network.Http.Services
{
    public abstract class BaseParams
    {
        #region Properties
        
        public static readonly EmptyParams Empty = new EmptyParams();
        
        #endregion

        #region Constructors
        
        protected BaseParams()
        {
        }
        
        #endregion
    }

    public sealed class EmptyParams : BaseParams
    {
        public EmptyParams() : base()
        {
        }
    }
}
