public unsafe class ModuleLifetimeTests
{
    /// <summary>
    /// One test, because start-up and exit change process-wide state.
    /// </summary>
    [Xunit.Fact]
    public void LoadingStartsTheModuleAndTheExitHandlerTearsItDown()
    {
        // Another test's thread may be loading the module right now; this waits for its start-up.
        System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(typeof(Module1).Module.ModuleHandle);

        Xunit.Assert.Equal(CrtImplementationDetails.Progress.State.Completed, Module1.StartupState);
        Xunit.Assert.Equal(CrtImplementationDetails.Progress.State.Completed, Module1.InitState);
        Xunit.Assert.Equal(CrtImplementationDetails.Progress.State.Completed, Module1.ExitState);
        Xunit.Assert.Equal(CrtImplementationDetails.Progress.State.Completed, Module1.ShutdownState);
        Xunit.Assert.Equal(1, Module1.ExitHandlerRegistered);
        Xunit.Assert.True(Module1._decode_pointer(Module1.__onexitbegin_m) != null);
        Xunit.Assert.True(Module1._decode_pointer(Module1.__onexitbegin_app_domain) != null);
        Xunit.Assert.True(Module1.HasExitListLock());
        Xunit.Assert.True(Module1.NativeStartupDone && Module1.NativeStartupDoneByConstructor && Module1.ProcessStartupDone && Module1.DefaultDomainEntered);
        Xunit.Assert.Equal(1, Module1.ModuleInstanceCount);
        Xunit.Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
        Xunit.Assert.False(Module1.ShouldRunNativeExit());

        Module1.AppExitHandler(null, System.EventArgs.Empty);

        Xunit.Assert.False(Module1.HasExitListLock());
        Xunit.Assert.Equal(0, Module1.ModuleInstanceCount);
        Xunit.Assert.True(Module1._decode_pointer(Module1.__onexitbegin_m) == null);
        Xunit.Assert.True(Module1._decode_pointer(Module1.__onexitbegin_app_domain) == null);
        Xunit.Assert.False(Module1.NativeStartupDone);
        Xunit.Assert.False(Module1.ProcessStartupDone);
        Xunit.Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
        Xunit.Assert.True(Module1.ShouldRunNativeExit());

        Module1.AppExitHandler(null, System.EventArgs.Empty);

        Xunit.Assert.Equal(0, Module1.ModuleInstanceCount);
    }
}
