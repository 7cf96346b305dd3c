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
        Xunit.Assert.True(Module1._decode_pointer(Module1.gm) != null);
        Xunit.Assert.True(Module1._decode_pointer(Module1.__onexitbegin_app_domain) != null);
        Xunit.Assert.True(Module1.nu());
        Xunit.Assert.True(Module1.gf && Module1.fw && Module1.fu && Module1.fv);
        Xunit.Assert.Equal(1, Module1.fx);
        Xunit.Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
        Xunit.Assert.False(Module1.ShouldRunNativeExit());

        Module1.AppExitHandler(null, System.EventArgs.Empty);

        Xunit.Assert.False(Module1.nu());
        Xunit.Assert.Equal(0, Module1.fx);
        Xunit.Assert.True(Module1._decode_pointer(Module1.gm) == null);
        Xunit.Assert.True(Module1._decode_pointer(Module1.__onexitbegin_app_domain) == null);
        Xunit.Assert.False(Module1.gf);
        Xunit.Assert.False(Module1.fu);
        Xunit.Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
        Xunit.Assert.True(Module1.ShouldRunNativeExit());

        Module1.AppExitHandler(null, System.EventArgs.Empty);

        Xunit.Assert.Equal(0, Module1.fx);
    }
}
