internal partial class Module1
{
    /// <summary>
    /// Like the other DllImport declarations here, SetLastError makes the runtime save the native
    /// last-error value after each call. SuppressUnmanagedCodeSecurity skips the per-call
    /// unmanaged-code permission check.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _getFiberPtrId();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();

    /// <summary>
    /// Declared StdCall, where most of the other imports use Cdecl. On x86 the caller and callee
    /// must agree on this, or the stack is left unbalanced after the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "Sleep", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Never returns normally. It always throws a TypeLoadException that carries the message and
    /// the original exception, so in NativeStartupRun it is the last thing the catch blocks do.
    /// </summary>
    public static void ReportNativeError(string message, System.Exception innerException)
    {
        throw new System.TypeLoadException(message, innerException);
    }

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "ReportNativeMessage", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void ReportNativeMessage(string p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "ReportNativeExit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void ReportNativeExit();

    /// <summary>
    /// Always throws. innerException is the start-up failure being cleaned up, and nestedException
    /// is what the cleanup threw. A null nestedException, from a throw of a non-Exception object,
    /// reads as "an unknown error" in the message.
    /// </summary>
    public static void ReportNestedError(System.Exception innerException, System.Exception nestedException)
    {
        throw new System.TypeLoadException("The C++ module failed to load, and releasing it failed too: " + (nestedException == null ? "an unknown error" : nestedException.Message), innerException);
    }

    /// <summary>
    /// The same handler goes on both DomainUnload and ProcessExit, so it can be called twice in one
    /// run. AppExitHandler uses ExitInProgressFlag so that only the first call does any work.
    /// </summary>
    public static void RegisterUnloadHandler(System.EventHandler handler)
    {
        System.AppDomain.CurrentDomain.DomainUnload += handler;
        System.AppDomain.CurrentDomain.ProcessExit += handler;
    }
    /// <summary>
    /// 0 until the first AppExitHandler call that gets past the registration check swaps it to 1
    /// with Interlocked.Exchange; every later call then sees 1 and returns. FixedAddressValueType
    /// gives each of these statics one fixed address for its whole lifetime.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitInProgressFlag;
    /// <summary>
    /// Progress of the default-domain step of RunStartupSteps: Started while
    /// ReportAppDomainInitFailure runs, Completed after it. A throw in that step leaves it Started.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State StartupState;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ShutdownRequested;
    /// <summary>
    /// Progress of the exit-list step of RunStartupSteps, covering _initatexit_m,
    /// _initatexit_app_domain and RegisterAtexitAppDomain.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ExitState;
    /// <summary>
    /// Set to 1 by RunStartupSteps only after AppExitHandler has been hooked to the unload events.
    /// Until then AppExitHandler returns at once, even if an event fires.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitHandlerRegistered;
    /// <summary>
    /// Progress of the native start-up flag step of RunStartupSteps, which sets
    /// __native_startup_state, NativeStartupDone and NativeStartupDoneByConstructor.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitState;
    /// <summary>
    /// Progress of the unload-handler registration step, the last step of RunStartupSteps.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ShutdownState;
    /// <summary>
    /// Called only from NativeExitCallback, and only while NativeStartupDone is set. That flag is
    /// cleared right after, so _cexit runs at most once per start-up.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "_cexit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();

    /// <summary>
    /// The managed name terminate is bound to the abort export of msvcrt.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "abort", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void terminate();

    /// <summary>
    /// Every begin, end and entry pointer stored in the exit lists goes through _encode_pointer,
    /// and every read comes back through _decode_pointer. A raw pointer must never be written to
    /// those fields.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "_encode_pointer", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encode_pointer(void* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "_decode_pointer", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _decode_pointer(void* p0);

    /// <summary>
    /// Gives the encoded form of null that RunExitList leaves in both ends of a list once it has
    /// run. Decoding it yields null, which makes a second run do nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "_encoded_null", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encoded_null();

    /// <summary>
    /// Takes a pointer to an _EXCEPTION_POINTERS record and returns an int filter result from the
    /// native side.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    /// <summary>
    /// Number of entry slots in the appdomain exit list. It starts at 32 in _initatexit_app_domain
    /// and doubles in _atexit_m_appdomain whenever the list is full.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Its first 32-bit int holds the GC handle of the exit-list lock object; zero means no handle.
    /// CreateExitListLock fills it, HasExitListLock tests it and ReleaseExitListLock frees and
    /// zeroes it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.NativeStorage NativeStorageHandle;
    /// <summary>
    /// Encoded pointer to the first slot of the appdomain exit list. __onexitend_app_domain is the
    /// encoded pointer one past the last used slot, and the list is empty when both decode to the
    /// same address.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* __onexitbegin_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* __onexitend_app_domain;
    /// <summary>
    /// The three StdValueConstruct overloads bind to three entry points: default, from a C string,
    /// and copy. With ThisCall the first pointer is the object the native member works on, here raw
    /// storage for a value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueConstruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.NativeValue* StdValueConstruct(NativeTypes.NativeValue* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueConstructText", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.NativeValue* StdValueConstruct(NativeTypes.NativeValue* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueConstructCopy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.NativeValue* StdValueConstruct(NativeTypes.NativeValue* p0, NativeTypes.NativeValue* p1);

    /// <summary>
    /// Releases a value in place without freeing its storage. Every Line and tree-node value at
    /// offset 12 goes through this before its record's memory is freed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueDestroy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StdValueDestroy(NativeTypes.NativeValue* p0);

    /// <summary>
    /// Copy-assigns one value to another, bound to StdValueAssignCopy; the overload below assigns
    /// from a C string. Unlike StdValueConstruct, both expect a destination that has already been
    /// constructed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueAssignCopy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.NativeValue* StdValueAssign(NativeTypes.NativeValue* p0, NativeTypes.NativeValue* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueAssign", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.NativeValue* StdValueAssign(NativeTypes.NativeValue* p0, sbyte* p1);

    /// <summary>
    /// Returns a char pointer owned by the value. The pointer stays tied to that value, so it is
    /// not freed separately.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueCString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* StdValueCString(NativeTypes.NativeValue* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueCopy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint StdValueCopy(NativeTypes.NativeValue* p0, NativeTypes.NativeValue* p1, uint p2);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdBitWriterAssign", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.NativeRecord* StdBitWriterAssign(NativeTypes.NativeRecord* p0, NativeTypes.NativeRecord* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdCharLikeAssign", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.NativeSlot* StdCharLikeAssign(NativeTypes.NativeSlot* p0, NativeTypes.NativeSlot* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdExceptionWhat", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* StdExceptionWhat(NativeTypes.exception* p0);

    /// <summary>
    /// Marshalled as a one-byte native bool. FindTreeNode and StdNodeEquals use it as their only
    /// test of value equality.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueEquals", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool StdValueEquals(NativeTypes.NativeValue* p0, NativeTypes.NativeValue* p1);

    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fclose", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fclose(_iobuf* p0);

    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fgets", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

    /// <summary>
    /// Bound to feof of msvcrt, which returns nonzero once the stream's end-of-file indicator is
    /// set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "feof", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int IsFileAtEnd(_iobuf* p0);

    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fopen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueConcat", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.NativeValue* StdValueConcat(NativeTypes.NativeValue* p0, NativeTypes.NativeValue* p1, sbyte* p2);

    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "wcstombs", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint wcstombs(sbyte* p0, char* p1, uint p2);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "_invalid_parameter_noinfo", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// AllocateRaw is bound to malloc, and FreeRaw below to free. Memory from AllocateMemory is
    /// released with delete in this class, not with FreeRaw.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "malloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* AllocateRaw(uint p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// A null result is turned into OutOfMemoryException by AllocateNodes, AllocateLines and
    /// AllocateTreeHead. Callers of those helpers therefore never see a null block.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "AllocateMemory", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* AllocateMemory(uint p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdExceptionAssign", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.exception* StdExceptionAssign(NativeTypes.exception* p0, NativeTypes.exception* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdExceptionConstruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.exception* StdExceptionConstruct(NativeTypes.exception* p0);

    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void FreeRaw(void* p0);

    /// <summary>
    /// Single-pointer native delete, used for every node, line and tree-node block freed here. The
    /// two-pointer overload further down is a managed no-op.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "delete", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdExceptionDestroy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StdExceptionDestroy(NativeTypes.exception* p0);

    /// <summary>
    /// Bound to the same StdExceptionConstruct entry point as the one-argument overload above. Here
    /// it also passes a pointer to a C-string pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdExceptionConstruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.exception* StdExceptionConstruct(NativeTypes.exception* p0, sbyte** p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdCStringLength", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint StdCStringLength(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "IntPointersEqual", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool IntPointersEqual(int* p0, int* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "NativeGetCounter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int NativeGetCounter();

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdIosGood", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool StdIosGood(NativeTypes.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdIosRdstate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int StdIosRdstate(NativeTypes.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdIosSetstate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int StdIosSetstate(NativeTypes.ios_base* p0, int p1, int p2);

    /// <summary>
    /// Both StdIosOption overloads bind to one entry point; the second passes an extra int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdIosOption", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int StdIosOption(NativeTypes.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdIosOption", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int StdIosOption(NativeTypes.ios_base* p0, int p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdBufferReaderDispose", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StdBufferReaderDispose(NativeTypes.StdBufferReader* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueAppend", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.NativeValue* StdValueAppend(NativeTypes.NativeValue* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdCharArrayAssign", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdCharArray* StdCharArrayAssign(NativeTypes.NativeValue* p0, NativeTypes.StdCharArray* p1, NativeTypes.StdCharArray p2);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdCharArrayCopy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdCharArray* StdCharArrayCopy(NativeTypes.NativeValue* p0, NativeTypes.StdCharArray* p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdValueSize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint StdValueSize(NativeTypes.NativeValue* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdBitWriterSetFlag", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StdBitWriterSetFlag(NativeTypes.StdBufferState* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdBitWriterClearFlag", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StdBitWriterClearFlag(NativeTypes.StdBufferState* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdWriterGetState", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdWriterState* StdWriterGetState(NativeTypes.StdBufferState* p0);

    /// <summary>
    /// Both StdStringBufferWrite overloads, int and double, bind to the same native entry point
    /// name.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdStringBufferWrite", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdStringBuffer* StdStringBufferWrite(NativeTypes.StdStringBuffer* p0, int p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdStringBufferWrite", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdStringBuffer* StdStringBufferWrite(NativeTypes.StdStringBuffer* p0, double p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdStringBufferReset", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdStringBuffer* StdStringBufferReset(NativeTypes.StdStringBuffer* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdAtomicAdd", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdAtomicCounter* StdAtomicAdd(NativeTypes.StdAtomicCounter* p0, int p1, int p2);

    /// <summary>
    /// Initialises a buffer reader in place from a char pointer and three ints, and returns the
    /// reader pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdBufferReaderInit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdBufferReader* StdBufferReaderInit(NativeTypes.StdBufferReader* p0, sbyte* p1, int p2, int p3, int p4);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdBufferReaderAtEnd", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool StdBufferReaderAtEnd(NativeTypes.StdBufferReader* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdBufferReaderClose", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StdBufferReaderClose(NativeTypes.StdBufferReader* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdWriterPut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int StdWriterPut(NativeTypes.StdWriterState* p0, sbyte p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdWriterFlush", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StdWriterFlush(NativeTypes.StdWriterState* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdBufferStateChar", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte StdBufferStateChar(NativeTypes.StdBufferState* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdWriterRelease", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StdWriterRelease(NativeTypes.StdWriterState* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdBufferStateOpen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdStringBuffer* StdBufferStateOpen(NativeTypes.StdBufferState* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdStringBufferDispose", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StdStringBufferDispose(NativeTypes.StdStringBuffer* p0);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdWriterWrite", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int StdWriterWrite(NativeTypes.StdWriterState* p0, sbyte* p1, int p2);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "IsNativeAvailable", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern bool IsNativeAvailable();

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdLocaleAdvance", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdLocaleHandle* StdLocaleAdvance(NativeTypes.StdLocaleHandle* p0, int p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdLocaleRetreat", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdLocaleHandle* StdLocaleRetreat(NativeTypes.StdLocaleHandle* p0, int p1);

    [System.Runtime.InteropServices.DllImport("crtstub", EntryPoint = "StdStringBufferAssign", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe NativeTypes.StdStringBuffer* StdStringBufferAssign(NativeTypes.StdStringBuffer* p0, NativeTypes.NativeValue* p1);

    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "strtod", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe double strtod(sbyte* p0, sbyte** p1);

    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "strtol", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strtol(sbyte* p0, sbyte** p1, int p2);

    /// <summary>
    /// SquareRoot and AbsoluteValue bind to libm.so.6. NodeDistance3D and NodeDistance2D use
    /// System.Math.Sqrt rather than these.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libm.so.6", EntryPoint = "sqrt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double SquareRoot(double p0);

    [System.Runtime.InteropServices.DllImport("libm.so.6", EntryPoint = "fabs", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double AbsoluteValue(double p0);

    /// <summary>
    /// __native_dllmain_reason starts at uint.MaxValue, and every check here treats that value as
    /// "no reason recorded".
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainReasonSet()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// 1 and 0 are the DllMain process-attach and process-detach reason codes of the Windows DLL
    /// entry-point convention.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllProcessAttach()
    {
        return __native_dllmain_reason == 1u;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllProcessDetach()
    {
        return __native_dllmain_reason == 0u;
    }

    /// <summary>
    /// The vcclrit reason also starts at uint.MaxValue and counts as unset while it stays there.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsVcclritReasonSet()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// Returns true when no DllMain reason is recorded, when any vcclrit reason is recorded, or
    /// when the DllMain reason is neither attach nor detach. It returns false only for a recorded
    /// attach or detach with no vcclrit reason. With both fields at their initial uint.MaxValue,
    /// the first test already returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldSkipNativeCleanup()
    {
        if (!IsDllMainReasonSet())
            return true;
        if (IsVcclritReasonSet())
            return true;
        return !IsDllProcessAttach() && !IsDllProcessDetach();
    }

    /// <summary>
    /// The cookie is not read, and the method returns 0 in every case. GC.KeepAlive gets a boxed
    /// int.MaxValue. EnterDefaultDomain calls this with null while start-up is still pending.
    /// </summary>
    internal static unsafe int NativeKeepAlive(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// HasPerProcessStartup and HasNativeStartup both return true, so this is true while
    /// ProcessStartupDone is false, or while the constructor has not done native start-up and the
    /// state is still __uninitialized. During RunStartupSteps the default-domain step runs before
    /// ProcessStartupDone is set, so the result there is true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldRunNativeExit()
    {
        return HasPerProcessStartup() && !ProcessStartupDone
            || HasNativeStartup() && !NativeStartupDoneByConstructor && __native_startup_state == __enative_startup_state.__uninitialized;
    }

    /// <summary>
    /// DefaultDomainEntered is set by EnterDefaultDomain. While it is false, TearDownModule does
    /// not run NativeExitCallback.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDefaultDomainEntered()
    {
        return DefaultDomainEntered;
    }

    /// <summary>
    /// Each Reset helper puts one field back to its initial value and touches nothing else.
    /// Returning the module to its pre-start-up state takes a call to each one.
    /// </summary>
    internal static void ResetExitHandlerRegistered()
    {
        ExitHandlerRegistered = 0;
    }

    internal static void ResetExitInProgress()
    {
        ExitInProgressFlag = 0;
    }

    internal static void ResetShutdownRequested()
    {
        ShutdownRequested = false;
    }

    internal static void ResetInitState()
    {
        InitState = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void ResetExitState()
    {
        ExitState = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void ResetShutdownState()
    {
        ShutdownState = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void ResetStartupState()
    {
        StartupState = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    /// <summary>
    /// Stores the message that NativeStartupRun reports if this step or a later step before the
    /// unload step throws, then runs EnterDefaultDomain. The text stays in place through the
    /// native-flag and exit-list steps, until ReportUnloadRegistrationFailure replaces it.
    /// </summary>
    internal static unsafe void ReportAppDomainInitFailure(CrtImplementationDetails.LanguageSupport* s)
    {
        SetGcHandleMessage((NativeHandleBlock*)s, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        EnterDefaultDomain();
    }

    /// <summary>
    /// Stores the message for the unload step, then hooks AppExitHandler to DomainUnload and
    /// ProcessExit through RegisterUnloadHandler. If subscribing throws, NativeStartupRun reports
    /// this text.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReportUnloadRegistrationFailure(CrtImplementationDetails.LanguageSupport* s)
    {
        SetGcHandleMessage((NativeHandleBlock*)s, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(new System.EventHandler(AppExitHandler));
    }

    /// <summary>
    /// Runs the appdomain exit list. ExitCleanupOnFailure uses this wrapper, and AppExitHandler
    /// calls _app_exit_callback directly.
    /// </summary>
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// The flag NativeStartupDone guards _cexit, so that call and the reset of the startup state
    /// happen at most once even if this callback runs again.
    /// </summary>
    internal static unsafe int NativeExitCallback(void* cookie)
    {
        // The process-wide exit list runs first, so its callbacks still see the native runtime
        // before _cexit.
        _exit_callback();
        // Cleared unconditionally, so ShouldRunNativeExit reports true again after teardown.
        ProcessStartupDone = false;
        if (NativeStartupDone)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            NativeStartupDone = false;
        }
        // Cleared outside the NativeStartupDone guard, so it ends false even when _cexit was
        // skipped.
        NativeStartupDoneByConstructor = false;
        return 0;
    }

    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void AppExitHandler(object source, System.EventArgs arguments)
    {
        // Does nothing before RunStartupSteps sets ExitHandlerRegistered. Interlocked.Exchange
        // returns the old value, so of a DomainUnload and a ProcessExit call, only the first sees
        // 0 and runs; the second sees 1 and returns.
        if (ExitHandlerRegistered != 0 && System.Threading.Interlocked.Exchange(ref ExitInProgressFlag, 1) == 0)
        {
            // The count is taken before the callback so that the teardown in TearDownModule runs
            // only for the caller that brought the count to zero, after its callback has run.
            bool isLast = System.Threading.Interlocked.Decrement(ref ModuleInstanceCount) == 0;
            _app_exit_callback();
            if (isLast)
                TearDownModule();
        }
    }

    /// <summary>
    /// Undoes one counted start-up after a failure: it decrements the count, runs the appdomain
    /// exit list and tears down if this was the last instance, like AppExitHandler but without its
    /// flag guard. A failure during this cleanup becomes a TypeLoadException from
    /// ReportNestedError, which wraps the original innerException.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ExitCleanupOnFailure(CrtImplementationDetails.LanguageSupport* s, System.Exception innerException)
    {
        try
        {
            bool isLast = System.Threading.Interlocked.Decrement(ref ModuleInstanceCount) == 0;
            RunAppExitCallback();
            if (isLast)
                TearDownModule();
        }
        catch (System.Exception nestedException)
        {
            ReportNestedError(innerException, nestedException);
        }
        catch
        {
            ReportNestedError(innerException, null);
        }
    }

    /// <summary>
    /// Runs the start-up steps under the message block s. On any failure it undoes the instance
    /// count when it was raised, then throws a TypeLoadException with the latest stored message. It
    /// never returns after a failure.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void NativeStartupRun(CrtImplementationDetails.LanguageSupport* s)
    {
        // Tells the catch blocks whether ModuleInstanceCount was raised. A failure before the
        // increment must not decrement the count or run teardown.
        bool counted = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The message is stored before any step that can fail, so the error report below has
            // text even when RunStartupSteps throws at once.
            SetGcHandleMessage((NativeHandleBlock*)s, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // The increment sits in the finally of an empty try because, inside a constrained
            // region, a finally block is not cut short by a thread abort. The increment and
            // counted = true therefore happen together or not at all.
            try { }
            finally
            {
                System.Threading.Interlocked.Increment(ref ModuleInstanceCount);
                counted = true;
            }

            // Each step stores its own message before working. A failure therefore reports the
            // text of the last step that began, not this generic one.
            RunStartupSteps(s);
        }
        catch (System.Exception exception)
        {
            // Cleanup runs before the report. If cleanup itself throws, ReportNestedError throws
            // from inside ExitCleanupOnFailure, and ReportNativeError below is never reached.
            if (counted)
                ExitCleanupOnFailure(s, exception);
            ReportNativeError(GetGcHandleMessage((NativeHandleBlock*)s), exception);
        }
        catch
        {
            if (counted)
                ExitCleanupOnFailure(s, null);
            ReportNativeError(GetGcHandleMessage((NativeHandleBlock*)s), null);
        }
    }

    /// <summary>
    /// Allocates a GC handle with no target into the block's first int and returns the same
    /// pointer. This must come before SetGcHandleMessage or GetGcHandleMessage, which both rebuild
    /// the handle from that int.
    /// </summary>
    internal static unsafe CrtImplementationDetails.LanguageSupport* AllocateNativeHandle(CrtImplementationDetails.LanguageSupport* s)
    {
        AllocGcHandle((NativeHandleBlock*)s);
        return s;
    }

    /// <summary>
    /// Frees the handle that AllocateNativeHandle made. FreeGcHandle also zeroes the stored int.
    /// </summary>
    internal static unsafe void FreeNativeHandle(CrtImplementationDetails.LanguageSupport* s)
    {
        FreeGcHandle((NativeHandleBlock*)s);
    }

    /// <summary>
    /// GCHandle.Alloc(null) makes a normal handle with no target. Its value is kept as a 32-bit int
    /// in the block's first four bytes, and every other handle helper reads it back from there.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeHandleBlock* AllocGcHandle(NativeHandleBlock* s)
    {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)s = (int)handle.ToPointer();
        return s;
    }

    /// <summary>
    /// Rebuilds the handle from the stored int and frees it. Zeroing the int afterwards makes
    /// HasExitListLock report false and lets SetNativeStorageTarget allocate a new handle later.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(NativeHandleBlock* s)
    {
        var handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)s);
        handle.Free();
        *(int*)s = 0;
    }

    /// <summary>
    /// Replaces the handle's target with the string. The handle keeps the string reachable until it
    /// is replaced or the handle is freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeHandleBlock* SetGcHandleMessage(NativeHandleBlock* s, string t)
    {
        var handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)s);
        handle.Target = t;
        return s;
    }

    /// <summary>
    /// The cast requires the target to be a string or null. A handle still holding its initial null
    /// target returns null here.
    /// </summary>
    internal static unsafe string GetGcHandleMessage(NativeHandleBlock* s)
    {
        var handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)s);
        return (string)handle.Target;
    }

    /// <summary>
    /// Appends ReleaseExitListLock to the appdomain exit list. The list runs last-added first, so
    /// entries appended after this one run before the lock is released.
    /// </summary>
    internal static unsafe void RegisterAtexitAppDomain()
    {
        _atexit_m_appdomain(&ReleaseExitListLock);
    }

    /// <summary>
    /// Creates the lock only when it is absent, so repeated calls reuse the existing one. The
    /// result is false only if creation left no handle stored.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeExitLists()
    {
        if (!HasExitListLock())
        {
            CreateExitListLock();
        }
        return HasExitListLock();
    }

    /// <summary>
    /// Sets up the process-wide exit list. It returns 0 without allocating when no lock exists.
    /// Otherwise it allocates the block, leaves the list empty with begin equal to end, records
    /// room for 32 entries and returns 1.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (InitializeExitLists())
        {
            // Marshal.AllocHGlobal throws OutOfMemoryException on failure instead of returning
            // zero, so the block is non-null here.
            System.IntPtr block = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            // Both ends are stored encoded and are equal, which marks an empty list. RunExitList
            // decodes them before use.
            __onexitbegin_m = _encode_pointer(block.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// The same set-up for the appdomain list, except that it returns 1 in every case. Without a
    /// lock it leaves the appdomain list fields as they were.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (InitializeExitLists())
        {
            System.IntPtr block = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = _encode_pointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// Zeroing the stored int first makes SetNativeStorageTarget allocate a new handle rather than
    /// reuse whatever value the field held.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void SetNativeStorage(CrtImplementationDetails.NativeStorage* s, object value)
    {
        *(int*)s = 0;
        SetNativeStorageTarget(s, value);
    }

    /// <summary>
    /// Returns the handle boxed as a ValueType, or null when the stored int is zero.
    /// HasExitListLock only compares this result with null and never reads the target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetNativeStorageValue(CrtImplementationDetails.NativeStorage* s)
    {
        uint handle = (uint)(*(int*)s);
        if (handle != 0u)
        {
            var pointer = new System.IntPtr(handle);
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        }
        return null;
    }

    /// <summary>
    /// typeof on a type of this module yields this module. Its handle is what ResolveMethodPointer
    /// resolves tokens against.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The pointer value is reinterpreted as a 32-bit metadata token, resolved to a method of this
    /// module, and that method's entry point is returned. A token that does not name a method in
    /// this module makes ResolveMethodHandle throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        System.ModuleHandle module = GetThisModuleHandle();
        System.RuntimeMethodHandle method = module.ResolveMethodHandle((int)(void*)methodToken);
        System.IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }

    /// <summary>
    /// Placement form: no memory is allocated. The size is ignored and _Where is returned as the
    /// object's address.
    /// </summary>
    internal static unsafe void* PlacementNew(uint size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// The matching placement delete, which frees nothing.
    /// </summary>
    internal static unsafe void delete(void* s, void* t) { }

    /// <summary>
    /// Zeroes the first int, the owner slot that the iterators here keep at offset 0.
    /// </summary>
    internal static unsafe NativeTypes._Iterator_base* IteratorBaseReset(NativeTypes._Iterator_base* s)
    {
        *(int*)s = 0;
        return s;
    }

    /// <summary>
    /// A logic_error keeps its message value at offset 12. The returned char pointer belongs to
    /// that value and lives only as long as it does.
    /// </summary>
    internal static unsafe sbyte* LogicErrorWhat(NativeTypes.logic_error* s)
    {
        return StdValueCString((NativeTypes.NativeValue*)((nint)s + 12));
    }

    /// <summary>
    /// The same layout as logic_error: the message value sits at offset 12.
    /// </summary>
    internal static unsafe sbyte* RuntimeErrorWhat(NativeTypes.runtime_error* s)
    {
        return StdValueCString((NativeTypes.NativeValue*)((nint)s + 12));
    }

    /// <summary>
    /// Delegates to ClearLineVector, which destroys each element's value before freeing.
    /// </summary>
    internal static unsafe void ReleaseLineVector(NativeTypes.StdLineVector* s)
    {
        ClearLineVector(s);
    }

    /// <summary>
    /// Node records hold only doubles and ints, so the block is freed without per-element
    /// destruction. Zeroing first, last and end-of-storage makes every size, capacity and empty
    /// check read the vector as empty.
    /// </summary>
    internal static unsafe void ReleaseNodeVector(NativeTypes.StdNodeVector* s)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        *(int*)((nint)s + 12) = 0;
    }

    /// <summary>
    /// Zeroes both the owner at 0 and the node at 4.
    /// </summary>
    internal static unsafe NativeTypes.StdTree.iterator* ResetTreeIterator(NativeTypes.StdTree.iterator* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        return s;
    }

    /// <summary>
    /// Destroys the value at offset 12 of each 48-byte record from first up to last, then frees the
    /// block and zeroes the three pointers. Slots between last and end-of-storage hold no
    /// constructed values, so the loop stops at last.
    /// </summary>
    internal static unsafe void ClearLineVector(NativeTypes.StdLineVector* s)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        if (first != 0u)
        {
            Line* last = (Line*)(*(int*)((nint)s + 8));
            Line* current = (Line*)first;
            if ((nint)current != (nint)last)
            {
                do
                {
                    StdValueDestroy((NativeTypes.NativeValue*)((nint)current + 12));
                    current = (Line*)((nint)current + 48);
                } while ((nint)current != (nint)last);
            }
            // Re-reads first from the vector rather than the local. The value is the same because
            // nothing in the loop writes the vector header.
            delete((void*)(*(int*)((nint)s + 4)));
        }
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        *(int*)((nint)s + 12) = 0;
    }

    /// <summary>
    /// The same steps as ReleaseNodeVector: free the block without per-element work, then zero the
    /// header.
    /// </summary>
    internal static unsafe void ClearNodeVector(NativeTypes.StdNodeVector* s)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        if (first != 0u)
        {
            delete((void*)first);
        }
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        *(int*)((nint)s + 12) = 0;
    }

    /// <summary>
    /// The byte at offset 41 marks the head node. InitTree sets it to 1, and every tree walk here
    /// stops when it reaches a node with this byte nonzero.
    /// </summary>
    internal static unsafe sbyte* TreeNodeIsHead(NativeTypes.StdTreeBase._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 41);
    }

    /// <summary>
    /// A tree node's value sits at offset 12, between the three links and the colour byte.
    /// </summary>
    internal static unsafe NativeTypes.NativeValue* TreeNodeValue(NativeTypes.StdTreeBase._Node* _Pnode)
    {
        return (NativeTypes.NativeValue*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// The left link is the first four bytes of a tree node.
    /// </summary>
    internal static unsafe NativeTypes.StdTreeBase._Node** TreeNodeLeft(NativeTypes.StdTreeBase._Node* _Pnode)
    {
        return (NativeTypes.StdTreeBase._Node**)_Pnode;
    }

    /// <summary>
    /// The right link sits at offset 8, after the parent link at 4.
    /// </summary>
    internal static unsafe NativeTypes.StdTreeBase._Node** TreeNodeRight(NativeTypes.StdTreeBase._Node* _Pnode)
    {
        return (NativeTypes.StdTreeBase._Node**)((nint)_Pnode + 8);
    }

    /// <summary>
    /// Stores a new head at s+4, marks it as head and points its left, parent and right links at
    /// itself, with the count at s+8 set to zero. In the empty tree the first node (the head's
    /// left) is the head, so a walk from it ends at once. _Parg and _Al are not read.
    /// </summary>
    internal static unsafe NativeTypes.StdTree* InitTree(NativeTypes.StdTree* s, NativeTypes.StdAllocatorArgument* _Parg, NativeTypes.NativeToken* _Al)
    {
        NativeTypes.StdTreeBase._Node* head = AllocateTreeHead(s);
        *(int*)((nint)s + 4) = (int)head;
        *(sbyte*)((nint)head + 41) = 1;
        *(int*)((nint)head + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(int*)((nint)s + 8) = 0;
        return s;
    }

    /// <summary>
    /// An end iterator owned by s whose node is the head. FindTreeNode and TreeFindIterator return
    /// the head when nothing matches, so their result compares equal to this.
    /// </summary>
    internal static unsafe NativeTypes.StdTree.iterator* TreeEndIterator(NativeTypes.StdTree* s, NativeTypes.StdTree.iterator* t)
    {
        *(int*)((nint)t + 4) = *(int*)((nint)s + 4);
        *(int*)t = (int)s;
        return t;
    }

    /// <summary>
    /// Runs the search before any owner check. A not-found key yields an iterator on the head,
    /// equal to TreeEndIterator's. A null tree goes to the invalid-parameter handler, but the
    /// search has already read through it.
    /// </summary>
    internal static unsafe NativeTypes.StdTree.iterator* TreeFindIterator(NativeTypes.StdTree* s, NativeTypes.StdTree.iterator* t, NativeTypes.NativeValue* _Keyval)
    {
        NativeTypes.StdTreeBase._Node* node = FindTreeNode(s, _Keyval);
        *(int*)t = 0;
        *(int*)((nint)t + 4) = (int)node;
        if (s == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)t = (int)s;
        return t;
    }

    /// <summary>
    /// Frees a subtree: each right subtree by recursion, the left spine by the loop. The head
    /// stands in for null children, so a child with the head flag ends both. Example: root R with
    /// children A (left) and B (right) first frees B by recursion, moves to A, frees R, then frees
    /// A. The head itself is never freed here.
    /// </summary>
    internal static unsafe void ClearTreeNodes(NativeTypes.StdTree* s, NativeTypes.StdTreeBase._Node* _Rootnode)
    {
        NativeTypes.StdTreeBase._Node* current = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + 41) == 0)
        {
            do
            {
                ClearTreeNodes(s, (NativeTypes.StdTreeBase._Node*)(*(int*)((nint)current + 8)));
                current = (NativeTypes.StdTreeBase._Node*)(*(int*)current);
                StdValueDestroy((NativeTypes.NativeValue*)((nint)_Rootnode + 12));
                delete(_Rootnode);
                _Rootnode = current;
            } while (*(sbyte*)((nint)current + 41) == 0);
        }
    }

    /// <summary>
    /// The head's left link holds the first node in order; FindTreeNode starts its walk there.
    /// </summary>
    internal static unsafe NativeTypes.StdTreeBase._Node** TreeHeadLeft(NativeTypes.StdTree* s)
    {
        return (NativeTypes.StdTreeBase._Node**)(*(int*)((nint)s + 4));
    }

    /// <summary>
    /// The head's right link holds the last node in order; MoveToPreviousTreeNode steps back from
    /// the end to it.
    /// </summary>
    internal static unsafe NativeTypes.StdTreeBase._Node** TreeHeadRight(NativeTypes.StdTree* s)
    {
        return (NativeTypes.StdTreeBase._Node**)(*(int*)((nint)s + 4) + 8);
    }

    /// <summary>
    /// A pointer to the head's parent link at offset 4.
    /// </summary>
    internal static unsafe NativeTypes.StdTreeBase._Node** TreeHeadParent(NativeTypes.StdTree* s)
    {
        return (NativeTypes.StdTreeBase._Node**)(*(int*)((nint)s + 4) + 4);
    }

    internal static unsafe NativeTypes.NativeValue* StdValueIdentity(NativeTypes.NativeValue* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeTypes.NativeToken* CreateNativeToken(NativeTypes.NativeToken* s)
    {
        return s;
    }

    /// <summary>
    /// The allocator argument is ignored; equality is decided by the native StdValueEquals alone.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StdNodeEquals(NativeTypes.StdAllocatorArgument* s, NativeTypes.NativeValue* _Left, NativeTypes.NativeValue* _Right)
    {
        return StdValueEquals(_Left, _Right);
    }

    /// <summary>
    /// The owner is zeroed first and written last, after the null check. A null owner reaches the
    /// invalid-parameter handler and is then stored as 0.
    /// </summary>
    internal static unsafe NativeTypes.StdTree.iterator* CreateTreeIterator(NativeTypes.StdTree.iterator* s, NativeTypes.StdTreeBase._Node* _Pnode, NativeTypes.StdTree* _Plist)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)s = (int)_Plist;
        return s;
    }

    /// <summary>
    /// Shares MoveToNextTreeNode through a cast. iterator and const_iterator have the same layout,
    /// with the owner at 0 and the node at 4.
    /// </summary>
    internal static unsafe NativeTypes.StdTree.iterator* AdvanceTreeIterator(NativeTypes.StdTree.iterator* s)
    {
        MoveToNextTreeNode((NativeTypes.StdTree.const_iterator*)s);
        return s;
    }

    internal static unsafe NativeTypes.StdTree.const_iterator* ResetTreeConstIterator(NativeTypes.StdTree.const_iterator* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        return s;
    }

    /// <summary>
    /// Both iterators must have the same nonzero owner, or the invalid-parameter handler is called.
    /// The result then depends only on the node pointers.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TreeConstIteratorEquals(NativeTypes.StdTree.const_iterator* s, NativeTypes.StdTree.const_iterator* _Right)
    {
        uint owner = (uint)(*(int*)s);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)s + 4) == *(int*)((nint)_Right + 4);
    }

    /// <summary>
    /// Reads the node pointer from offset 4 of the iterator.
    /// </summary>
    internal static unsafe NativeTypes.StdTreeBase._Node* TreeConstIteratorNode(NativeTypes.StdTree.const_iterator* s)
    {
        return (NativeTypes.StdTreeBase._Node*)(*(int*)((nint)s + 4));
    }

    internal static unsafe NativeTypes.StdCellHolder* ResetCellHolder(NativeTypes.StdCellHolder* s)
    {
        *(int*)s = 0;
        return s;
    }

    /// <summary>
    /// Destroys the values only and frees nothing. An empty range, with _First equal to _Last, does
    /// nothing.
    /// </summary>
    internal static unsafe void DestroyLineRange(NativeTypes.StdLineVector* s, Line* _First, Line* _Last)
    {
        Line* current = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                StdValueDestroy((NativeTypes.NativeValue*)((nint)current + 12));
                current = (Line*)((nint)current + 48);
            } while ((nint)current != (nint)_Last);
        }
    }

