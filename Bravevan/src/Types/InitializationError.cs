/*
 * Error for using a class before initialization; the second constructor also names the method to
 * call, as in "Foo has not been initialized! Call Init() before using it."
 */
namespace Bravevan.Types
{
    public class InitializationError : BaseError
    {
        public InitializationError(string className) 
            : base($"{className} has not been initialized!")
        {}

        public InitializationError(string className, string initializationMethodName)
            : base($"{className} has not been initialized! Call {initializationMethodName}() before using it.")
        {}
    }
}
