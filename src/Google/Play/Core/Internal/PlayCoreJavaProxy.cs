/*
 * Abstract base for C# objects that implement a named Java interface through AndroidJavaProxy.
 */
namespace Google.Play.Core.Internal {
    using UnityEngine;

    public abstract class PlayCoreJavaProxy : AndroidJavaProxy {
        public PlayCoreJavaProxy(string javaInterface) : base(javaInterface) {
        }
    }
}
