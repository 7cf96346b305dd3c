/// <summary>
/// Builds and reads the native text values of the tests.
/// </summary>
internal static unsafe class NativeText
{
    internal static void Construct(NativeTypes.NativeValue* value, string text)
    {
        fixed (byte* bytes = System.Text.Encoding.ASCII.GetBytes(text + "\0"))
        {
            Module1.StdValueConstruct(value, (sbyte*)bytes);
        }
    }

    internal static string Read(NativeTypes.NativeValue* value)
    {
        return new string(Module1.StdValueCString(value));
    }
}