    /// <summary>
    /// The count is ignored; the whole block is released by delete.
    /// </summary>
    internal static unsafe void FreeLineAllocation(NativeTypes.NativePair* s, Line* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Empty, because Node records hold nothing that needs destroying.
    /// </summary>
    internal static unsafe void DestroyNodeRange(NativeTypes.StdNodeVector* s, Node* _First, Node* _Last) { }

    internal static unsafe void FreeNodeAllocation(NativeTypes.NativeRange* s, Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The colour byte sits at offset 40. AllocateTreeHead sets the head's colour to 1.
    /// </summary>
    internal static unsafe sbyte* TreeNodeColorPointer(NativeTypes.StdTreeBase._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 40);
    }

    internal static unsafe NativeTypes.StdTreeBase._Node** TreeNodeParentPointer(NativeTypes.StdTreeBase._Node* _Pnode)
    {
        return (NativeTypes.StdTreeBase._Node**)((nint)_Pnode + 4);
    }

    internal static unsafe NativeTypes.NativeValue* TreeNodeValuePointer(NativeTypes.StdTreeBase._Node* _Pnode)
    {
        return (NativeTypes.NativeValue*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// Returns a fixed limit that does not depend on s; AllocatorMaxSize returns the same number.
    /// </summary>
    internal static unsafe uint TreeMaxSize(NativeTypes.StdTree* s)
    {
        return 153391689u;
    }

    internal static unsafe NativeTypes.StdTreeAllocatorTag* CreateTreeAllocator(NativeTypes.StdTreeAllocatorTag* s, NativeTypes.StdAllocatorArgument* _Parg, NativeTypes.NativeToken* _Al)
    {
        return s;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeTypes.NativeToken* CreateNativeToken(NativeTypes.NativeToken* s, NativeTypes.NativeToken* t)
    {
        return s;
    }

    /// <summary>
    /// Frees the node's memory only. Its value must already have been destroyed, for example with
    /// DestroyTreeNodeValue.
    /// </summary>
    internal static unsafe void FreeTreeNodeAllocation(NativeTypes.StdTreeNodeAllocator* s, NativeTypes.StdTreeBase._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Destroys the value and leaves the node's memory allocated.
    /// </summary>
    internal static unsafe void DestroyTreeNodeValue(NativeTypes.StdTreeNodeAllocator* s, NativeTypes.StdTreeBase._Node* _Ptr)
    {
        StdValueDestroy((NativeTypes.NativeValue*)((nint)_Ptr + 12));
    }

    internal static unsafe void DestroyTreeNodePointer(NativeTypes.StdTreeNodeAllocatorRebind* s, NativeTypes.StdTreeBase._Node** _Ptr) { }

    /// <summary>
    /// The same owner check and ordering as CreateTreeIterator, for the const form.
    /// </summary>
    internal static unsafe NativeTypes.StdTree.const_iterator* CreateTreeConstIterator(NativeTypes.StdTree.const_iterator* s, NativeTypes.StdTreeBase._Node* _Pnode, NativeTypes.StdTree* _Plist)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)s = (int)_Plist;
        return s;
    }

    internal static unsafe NativeTypes.StdTree.const_iterator* AdvanceTreeConstIterator(NativeTypes.StdTree.const_iterator* s)
    {
        MoveToNextTreeNode(s);
        return s;
    }

    internal static unsafe NativeTypes.StdTreeAllocatorView* CreateTreeAllocatorView(NativeTypes.StdTreeAllocatorView* s, NativeTypes.StdAllocatorArgument* _Parg, NativeTypes.NativeToken* _Al)
    {
        return s;
    }

    internal static unsafe uint AllocatorMaxSize(NativeTypes.NativeToken* s)
    {
        return 153391689u;
    }

    /// <summary>
    /// The exact negation of TreeConstIteratorEquals, with the same owner check before the compare.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TreeConstIteratorNotEquals(NativeTypes.StdTree.const_iterator* s, NativeTypes.StdTree.const_iterator* _Right)
    {
        uint owner = (uint)(*(int*)s);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)s + 4) != *(int*)((nint)_Right + 4);
    }

    internal static unsafe NativeTypes.StdTreeBase* CreateTreeAllocatorBase(NativeTypes.StdTreeBase* s, NativeTypes.StdAllocatorArgument* _Parg, NativeTypes.NativeToken* _Al)
    {
        return s;
    }

    /// <summary>
    /// Copies the pointer stored at _Val into *_Ptr, and skips the write when _Ptr is null.
    /// </summary>
    internal static unsafe void AssignTreeNodePointer(NativeTypes.StdTreeNodeAllocatorRebind* s, NativeTypes.StdTreeBase._Node** _Ptr, NativeTypes.StdTreeBase._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    /// <summary>
    /// Steps an iterator back through MoveToPreviousTreeNode, using the same layout cast as
    /// AdvanceTreeIterator.
    /// </summary>
    internal static unsafe NativeTypes.StdTree.iterator* AdvanceTreeIteratorBack(NativeTypes.StdTree.iterator* s)
    {
        MoveToPreviousTreeNode((NativeTypes.StdTree.const_iterator*)s);
        return s;
    }

    internal static unsafe NativeTypes.StdTreeAllocatorFacade* CreateAllocatorFacade(NativeTypes.StdTreeAllocatorFacade* s, NativeTypes.StdAllocatorArgument _Parg)
    {
        return s;
    }

    internal static unsafe NativeTypes.StdTree.const_iterator* AdvanceTreeConstIteratorBack(NativeTypes.StdTree.const_iterator* s)
    {
        MoveToPreviousTreeNode(s);
        return s;
    }

    /// <summary>
    /// The same destroy loop as DestroyLineRange. The allocator argument is not read.
    /// </summary>
    internal static unsafe void DestroyLinesWithAllocator(Line* _First, Line* _Last, NativeTypes.NativePair* _Al)
    {
        Line* current = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                StdValueDestroy((NativeTypes.NativeValue*)((nint)current + 12));
                current = (Line*)((nint)current + 48);
            } while ((nint)current != (nint)_Last);
        }
    }

