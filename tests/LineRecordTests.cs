public unsafe class LineRecordTests
{
    private static NativeTypes.NativeValue* Name(Line* line)
    {
        return (NativeTypes.NativeValue*)((nint)line + 12);
    }

    private static string NameOf(Line* line)
    {
        return NativeText.Read(Name(line));
    }

    /// <summary>
    /// Builds lines named after the letters of names in a vector reserved for them, as the lines'
    /// own copies of a template.
    /// </summary>
    private static void Build(NativeTypes.StdLineVector* vector, string names)
    {
        Xunit.Assert.True(Module1.ReserveLineVector(vector, (uint)names.Length));
        foreach (char letter in names)
        {
            Line template;
            Module1.SetLineLeft(&template, letter);
            Module1.SetLineRight(&template, letter + 1);
            Module1.SetLineParent(&template, 7);
            Module1.SetLineLength(&template, 2.5);
            NativeText.Construct(Name(&template), letter.ToString());
            Module1.ConstructLineAt(null, (Line*)(*(int*)((nint)vector + 8)), &template);
            *(int*)((nint)vector + 8) += 48;
            Module1.StdValueDestroy(Name(&template));
        }
    }

    [Xunit.Fact]
    public void ReservedRoomHoldsBuiltLinesUntilCleared()
    {
        NativeTypes.StdLineVector vector;
        Build(&vector, "abc");

        Xunit.Assert.Equal(3u, Module1.LineVectorSize(&vector));
        Xunit.Assert.Equal(3u, Module1.LineVectorCapacity(&vector));
        Line* second = Module1.LineVectorAt(&vector, 1);
        Xunit.Assert.Equal((int)'b', Module1.LineLeftValue(second));
        Xunit.Assert.Equal('b' + 1, Module1.LineRightValue(second));
        Xunit.Assert.Equal(7, Module1.LineParentValue(second));
        Xunit.Assert.Equal(2.5, Module1.LineLength(second));
        Xunit.Assert.Equal("b", NameOf(second));
        NativeTypes.StdLineIterator begin, end;
        Module1.LineVectorBeginIterator(&vector, &begin);
        Module1.LineVectorEndIterator(&vector, &end);
        Xunit.Assert.True(Module1.LineIteratorEquals((NativeTypes.StdLineConstIterator*)&begin, (NativeTypes.StdLineConstIterator*)&begin));
        Xunit.Assert.False(Module1.LineIteratorEquals((NativeTypes.StdLineConstIterator*)&begin, (NativeTypes.StdLineConstIterator*)&end));

        Module1.ClearLineVector(&vector);

        Xunit.Assert.Equal(0u, Module1.LineVectorSize(&vector));
        Xunit.Assert.Equal(0, *(int*)((nint)(&vector) + 4));
    }

    [Xunit.Fact]
    public void ReservingNothingGivesNoBlockAndTooMuchIsTooLong()
    {
        NativeTypes.StdLineVector vector;

        Xunit.Assert.False(Module1.ReserveLineVector(&vector, 0u));
        Xunit.Assert.Equal(0, *(int*)((nint)(&vector) + 4));
        var error = Xunit.Assert.Throws<System.ArgumentOutOfRangeException>(() => ReserveLines(Module1.LineVectorMaxSize(null) + 1u));
        Xunit.Assert.Equal("vector<T> too long", error.Message);
    }

    private static void ReserveLines(uint count)
    {
        NativeTypes.StdLineVector vector;
        Module1.ReserveLineVector(&vector, count);
    }

    [Xunit.Fact]
    public void CopiesAndFillsGiveEachSlotItsOwnName()
    {
        NativeTypes.StdLineVector vector;
        Build(&vector, "abc");
        Line* first = Module1.LineVectorAt(&vector, 0);
        Line* end = (Line*)((nint)first + 3 * 48);

        Line* written = Module1.CopyLinesForward((Line*)((nint)first + 48), end, first, default, default, default);

        Xunit.Assert.Equal((nint)first + 2 * 48, (nint)written);
        Xunit.Assert.Equal("bcc", NameOf(first) + NameOf(Module1.LineVectorAt(&vector, 1)) + NameOf(Module1.LineVectorAt(&vector, 2)));
        Xunit.Assert.Equal((int)'c', Module1.LineLeftValue(first + 1));

        written = Module1.CopyLinesBackward(first, (Line*)((nint)first + 2 * 48), end, default, default, default);

        Xunit.Assert.Equal((nint)first + 48, (nint)written);
        Xunit.Assert.Equal("bbc", NameOf(first) + NameOf(Module1.LineVectorAt(&vector, 1)) + NameOf(Module1.LineVectorAt(&vector, 2)));
        Xunit.Assert.True(Module1.StdValueCString(Name(first)) != Module1.StdValueCString(Name(Module1.LineVectorAt(&vector, 1))));

        Module1.FillLineRange(first, end, Module1.LineVectorAt(&vector, 2));

        Xunit.Assert.Equal("ccc", NameOf(first) + NameOf(Module1.LineVectorAt(&vector, 1)) + NameOf(Module1.LineVectorAt(&vector, 2)));
        Xunit.Assert.True(Module1.StdValueCString(Name(first)) != Module1.StdValueCString(Name(Module1.LineVectorAt(&vector, 2))));

        Module1.ClearLineVector(&vector);
    }
}
