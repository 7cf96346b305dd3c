namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// net48 lacks this attribute; the compiler needs only its name to run a method when the module
    /// loads.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : System.Attribute
    {
    }
}