    internal static unsafe void DestroyNodesWithAllocator(Node* _First, Node* _Last, NativeTypes.NativeRange* _Al) { }

    internal static unsafe void DestroyTreeNode(NativeTypes.StdTreeBase._Node* _Ptr)
    {
        StdValueDestroy((NativeTypes.NativeValue*)((nint)_Ptr + 12));
    }

    internal static unsafe void DestroyTreeNodePointerOnly(NativeTypes.StdTreeBase._Node** _Ptr) { }

    /// <summary>
    /// Swaps two bytes through a temporary, which is correct even when both pointers are the same.
    /// </summary>
    internal static unsafe void SwapChars(sbyte* _Left, sbyte* _Right)
    {
        sbyte saved = *_Left;
        *_Left = *_Right;
        *_Right = saved;
    }

    internal static unsafe NativeTypes.StdTreeNodeAllocatorRebind* CreateTreeNodeAllocatorRebind(NativeTypes.StdTreeNodeAllocatorRebind* s, NativeTypes.NativeToken* t)
    {
        return s;
    }

    internal static unsafe NativeTypes.StdTreeNodeAllocator* CreateTreeNodeAllocator(NativeTypes.StdTreeNodeAllocator* s, NativeTypes.NativeToken* t)
    {
        return s;
    }

