/*
 * Declares dispatch by method name with positional arguments, returning an untyped object.
 */
namespace com.zalrafen {
    internal interface Service {
        
        object Invoke(string methodName, object[] parameters);
    }
}
