namespace CrtImplementationDetails
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct LanguageSupport
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct NativeStorage
    {
    }

    internal class Progress
    {
        internal enum State
        {
            Uninitialized,
            Started,
            Completed
        }
    }

    internal class ThisModule
    {
    }
}