    internal static unsafe void AssignNodePointer(NativeTypes.StdTreeBase._Node** _Ptr, NativeTypes.StdTreeBase._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    /// <summary>
    /// Always destroys the value. Bit 0 of t decides whether the node's memory is freed as well.
    /// The returned address equals s, and when bit 0 was set it no longer points to live memory.
    /// </summary>
    internal static unsafe void* DestroyTreeNodeWithFlags(NativeTypes.StdTreeBase._Node* s, uint t)
    {
        StdValueDestroy((NativeTypes.NativeValue*)((nint)s + 12));
        if ((t & 1u) != 0u)
        {
            delete(s);
        }
        return s;
    }

    internal static unsafe void DestroyTreeNodeValueOnly(NativeTypes.StdTreeBase._Node* s)
    {
        StdValueDestroy((NativeTypes.NativeValue*)((nint)s + 12));
    }

    /// <summary>
    /// Returns a default tag value, used only to choose the overload of DestroyLinesWithAllocator
    /// that takes a tag.
    /// </summary>
    internal static unsafe NativeTypes._Nonscalar_ptr_iterator_tag NonscalarTagForLines(Line** s, Line** t)
    {
        return default;
    }

    /// <summary>
    /// The same destruction as the three-argument form, but it advances _First itself instead of a
    /// local copy.
    /// </summary>
    internal static unsafe void DestroyLinesWithAllocator(Line* _First, Line* _Last, NativeTypes.NativePair* _Al, NativeTypes._Nonscalar_ptr_iterator_tag tag)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                StdValueDestroy((NativeTypes.NativeValue*)((nint)_First + 12));
                _First = (Line*)((nint)_First + 48);
            } while ((nint)_First != (nint)_Last);
        }
    }

    internal static unsafe NativeTypes._Nonscalar_ptr_iterator_tag NonscalarTagForNodes(Node** s, Node** t)
    {
        return default;
    }

    internal static unsafe void DestroyNodesWithAllocator(Node* _First, Node* _Last, NativeTypes.NativeRange* _Al, NativeTypes._Nonscalar_ptr_iterator_tag tag) { }

    /// <summary>
    /// Destroys only the value of one record; the record's memory is not freed.
    /// </summary>
    internal static unsafe void DestroyLineAllocation(NativeTypes.NativePair* s, Line* _Ptr)
    {
        StdValueDestroy((NativeTypes.NativeValue*)((nint)_Ptr + 12));
    }

    internal static unsafe void DestroyNodeAllocation(NativeTypes.NativeRange* s, Node* _Ptr) { }

    internal static unsafe void DestroyLineValue(Line* _Ptr)
    {
        StdValueDestroy((NativeTypes.NativeValue*)((nint)_Ptr + 12));
    }

    internal static unsafe void DestroyNodeValue(Node* _Ptr) { }

    /// <summary>
    /// The Line form of DestroyTreeNodeWithFlags: the value is always destroyed, and the record is
    /// freed only when bit 0 of t is set.
    /// </summary>
    internal static unsafe void* DestroyLineWithFlags(Line* s, uint t)
    {
        StdValueDestroy((NativeTypes.NativeValue*)((nint)s + 12));
        if ((t & 1u) != 0u)
        {
            delete(s);
        }
        return s;
    }

    internal static unsafe void DestroyLineRecordValue(Line* s)
    {
        StdValueDestroy((NativeTypes.NativeValue*)((nint)s + 12));
    }

    /// <summary>
    /// Line records are 48 bytes: ints at 0, 4 and 8, a native value from 12 to 39, and a double at
    /// 40. These accessors read and write those fields directly.
    /// </summary>
    internal static unsafe int LineLeftValue(Line* s)
    {
        return *(int*)s;
    }

    internal static unsafe int LineRightValue(Line* s)
    {
        return *(int*)((nint)s + 4);
    }

    internal static unsafe int LineParentValue(Line* s)
    {
        return *(int*)((nint)s + 8);
    }

    /// <summary>
    /// Reads the double stored at offset 40 of the record.
    /// </summary>
    internal static unsafe double LineLength(Line* s)
    {
        return *(double*)((nint)s + 40);
    }

    internal static unsafe void SetLineLeft(Line* s, int n1)
    {
        *(int*)s = n1;
    }

    internal static unsafe void SetLineRight(Line* s, int n2)
    {
        *(int*)((nint)s + 4) = n2;
    }

    internal static unsafe void SetLineLength(Line* s, double lenght)
    {
        *(double*)((nint)s + 40) = lenght;
    }

    internal static unsafe void SetLineParent(Line* s, int sX)
    {
        *(int*)((nint)s + 8) = sX;
    }

    /// <summary>
    /// Passes two fixed values to StdIosSetstate and returns the same stream pointer, so calls can
    /// be chained.
    /// </summary>
    internal static unsafe NativeTypes.ios_base* ResetIosBaseFlags(NativeTypes.ios_base* _Iosbase)
    {
        StdIosSetstate(_Iosbase, 64, 448);
        return _Iosbase;
    }

    /// <summary>
    /// Returns the 1-based position of a stored node matching temp_n, or appends temp_n and returns
    /// its new position. Example: with 3 nodes, tolerance 0.01 and temp_n at (1.005, 2, 3), node 3
    /// is checked first and fails, node 2 at (1, 2, 3) matches, and 2 is returned.
    /// </summary>
    internal static unsafe int InsertNodeUnique(NativeAgent* s, Node* temp_n)
    {
        NativeTypes.StdNodeVector* nodes = (NativeTypes.StdNodeVector*)((nint)s + 20);
        int count = (int)NodeVectorSize(nodes);
        // The tolerance is the double at s+168. Zero selects exact comparison; any other value
        // selects the per-axis check, which is a box around the point rather than a distance.
        double tolerance = *(double*)((nint)s + 168);
        // The scan runs from the last node back to the first. When several nodes match, the
        // highest position wins.
        for (int index = count; index > 0; index--)
        {
            Node* existing = NodeVectorAt(nodes, (uint)(index - 1));
            bool same = tolerance == 0d
                ? NodesEqual(temp_n, existing)
                : NodesEqual(temp_n, existing, tolerance);
            if (same)
                return index;
        }
        // With no match the id is count + 1. It is written into temp_n's int at offset 24 before
        // the copy, so the stored node carries its own position. Example: 3 stored nodes give id
        // 4.
        int id = count + 1;
        SetNodeSmallX(temp_n, id);
        AppendToNodeVector(nodes, temp_n);
        return id;
    }

    /// <summary>
    /// The agent pointer is not read. Example: (0, 0, 0) and (3, 4, 12) give sqrt(9 + 16 + 144) =
    /// 13.
    /// </summary>
    internal static unsafe double NodeDistance3D(NativeAgent* s, Node* node1, Node* node2)
    {
        double dx = *(double*)node1 - *(double*)node2;
        double dy = *(double*)((nint)node1 + 8) - *(double*)((nint)node2 + 8);
        double dz = *(double*)((nint)node1 + 16) - *(double*)((nint)node2 + 16);
        return System.Math.Sqrt(dx * dx + dy * dy + dz * dz);
    }

    /// <summary>
    /// Ignores z. Example: (0, 0) and (3, 4) give 5 whatever their z values are.
    /// </summary>
    internal static unsafe double NodeDistance2D(NativeAgent* s, Node* node1, Node* node2)
    {
        double dx = *(double*)node1 - *(double*)node2;
        double dy = *(double*)((nint)node1 + 8) - *(double*)((nint)node2 + 8);
        return System.Math.Sqrt(dx * dx + dy * dy);
    }

    /// <summary>
    /// Zeroes first, last and end-of-storage without freeing anything, which leaves an empty
    /// vector.
    /// </summary>
    internal static unsafe NativeTypes.StdLineVector* ResetLineVector(NativeTypes.StdLineVector* s)
    {
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        *(int*)((nint)s + 12) = 0;
        return s;
    }

    /// <summary>
    /// Each Line is 48 bytes. Example: first at 1000 and last at 1144 give (1144 - 1000) / 48 = 3.
    /// A null first means never allocated, which gives 0.
    /// </summary>
    internal static unsafe uint LineVectorSize(NativeTypes.StdLineVector* s)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        if (first == 0u)
        {
            return 0u;
        }
        return (uint)((*(int*)((nint)s + 8) - (int)first) / 48);
    }

    /// <summary>
    /// An out-of-range position or a null block goes to the invalid-parameter handler. The address
    /// first + pos * 48 is then computed all the same; position 2 of a block at 1000 gives 1096.
    /// </summary>
    internal static unsafe Line* LineVectorAt(NativeTypes.StdLineVector* s, uint _Pos)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        if (first == 0u || _Pos >= (uint)((*(int*)((nint)s + 8) - (int)first) / 48))
        {
            _invalid_parameter_noinfo();
        }
        return (Line*)((int)(_Pos * 48u) + *(int*)((nint)s + 4));
    }

    internal static unsafe NativeTypes.StdNodeVector* ResetNodeVector(NativeTypes.StdNodeVector* s)
    {
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        *(int*)((nint)s + 12) = 0;
        return s;
    }

    /// <summary>
    /// Shifting right by 5 divides by 32, the Node size. Example: first at 2000 and last at 2096
    /// give 3.
    /// </summary>
    internal static unsafe uint NodeVectorSize(NativeTypes.StdNodeVector* s)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        if (first == 0u)
        {
            return 0u;
        }
        return (uint)((*(int*)((nint)s + 8) - (int)first) >> 5);
    }

    /// <summary>
    /// The Node form of LineVectorAt: the same bounds test, with 32-byte steps. Position 2 of a
    /// block at 2000 gives 2064.
    /// </summary>
    internal static unsafe Node* NodeVectorAt(NativeTypes.StdNodeVector* s, uint _Pos)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        if (first == 0u || _Pos >= (uint)((*(int*)((nint)s + 8) - (int)first) >> 5))
        {
            _invalid_parameter_noinfo();
        }
        return (Node*)((int)(_Pos * 32u) + *(int*)((nint)s + 4));
    }

    /// <summary>
    /// pop_back: moves last back by one 32-byte record when the vector is not empty. Nodes hold
    /// only numbers, so nothing is destroyed. On an empty vector it does nothing.
    /// </summary>
    internal static unsafe void TrimNodeVector(NativeTypes.StdNodeVector* s)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        bool empty = first == 0u || ((*(int*)((nint)s + 8) - (int)first) >> 5) == 0;
        if (!empty)
        {
            *(int*)((nint)s + 8) = *(int*)((nint)s + 8) - 32;
        }
    }

    /// <summary>
    /// Zeroes both ints of the char array header.
    /// </summary>
    internal static unsafe NativeTypes.StdCharArray* ResetStdCharArray(NativeTypes.StdCharArray* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        return s;
    }

    /// <summary>
    /// Measures room up to end-of-storage at s+12, not up to last. Example: a block at 1000 with
    /// end at 1480 gives 10.
    /// </summary>
    internal static unsafe uint LineVectorCapacity(NativeTypes.StdLineVector* s)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        if (first == 0u)
        {
            return 0u;
        }
        return (uint)((*(int*)((nint)s + 12) - (int)first) / 48);
    }

    /// <summary>
    /// The owner is written only after the check that first is not past last. The iterator's node
    /// is first.
    /// </summary>
    internal static unsafe NativeTypes.StdLineIterator* LineVectorBeginIterator(NativeTypes.StdLineVector* s, NativeTypes.StdLineIterator* t)
    {
        Line* first = (Line*)(*(int*)((nint)s + 4));
        *(int*)t = 0;
        if (!((uint)first <= (uint)(*(int*)((nint)s + 8))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)t = (int)s;
        *(int*)((nint)t + 4) = (int)first;
        return t;
    }

    /// <summary>
    /// The same check as the begin iterator; the node is last, one past the final element.
    /// </summary>
    internal static unsafe NativeTypes.StdLineIterator* LineVectorEndIterator(NativeTypes.StdLineVector* s, NativeTypes.StdLineIterator* t)
    {
        Line* last = (Line*)(*(int*)((nint)s + 8));
        *(int*)t = 0;
        if (!((uint)(*(int*)((nint)s + 4)) <= (uint)last))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)t = (int)s;
        *(int*)((nint)t + 4) = (int)last;
        return t;
    }

    /// <summary>
    /// Empties the header first, so a zero request returns false with no block and every later read
    /// sees an empty vector.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReserveLineVector(NativeTypes.StdLineVector* s, uint _Capacity)
    {
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        *(int*)((nint)s + 12) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        // 89478485 is the largest count whose byte size fits in 32 bits: 89478485 * 48 =
        // 4294967280. A larger request calls ThrowLineVectorTooLong before any allocation.
        if (89478485u < _Capacity)
        {
            ThrowLineVectorTooLong();
        }
        // AllocateLines throws OutOfMemoryException instead of returning null. After it, last
        // equals first (size 0), and end-of-storage is block + capacity * 48, so 4 lines at 1000
        // give an end of 1192.
        Line* block = AllocateLines((NativeTypes.NativePair*)s, _Capacity);
        *(int*)((nint)s + 4) = (int)block;
        *(int*)((nint)s + 8) = (int)block;
        *(int*)((nint)s + 12) = (int)((int)_Capacity * 48 + (nint)block);
        return true;
    }

    internal static unsafe NativeTypes.StdAllocatorWrapper* CreateLineAllocatorView(NativeTypes.StdAllocatorWrapper* s, NativeTypes.NativePair* _Al)
    {
        return s;
    }

    internal static unsafe NativeTypes.NativePair* CreateLineAllocator(NativeTypes.NativePair* s)
    {
        return s;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeTypes.NativePair* CreateLineAllocator(NativeTypes.NativePair* s, NativeTypes.NativePair* t)
    {
        return s;
    }

    /// <summary>
    /// Room up to end-of-storage in 32-byte records. A null first gives 0, so a new vector reports
    /// full and AppendToNodeVector grows it.
    /// </summary>
    internal static unsafe uint NodeVectorCapacity(NativeTypes.StdNodeVector* s)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        if (first == 0u)
        {
            return 0u;
        }
        return (uint)((*(int*)((nint)s + 12) - (int)first) >> 5);
    }

    /// <summary>
    /// The Node form of LineVectorBeginIterator: the same check, with the node set to first.
    /// </summary>
    internal static unsafe NativeTypes.StdNodeIterator* NodeVectorBeginIterator(NativeTypes.StdNodeVector* s, NativeTypes.StdNodeIterator* t)
    {
        Node* first = (Node*)(*(int*)((nint)s + 4));
        *(int*)t = 0;
        if (!((uint)first <= (uint)(*(int*)((nint)s + 8))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)t = (int)s;
        *(int*)((nint)t + 4) = (int)first;
        return t;
    }

    internal static unsafe NativeTypes.StdNodeIterator* NodeVectorEndIterator(NativeTypes.StdNodeVector* s, NativeTypes.StdNodeIterator* t)
    {
        Node* last = (Node*)(*(int*)((nint)s + 8));
        *(int*)t = 0;
        if (!((uint)(*(int*)((nint)s + 4)) <= (uint)last))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)t = (int)s;
        *(int*)((nint)t + 4) = (int)last;
        return t;
    }

    /// <summary>
    /// True for a vector that was never allocated and for one whose first equals last.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NodeVectorEmpty(NativeTypes.StdNodeVector* s)
    {
        uint first = (uint)(*(int*)((nint)s + 4));
        return first == 0u || ((*(int*)((nint)s + 8) - (int)first) >> 5) == 0;
    }

    /// <summary>
    /// The Node form of ReserveNodeVector's partner ReserveLineVector: a zero request returns false
    /// and leaves the vector empty.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReserveNodeVector(NativeTypes.StdNodeVector* s, uint _Capacity)
    {
        *(int*)((nint)s + 4) = 0;
        *(int*)((nint)s + 8) = 0;
        *(int*)((nint)s + 12) = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        // 134217727 * 32 = 4294967264, the largest 32-byte count that fits in 32 bits. A larger
        // request calls ThrowNodeVectorTooLong before allocating.
        if (134217727u < _Capacity)
        {
            ThrowNodeVectorTooLong();
        }
        // After allocation last equals first, so the size is 0. End-of-storage is block + capacity
        // * 32, so 10 nodes at 2000 give an end of 2320.
        Node* block = AllocateNodes((NativeTypes.NativeRange*)s, _Capacity);
        *(int*)((nint)s + 4) = (int)block;
        *(int*)((nint)s + 8) = (int)block;
        *(int*)((nint)s + 12) = (int)((int)_Capacity * 32 + (nint)block);
        return true;
    }

    internal static unsafe NativeTypes.StdNodeAllocatorWrapper* CreateNodeAllocatorView(NativeTypes.StdNodeAllocatorWrapper* s, NativeTypes.NativeRange* _Al)
    {
        return s;
    }

    internal static unsafe NativeTypes.NativeRange* CreateNodeAllocator(NativeTypes.NativeRange* s)
    {
        return s;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeTypes.NativeRange* CreateNodeAllocator(NativeTypes.NativeRange* s, NativeTypes.NativeRange* t)
    {
        return s;
    }

    internal static unsafe NativeTypes.StdTreeHeadHolder* ResetTreeHeadHolder(NativeTypes.StdTreeHeadHolder* s)
    {
        *(int*)s = 0;
        *(int*)((nint)s + 4) = 0;
        return s;
    }

    /// <summary>
    /// The sentry's ok flag is the byte at offset 4; any nonzero value counts as true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SentryIsOk(NativeTypes.StdStringBuffer.sentry* s)
    {
        return *(byte*)((nint)s + 4) != 0;
    }

    internal static unsafe NativeTypes.StdSentryBase* ResetSentry(NativeTypes.StdSentryBase* s)
    {
        *(int*)s = 0;
        return s;
    }

    /// <summary>
    /// The same limit that ReserveLineVector checks before allocating.
    /// </summary>
    internal static unsafe uint LineVectorMaxSize(NativeTypes.StdLineVector* s)
    {
        return 89478485u;
    }

    /// <summary>
    /// The same limit that ReserveNodeVector checks and that AppendToNodeVector compares the size
    /// with.
    /// </summary>
    internal static unsafe uint NodeVectorMaxSize(NativeTypes.StdNodeVector* s)
    {
        return 134217727u;
    }

    /// <summary>
    /// _Ptr must lie from the container's first (at +4) to its last (at +8) inclusive, so an end
    /// iterator is accepted. A null container or a pointer outside that range goes to the
    /// invalid-parameter handler.
    /// </summary>
    internal static unsafe NativeTypes.StdLineIterator* CreateLineIterator(NativeTypes.StdLineIterator* s, Line* _Ptr, NativeTypes._Container_base* _Pvector)
    {
        *(int*)s = 0;
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 8))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)s = (int)_Pvector;
        *(int*)((nint)s + 4) = (int)_Ptr;
        return s;
    }

    /// <summary>
    /// Byte difference divided by 48. Example: nodes at 1144 and 1000 give 3, and the reverse order
    /// gives -3. Both iterators must share a nonzero owner.
    /// </summary>
    internal static unsafe int LineIteratorDistance(NativeTypes.StdLineIterator* s, NativeTypes.StdLineConstIterator* _Right)
    {
        uint owner = (uint)(*(int*)s);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (*(int*)((nint)s + 4) - *(int*)((nint)_Right + 4)) / 48;
    }

    /// <summary>
    /// The same owner check as the tree forms, then a compare of the element pointers.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LineIteratorEquals(NativeTypes.StdLineConstIterator* s, NativeTypes.StdLineConstIterator* _Right)
    {
        uint owner = (uint)(*(int*)s);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)s + 4) == *(int*)((nint)_Right + 4);
    }

    /// <summary>
    /// The Node form of CreateLineIterator: the same inclusive range check against first and last.
    /// </summary>
    internal static unsafe NativeTypes.StdNodeIterator* CreateNodeIterator(NativeTypes.StdNodeIterator* s, Node* _Ptr, NativeTypes._Container_base* _Pvector)
    {
        *(int*)s = 0;
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 8))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)s = (int)_Pvector;
        *(int*)((nint)s + 4) = (int)_Ptr;
        return s;
    }

    /// <summary>
    /// Dividing the byte difference by 32 through a right shift: 2096 and 2000 give 3.
    /// </summary>
    internal static unsafe int NodeIteratorDistance(NativeTypes.StdNodeIterator* s, NativeTypes.StdNodeConstIterator* _Right)
    {
        uint owner = (uint)(*(int*)s);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (*(int*)((nint)s + 4) - *(int*)((nint)_Right + 4)) >> 5;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NodeIteratorEquals(NativeTypes.StdNodeConstIterator* s, NativeTypes.StdNodeConstIterator* _Right)
    {
        uint owner = (uint)(*(int*)s);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)s + 4) == *(int*)((nint)_Right + 4);
    }

    /// <summary>
    /// The same count as LineVectorMaxSize.
    /// </summary>
    internal static unsafe uint LineAllocatorMaxSize(NativeTypes.NativePair* s)
    {
        return 89478485u;
    }

    internal static unsafe uint NodeAllocatorMaxSize(NativeTypes.NativeRange* s)
    {
        return 134217727u;
    }

    /// <summary>
    /// The const form of CreateLineIterator, with an identical range check.
    /// </summary>
    internal static unsafe NativeTypes.StdLineConstIterator* CreateLineConstIterator(NativeTypes.StdLineConstIterator* s, Line* _Ptr, NativeTypes._Container_base* _Pvector)
    {
        *(int*)s = 0;
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 8))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)s = (int)_Pvector;
        *(int*)((nint)s + 4) = (int)_Ptr;
        return s;
    }

    /// <summary>
    /// The same computation as LineIteratorDistance, for two const iterators.
    /// </summary>
    internal static unsafe int LineConstIteratorDistance(NativeTypes.StdLineConstIterator* s, NativeTypes.StdLineConstIterator* _Right)
    {
        uint owner = (uint)(*(int*)s);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (*(int*)((nint)s + 4) - *(int*)((nint)_Right + 4)) / 48;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LineConstIteratorEquals(NativeTypes.StdLineConstIterator* s, NativeTypes.StdLineConstIterator* _Right)
    {
        uint owner = (uint)(*(int*)s);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)s + 4) == *(int*)((nint)_Right + 4);
    }

    /// <summary>
    /// The const form of CreateNodeIterator, with the same range check.
    /// </summary>
    internal static unsafe NativeTypes.StdNodeConstIterator* CreateNodeConstIterator(NativeTypes.StdNodeConstIterator* s, Node* _Ptr, NativeTypes._Container_base* _Pvector)
    {
        *(int*)s = 0;
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 8))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)s = (int)_Pvector;
        *(int*)((nint)s + 4) = (int)_Ptr;
        return s;
    }

    /// <summary>
    /// The same computation as NodeIteratorDistance, for two const iterators.
    /// </summary>
    internal static unsafe int NodeConstIteratorDistance(NativeTypes.StdNodeConstIterator* s, NativeTypes.StdNodeConstIterator* _Right)
    {
        uint owner = (uint)(*(int*)s);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (*(int*)((nint)s + 4) - *(int*)((nint)_Right + 4)) >> 5;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NodeConstIteratorEquals(NativeTypes.StdNodeConstIterator* s, NativeTypes.StdNodeConstIterator* _Right)
    {
        uint owner = (uint)(*(int*)s);
        if (owner == 0u || (int)owner != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)s + 4) == *(int*)((nint)_Right + 4);
    }

    /// <summary>
    /// Zeroes the first int of the holder and returns it.
    /// </summary>
    internal static unsafe NativeTypes.StdEmptyHolderA* ResetEmptyHolderA(NativeTypes.StdEmptyHolderA* s)
    {
        *(int*)s = 0;
        return s;
    }

    internal static unsafe NativeTypes.StdEmptyHolderB* ResetEmptyHolderB(NativeTypes.StdEmptyHolderB* s)
    {
        *(int*)s = 0;
        return s;
    }

    /// <summary>
    /// Assigns *_Val to every record in [_First, _Last) through FillLineRange.
    /// </summary>
    internal static unsafe void FillLines(Line* _First, Line* _Last, Line* _Val)
    {
        FillLineRange(_First, _Last, _Val);
    }

    /// <summary>
    /// Reads the pointer stored at _It; no checking is done.
    /// </summary>
    internal static unsafe Line* UnwrapLineIterator(Line** _It)
    {
        return (Line*)(*(int*)_It);
    }

    /// <summary>
    /// Returns the tag pointer unchanged; the iterators are not read.
    /// </summary>
    internal static unsafe NativeTypes.random_access_iterator_tag* AdvanceRandomAccessLine(NativeTypes.random_access_iterator_tag* s, Line** t, Line** u)
    {
        return s;
    }

    internal static unsafe Node* UnwrapNodeIterator(Node** _It)
    {
        return (Node*)(*(int*)_It);
    }

    internal static unsafe NativeTypes.random_access_iterator_tag* AdvanceRandomAccessNode(NativeTypes.random_access_iterator_tag* s, Node** t, Node** u)
    {
        return s;
    }

    /// <summary>
    /// Copy-assigns each field of *_Val into each record. The value goes through StdValueAssign, so
    /// the destination records must already be constructed. An empty range writes nothing.
    /// </summary>
    internal static unsafe void FillLineRange(Line* _First, Line* _Last, Line* _Val)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                *(int*)_First = *(int*)_Val;
                *(int*)((nint)_First + 4) = *(int*)((nint)_Val + 4);
                *(int*)((nint)_First + 8) = *(int*)((nint)_Val + 8);
                StdValueAssign((NativeTypes.NativeValue*)((nint)_First + 12), (NativeTypes.NativeValue*)((nint)_Val + 12));
                *(double*)((nint)_First + 40) = *(double*)((nint)_Val + 40);
                _First = (Line*)((nint)_First + 48);
            } while ((nint)_First != (nint)_Last);
        }
    }

    internal static unsafe NativeTypes._Undefined_move_tag UndefinedMoveTagLine(Line** s)
    {
        return default;
    }

    internal static unsafe NativeTypes._Undefined_move_tag UndefinedMoveTagNode(Node** s)
    {
        return default;
    }

    /// <summary>
    /// Assignment: the ints and the double are copied, and the value at 12 is assigned rather than
    /// constructed, so s must already hold a live value.
    /// </summary>
    internal static unsafe Line* CopyLineRecord(Line* s, Line* t)
    {
        *(int*)s = *(int*)t;
        *(int*)((nint)s + 4) = *(int*)((nint)t + 4);
        *(int*)((nint)s + 8) = *(int*)((nint)t + 8);
        StdValueAssign((NativeTypes.NativeValue*)((nint)s + 12), (NativeTypes.NativeValue*)((nint)t + 12));
        *(double*)((nint)s + 40) = *(double*)((nint)t + 40);
        return s;
    }

    /// <summary>
    /// Constructs a copy in raw storage through ConstructLineCopy; the allocator is not read.
    /// </summary>
    internal static unsafe void ConstructLineAt(NativeTypes.NativePair* s, Line* _Ptr, Line* _Val)
    {
        ConstructLineCopy(_Ptr, _Val);
    }

    internal static unsafe Line* UnwrapLineIterator(Line** _It, NativeTypes._Unchanged_checked_iterator_base_type_tag tag)
    {
        return (Line*)(*(int*)_It);
    }

    /// <summary>
    /// Copies forward and returns the destination one past the last record written. Because it
    /// assigns, the destination must be constructed. Example: two records copied to a block at 3000
    /// return 3096.
    /// </summary>
    internal static unsafe Line* CopyLinesForward(Line* _First, Line* _Last, Line* _Dest, NativeTypes.forward_iterator_tag iteratorTag, NativeTypes._Nonscalar_ptr_iterator_tag pointerTag, NativeTypes._Range_checked_iterator_tag rangeTag)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                *(int*)_Dest = *(int*)_First;
                *(int*)((nint)_Dest + 4) = *(int*)((nint)_First + 4);
                *(int*)((nint)_Dest + 8) = *(int*)((nint)_First + 8);
                StdValueAssign((NativeTypes.NativeValue*)((nint)_Dest + 12), (NativeTypes.NativeValue*)((nint)_First + 12));
                *(double*)((nint)_Dest + 40) = *(double*)((nint)_First + 40);
                _Dest = (Line*)((nint)_Dest + 48);
                _First = (Line*)((nint)_First + 48);
            } while ((nint)_First != (nint)_Last);
        }
        return _Dest;
    }

    internal static unsafe Node* UnwrapNodeIterator(Node** _It, NativeTypes._Unchanged_checked_iterator_base_type_tag tag)
    {
        return (Node*)(*(int*)_It);
    }

    /// <summary>
    /// _Last and _Dest are one-past ends, and copying runs from the back. A destination that
    /// overlaps the source at a higher address is therefore read before it is overwritten. Returns
    /// the start of the written range: two records ending at 3096 return 3000.
    /// </summary>
    internal static unsafe Line* CopyLinesBackward(Line* _First, Line* _Last, Line* _Dest, NativeTypes.forward_iterator_tag iteratorTag, NativeTypes._Nonscalar_ptr_iterator_tag pointerTag, NativeTypes._Range_checked_iterator_tag rangeTag)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                _Last = (Line*)((nint)_Last - 48);
                _Dest = (Line*)((nint)_Dest - 48);
                *(int*)_Dest = *(int*)_Last;
                *(int*)((nint)_Dest + 4) = *(int*)((nint)_Last + 4);
                *(int*)((nint)_Dest + 8) = *(int*)((nint)_Last + 8);
                StdValueAssign((NativeTypes.NativeValue*)((nint)_Dest + 12), (NativeTypes.NativeValue*)((nint)_Last + 12));
                *(double*)((nint)_Dest + 40) = *(double*)((nint)_Last + 40);
            } while ((nint)_Last != (nint)_First);
        }
        return _Dest;
    }

    /// <summary>
    /// Node records are 32 bytes: doubles x, y and z at 0, 8 and 16, and ints at 24 and 28.
    /// </summary>
    internal static unsafe double NodeX(Node* s)
    {
        return *(double*)s;
    }

    internal static unsafe double NodeY(Node* s)
    {
        return *(double*)((nint)s + 8);
    }

    internal static unsafe double NodeZ(Node* s)
    {
        return *(double*)((nint)s + 16);
    }

    /// <summary>
    /// The int at 24 holds the 1-based position that InsertNodeUnique assigns.
    /// </summary>
    internal static unsafe int NodeSmallX(Node* s)
    {
        return *(int*)((nint)s + 24);
    }

    internal static unsafe int NodeSmallY(Node* s)
    {
        return *(int*)((nint)s + 28);
    }

    internal static unsafe void SetNodeX(Node* s, double cX)
    {
        *(double*)s = cX;
    }

    internal static unsafe void SetNodeY(Node* s, double cY)
    {
        *(double*)((nint)s + 8) = cY;
    }

    internal static unsafe void SetNodeZ(Node* s, double cZ)
    {
        *(double*)((nint)s + 16) = cZ;
    }

    internal static unsafe void SetNodeSmallX(Node* s, int sX)
    {
        *(int*)((nint)s + 24) = sX;
    }

    internal static unsafe void SetNodeSmallY(Node* s, int sX)
    {
        *(int*)((nint)s + 28) = sX;
    }

    /// <summary>
    /// Zeroes all five fields, giving the origin with both ints 0.
    /// </summary>
    internal static unsafe Node* ResetNode(Node* s)
    {
        *(double*)s = 0d;
        *(double*)((nint)s + 8) = 0d;
        *(double*)((nint)s + 16) = 0d;
        *(int*)((nint)s + 24) = 0;
        *(int*)((nint)s + 28) = 0;
        return s;
    }

    /// <summary>
    /// Each axis must differ by at most par, with z tested first. Example: par 0.1 accepts (1, 1,
    /// 1) against (1.05, 0.95, 1), and rejects (1, 1, 1.5) on z without looking at x or y.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NodesEqual(Node* s, Node* one, double par)
    {
        return System.Math.Abs(*(double*)((nint)one + 16) - *(double*)((nint)s + 16)) <= par
            && System.Math.Abs(*(double*)one - *(double*)s) <= par
            && System.Math.Abs(*(double*)((nint)one + 8) - *(double*)((nint)s + 8)) <= par;
    }

    /// <summary>
    /// Uses exact ==, so NaN never matches, even itself, while 0 and -0 match.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NodesEqual(Node* s, Node* one)
    {
        return *(double*)one == *(double*)s
            && *(double*)((nint)one + 8) == *(double*)((nint)s + 8)
            && *(double*)((nint)one + 16) == *(double*)((nint)s + 16);
    }

    /// <summary>
    /// uint.MaxValue marks "no reason recorded" for both reason fields; see IsDllMainReasonSet.
    /// </summary>
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state = __enative_startup_state.__uninitialized;
    /// <summary>
    /// Set by RunStartupSteps when native start-up runs, and cleared by NativeExitCallback after
    /// _cexit.
    /// </summary>
    internal static bool NativeStartupDone;
    internal static bool NativeStartupDoneByConstructor;
    /// <summary>
    /// Set after the process exit list is set up, and cleared by NativeExitCallback. While it is
    /// false, ShouldRunNativeExit returns true.
    /// </summary>
    internal static bool ProcessStartupDone;
    internal static bool DefaultDomainEntered;
    /// <summary>
    /// Raised once per successful pass through NativeStartupRun's increment. AppExitHandler or
    /// ExitCleanupOnFailure lowers it, and teardown runs for whichever lowers it to zero.
    /// </summary>
    internal static int ModuleInstanceCount;
    /// <summary>
    /// Encoded begin and end of the process-wide exit list, set up by _initatexit_m and run by
    /// _exit_callback.
    /// </summary>
    internal static unsafe void* __onexitbegin_m;
    internal static unsafe void* __onexitend_m;
    internal static uint __exit_list_size;

    /// <summary>
    /// The module constructor: loading the module runs its start-up once, with the message block
    /// held for the time of the run.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static unsafe void ModuleConstructor()
    {
        // Lives on the stack for this call only; the handle helpers use only its first int.
        CrtImplementationDetails.LanguageSupport languageSupport;
        AllocateNativeHandle(&languageSupport);
        try
        {
            NativeStartupRun(&languageSupport);
        }
        finally
        {
            // Runs even when NativeStartupRun throws, so the message handle is freed before the
            // TypeLoadException leaves.
            FreeNativeHandle(&languageSupport);
        }
    }

    /// <summary>
    /// The module keeps a process exit list, so it has per-process start-up work.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasPerProcessStartup()
    {
        return true;
    }

    /// <summary>
    /// The module's native code is the C runtime, so it has native start-up work.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNativeStartup()
    {
        return true;
    }

    /// <summary>
    /// The default-domain step: runs the keep-alive callback while start-up is still needed, then
    /// marks the default domain as entered.
    /// </summary>
    internal static unsafe void EnterDefaultDomain()
    {
        // True at this point during start-up, because ProcessStartupDone is still false, so
        // NativeKeepAlive runs.
        if (ShouldRunNativeExit())
        {
            NativeKeepAlive(null);
        }
        // Set last, so a throw from NativeKeepAlive leaves it false and TearDownModule would skip
        // NativeExitCallback.
        DefaultDomainEntered = true;
    }

    /// <summary>
    /// The start-up steps in order. Each state is Started while its step runs and Completed after
    /// it, so a step that throws leaves its state Started.
    /// </summary>
    internal static unsafe void RunStartupSteps(CrtImplementationDetails.LanguageSupport* s)
    {
        StartupState = CrtImplementationDetails.Progress.State.Started;
        // Stores the default-domain message and enters the default domain.
        ReportAppDomainInitFailure(s);
        StartupState = CrtImplementationDetails.Progress.State.Completed;
        InitState = CrtImplementationDetails.Progress.State.Started;
        if (HasNativeStartup())
        {
            // The constructor flag records that this pass, and not some other path, did native
            // start-up.
            __native_startup_state = __enative_startup_state.__initialized;
            NativeStartupDone = true;
            NativeStartupDoneByConstructor = true;
        }
        InitState = CrtImplementationDetails.Progress.State.Completed;
        ExitState = CrtImplementationDetails.Progress.State.Started;
        if (HasPerProcessStartup())
        {
            // The result of _initatexit_m is not checked; ProcessStartupDone is set whatever it
            // returned.
            _initatexit_m();
            ProcessStartupDone = true;
        }
        // The appdomain list must be set up before RegisterAtexitAppDomain, because appending
        // decodes its begin and end pointers.
        _initatexit_app_domain();
        RegisterAtexitAppDomain();
        ExitState = CrtImplementationDetails.Progress.State.Completed;
        ShutdownState = CrtImplementationDetails.Progress.State.Started;
        // The handlers are hooked before the flag is set. An unload event in between reaches
        // AppExitHandler with ExitHandlerRegistered still 0 and does nothing.
        ReportUnloadRegistrationFailure(s);
        ExitHandlerRegistered = 1;
        ShutdownState = CrtImplementationDetails.Progress.State.Completed;
    }

    internal static unsafe void TearDownModule()
    {
        // Teardown needs the default domain to have been entered. Otherwise neither the process
        // list nor _cexit runs.
        if (IsDefaultDomainEntered())
        {
            NativeExitCallback(null);
        }
    }

    /// <summary>
    /// The exit lists' lock object lives in NativeStorageHandle: CreateExitListLock creates it,
    /// HasExitListLock tells whether it exists, and ReleaseExitListLock, run from the appdomain
    /// exit list, releases it.
    /// </summary>
    internal static unsafe void CreateExitListLock()
    {
        // The field has a fixed address, so fixed only gives a pointer to it for the storage
        // helpers.
        fixed (CrtImplementationDetails.NativeStorage* storage = &NativeStorageHandle)
        {
            SetNativeStorage(storage, new object());
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasExitListLock()
    {
        fixed (CrtImplementationDetails.NativeStorage* storage = &NativeStorageHandle)
        {
            // Tests only that a handle is stored, not what its target is.
            return GetNativeStorageValue(storage) != null;
        }
    }

    internal static unsafe void ReleaseExitListLock()
    {
        fixed (CrtImplementationDetails.NativeStorage* storage = &NativeStorageHandle)
        {
            // Frees the handle and zeroes the stored int. Afterwards HasExitListLock is false, and
            // InitializeExitLists would create a new lock.
            FreeGcHandle((NativeHandleBlock*)storage);
        }
    }

    /// <summary>
    /// With no handle stored yet, one is allocated (kept as a 32-bit int by AllocGcHandle); the
    /// handle is then pointed at the value.
    /// </summary>
    internal static unsafe void SetNativeStorageTarget(CrtImplementationDetails.NativeStorage* s, object value)
    {
        if (*(int*)s == 0)
        {
            AllocGcHandle((NativeHandleBlock*)s);
        }
        // The handle is rebuilt from the stored int each time; nothing keeps a managed copy of it.
        var handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)s);
        handle.Target = value;
    }

    /// <summary>
    /// Appends an encoded entry to the appdomain exit list. A full list first grows to twice its
    /// room. Begin and end are stored encoded again afterwards.
    /// </summary>
    internal static unsafe int _atexit_m_appdomain(delegate*<void> f)
    {
        void** begin = (void**)_decode_pointer(__onexitbegin_app_domain);
        void** end = (void**)_decode_pointer(__onexitend_app_domain);
        // The used entries are counted as a pointer difference in slots, not bytes.
        uint count = (uint)(end - begin);
        if (count >= __exit_list_size_app_domain)
        {
            // Example: a full list of 32 entries grows to room for 64. ReAllocHGlobal may move the
            // block, which is why end is rebuilt from the count below.
            uint size = __exit_list_size_app_domain * 2u;
            System.IntPtr block = System.Runtime.InteropServices.Marshal.ReAllocHGlobal((System.IntPtr)begin, (System.IntPtr)(size * (uint)sizeof(void*)));
            begin = (void**)block.ToPointer();
            // end must come from the new begin plus the old count; the old end may point into the
            // released block.
            end = begin + count;
            __exit_list_size_app_domain = size;
        }
        *end = _encode_pointer(f);
        end++;
        // Both ends are re-encoded after every append, even when the block did not move.
        __onexitbegin_app_domain = _encode_pointer(begin);
        __onexitend_app_domain = _encode_pointer(end);
        return 0;
    }

    internal static unsafe void _app_exit_callback()
    {
        RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
    }

    internal static unsafe void _exit_callback()
    {
        RunExitList(ref __onexitbegin_m, ref __onexitend_m);
    }

    /// <summary>
    /// Calls each entry of an exit list, last added first, then frees the list and leaves both ends
    /// encoded null. A list never set up (still a plain null) or already run runs nothing.
    /// </summary>
    internal static unsafe void RunExitList(ref void* encodedBegin, ref void* encodedEnd)
    {
        // A list that was never set up still holds a plain null and runs nothing.
        if (encodedBegin == null)
        {
            return;
        }
        void** begin = (void**)_decode_pointer(encodedBegin);
        // A list already run holds the encoded null, which decodes to null, so a second run
        // returns here.
        if (begin == null)
        {
            return;
        }
        void** end = (void**)_decode_pointer(encodedEnd);
        // end steps back before each call, so entries run last-added first; ReleaseExitListLock,
        // appended during start-up, runs after anything added later.
        while (end != begin)
        {
            end--;
            ((delegate*<void>)_decode_pointer(*end))();
        }
        // Freed only after every entry has run; both ends then become the encoded null.
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)begin);
        encodedBegin = _encoded_null();
        encodedEnd = encodedBegin;
    }

    /// <summary>
    /// push_back: a full vector grows to the larger of size + 1 and one and a half times its size,
    /// the nodes move to the new block and the old one is freed. The 32 bytes of v go at the end.
    /// </summary>
    internal static unsafe void AppendToNodeVector(NativeTypes.StdNodeVector* s, Node* v)
    {
        uint size = NodeVectorSize(s);
        if (size == NodeVectorCapacity(s))
        {
            // A full vector already at the maximum size throws before any allocation.
            if (size == NodeVectorMaxSize(s))
            {
                ThrowNodeVectorTooLong();
            }
            // Growth is 1.5 times the size, but at least one more slot. Examples: 4 gives 6, 1
            // gives 1 raised to 2, and 0 gives 0 raised to 1.
            uint capacity = size + size / 2u;
            if (capacity < size + 1u)
            {
                capacity = size + 1u;
            }
            Node* block = AllocateNodes((NativeTypes.NativeRange*)s, capacity);
            void* first = (void*)(*(int*)((nint)s + 4));
            // Node records hold only numbers, so a raw byte copy moves them correctly into the new
            // block.
            System.Buffer.MemoryCopy(first, block, size * 32u, size * 32u);
            delete(first);
            *(int*)((nint)s + 4) = (int)block;
            *(int*)((nint)s + 8) = (int)((int)size * 32 + (nint)block);
            *(int*)((nint)s + 12) = (int)((int)capacity * 32 + (nint)block);
        }
        // The 32 bytes of v are copied by value to the old last, so the caller's node can be
        // reused or changed after the call.
        System.Buffer.MemoryCopy(v, (void*)(*(int*)((nint)s + 8)), 32, 32);
        *(int*)((nint)s + 8) = *(int*)((nint)s + 8) + 32;
    }

    /// <summary>
    /// Allocates n records of 32 bytes and throws OutOfMemoryException on a null result.
    /// ReserveNodeVector checks n against the maximum count before calling.
    /// </summary>
    internal static unsafe Node* AllocateNodes(NativeTypes.NativeRange* s, uint n)
    {
        void* block = AllocateMemory(n * 32u);
        if (block == null)
        {
            throw new System.OutOfMemoryException();
        }
        return (Node*)block;
    }

    /// <summary>
    /// The Line form: n * 48 bytes, with the same null check.
    /// </summary>
    internal static unsafe Line* AllocateLines(NativeTypes.NativePair* s, uint n)
    {
        void* block = AllocateMemory(n * 48u);
        if (block == null)
        {
            throw new System.OutOfMemoryException();
        }
        return (Line*)block;
    }

    /// <summary>
    /// Thrown with a null parameter name. Both vector kinds use the same message text.
    /// </summary>
    internal static void ThrowNodeVectorTooLong()
    {
        throw new System.ArgumentOutOfRangeException(null, "vector<T> too long");
    }

    internal static void ThrowLineVectorTooLong()
    {
        throw new System.ArgumentOutOfRangeException(null, "vector<T> too long");
    }

    /// <summary>
    /// Constructs a copy of t at s: the ints at 0, 4 and 8, the value at 12 copy-constructed, and
    /// the double at 40.
    /// </summary>
    internal static unsafe void ConstructLineCopy(Line* s, Line* t)
    {
        *(int*)s = *(int*)t;
        *(int*)((nint)s + 4) = *(int*)((nint)t + 4);
        *(int*)((nint)s + 8) = *(int*)((nint)t + 8);
        // The value at offset 12 is copy-constructed rather than assigned, because the destination
        // holds raw memory.
        StdValueConstruct((NativeTypes.NativeValue*)((nint)s + 12), (NativeTypes.NativeValue*)((nint)t + 12));
        *(double*)((nint)s + 40) = *(double*)((nint)t + 40);
    }

    /// <summary>
    /// Allocates the tree's head node: links 0, colour byte 1 (black), head byte 0. InitTree then
    /// marks and links it.
    /// </summary>
    internal static unsafe NativeTypes.StdTreeBase._Node* AllocateTreeHead(NativeTypes.StdTree* s)
    {
        // 44 bytes: links at 0, 4 and 8, value space from 12 to 39, colour at 40 and head flag at
        // 41. The head's value space is never constructed, and nothing here destroys it.
        NativeTypes.StdTreeBase._Node* node = (NativeTypes.StdTreeBase._Node*)AllocateMemory(44u);
        if (node == null)
        {
            throw new System.OutOfMemoryException();
        }
        *(int*)node = 0;
        *(int*)((nint)node + 4) = 0;
        *(int*)((nint)node + 8) = 0;
        *(sbyte*)((nint)node + 40) = 1;
        *(sbyte*)((nint)node + 41) = 0;
        return node;
    }

    /// <summary>
    /// find: walks the nodes in order from the leftmost one (the head's left link) and returns the
    /// first whose value equals the key, or the head when none does.
    /// </summary>
    internal static unsafe NativeTypes.StdTreeBase._Node* FindTreeNode(NativeTypes.StdTree* s, NativeTypes.NativeValue* _Keyval)
    {
        NativeTypes.StdTreeBase._Node* head = (NativeTypes.StdTreeBase._Node*)(*(int*)((nint)s + 4));
        NativeTypes.StdTree.const_iterator iterator;
        // The walk starts at the head's left link, the first node in order. In an empty tree that
        // is the head, so the loop body never runs.
        CreateTreeConstIterator(&iterator, (NativeTypes.StdTreeBase._Node*)(*(int*)head), s);
        NativeTypes.StdTreeBase._Node* node;
        while ((node = TreeConstIteratorNode(&iterator)) != head)
        {
            // The test is equality through StdValueEquals at every node in turn, not a descent by
            // ordering.
            if (StdValueEquals(TreeNodeValue(node), _Keyval))
            {
                return node;
            }
            MoveToNextTreeNode(&iterator);
        }
        return head;
    }

    /// <summary>
    /// Moves to the in-order successor through the links (left 0, parent 4, right 8). Stepping past
    /// the end goes to the invalid-parameter handler.
    /// </summary>
    internal static unsafe void MoveToNextTreeNode(NativeTypes.StdTree.const_iterator* s)
    {
        NativeTypes.StdTreeBase._Node* node = TreeConstIteratorNode(s);
        // Stepping forward from the head, the end position, goes to the invalid-parameter handler,
        // and the iterator is left unchanged.
        if (*(sbyte*)((nint)node + 41) != 0)
        {
            _invalid_parameter_noinfo();
            return;
        }
        // A right child that is a real node means the successor is the leftmost node of that
        // subtree.
        NativeTypes.StdTreeBase._Node* next = (NativeTypes.StdTreeBase._Node*)(*(int*)((nint)node + 8));
        if (*(sbyte*)((nint)next + 41) == 0)
        {
            // The leftmost node of the right subtree.
            while (*(sbyte*)(*(int*)next + 41) == 0)
            {
                next = (NativeTypes.StdTreeBase._Node*)(*(int*)next);
            }
        }
        else
        {
            // Climb while coming up from a right child; the parent reached last is next.
            while (*(sbyte*)((nint)(next = (NativeTypes.StdTreeBase._Node*)(*(int*)((nint)node + 4))) + 41) == 0
                && (int)node == *(int*)((nint)next + 8))
            {
                node = next;
            }
        }
        *(int*)((nint)s + 4) = (int)next;
    }

    /// <summary>
    /// Moves to the in-order predecessor. Back from the end goes to the rightmost node (the head's
    /// right link); back before the first node goes to the invalid-parameter handler.
    /// </summary>
    internal static unsafe void MoveToPreviousTreeNode(NativeTypes.StdTree.const_iterator* s)
    {
        NativeTypes.StdTreeBase._Node* node = TreeConstIteratorNode(s);
        NativeTypes.StdTreeBase._Node* previous;
        if (*(sbyte*)((nint)node + 41) != 0)
        {
            // Stepping back from the head goes to its right link, the last node in order.
            previous = (NativeTypes.StdTreeBase._Node*)(*(int*)((nint)node + 8));
        }
        else if (*(sbyte*)(*(int*)node + 41) == 0)
        {
            // The rightmost node of the left subtree.
            previous = (NativeTypes.StdTreeBase._Node*)(*(int*)node);
            while (*(sbyte*)(*(int*)((nint)previous + 8) + 41) == 0)
            {
                previous = (NativeTypes.StdTreeBase._Node*)(*(int*)((nint)previous + 8));
            }
        }
        else
        {
            // Climb while coming up from a left child; reaching the head means node was the first.
            while (*(sbyte*)((nint)(previous = (NativeTypes.StdTreeBase._Node*)(*(int*)((nint)node + 4))) + 41) == 0
                && (int)node == *(int*)previous)
            {
                node = previous;
            }
            // Reaching the head means node was the first in order. The handler is called and the
            // iterator stays where it was.
            if (*(sbyte*)((nint)previous + 41) != 0)
            {
                _invalid_parameter_noinfo();
                return;
            }
        }
        *(int*)((nint)s + 4) = (int)previous;
    }
}
