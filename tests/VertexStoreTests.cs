public unsafe class VertexStoreTests
{
    private static Node NewNode(double x, double y, double z)
    {
        Node node;
        Module1.ResetNode(&node);
        Module1.SetNodeX(&node, x);
        Module1.SetNodeY(&node, y);
        Module1.SetNodeZ(&node, z);
        return node;
    }

    private static int Insert(NativeAgent* agent, double x, double y, double z)
    {
        Node node = NewNode(x, y, z);
        return Module1.InsertNodeUnique(agent, &node);
    }

    private static NativeTypes.StdNodeVector* Nodes(NativeAgent* agent)
    {
        return (NativeTypes.StdNodeVector*)((nint)agent + 20);
    }

    [Xunit.Fact]
    public void ExactMatchesMergeNewVerticesGetTheNextIdAndNaNNeverMerges()
    {
        NativeAgent agent = default;

        Xunit.Assert.Equal(1, Insert(&agent, 1, 2, 3));
        Xunit.Assert.Equal(2, Insert(&agent, 4, 5, 6));
        Xunit.Assert.Equal(1, Insert(&agent, 1, 2, 3));
        Xunit.Assert.Equal(3, Insert(&agent, 1, 2, 3.000001));
        Xunit.Assert.Equal(4, Insert(&agent, double.NaN, 0, 0));
        Xunit.Assert.Equal(5, Insert(&agent, double.NaN, 0, 0));
        Xunit.Assert.Equal(5u, Module1.NodeVectorSize(Nodes(&agent)));
        Xunit.Assert.Equal(2, Module1.NodeSmallX(Module1.NodeVectorAt(Nodes(&agent), 1)));
        Xunit.Assert.Equal(5.0, Module1.NodeY(Module1.NodeVectorAt(Nodes(&agent), 1)));
        NativeTypes.StdNodeIterator begin, end;
        Module1.NodeVectorBeginIterator(Nodes(&agent), &begin);
        Module1.NodeVectorEndIterator(Nodes(&agent), &end);
        Xunit.Assert.True(Module1.NodeIteratorEquals((NativeTypes.StdNodeConstIterator*)&begin, (NativeTypes.StdNodeConstIterator*)&begin));
        Xunit.Assert.False(Module1.NodeIteratorEquals((NativeTypes.StdNodeConstIterator*)&begin, (NativeTypes.StdNodeConstIterator*)&end));

        Module1.ReleaseNodeVector(Nodes(&agent));
    }

    [Xunit.Fact]
    public void ToleranceIsAPerAxisBoxAndTheLatestMatchWins()
    {
        NativeAgent agent = default;
        *(double*)((nint)(&agent) + 168) = 0.01;

        Xunit.Assert.Equal(1, Insert(&agent, 0, 0, 0));
        Xunit.Assert.Equal(1, Insert(&agent, 0.01, 0.01, 0.01));
        Xunit.Assert.Equal(2, Insert(&agent, 0.005, 0.005, 0.02));
        Xunit.Assert.Equal(3, Insert(&agent, 0.015, 0, 0));
        Xunit.Assert.Equal(3, Insert(&agent, 0.008, 0, 0));
        Xunit.Assert.Equal(4, Insert(&agent, double.NaN, 0, 0));
        Xunit.Assert.Equal(5, Insert(&agent, double.NaN, 0, 0));

        Module1.ReleaseNodeVector(Nodes(&agent));
    }

    [Xunit.Fact]
    public void GrowthKeepsEveryEarlierVertexAndTrimDropsTheLast()
    {
        NativeAgent agent = default;

        for (int index = 0; index < 100; index++)
        {
            Xunit.Assert.Equal(index + 1, Insert(&agent, index, -index, 0));
        }
        Xunit.Assert.True(Module1.NodeVectorCapacity(Nodes(&agent)) >= 100u);
        for (int index = 0; index < 100; index++)
        {
            Node* stored = Module1.NodeVectorAt(Nodes(&agent), (uint)index);
            Xunit.Assert.Equal((double)index, Module1.NodeX(stored));
            Xunit.Assert.Equal((double)-index, Module1.NodeY(stored));
            Xunit.Assert.Equal(index + 1, Module1.NodeSmallX(stored));
        }
        Xunit.Assert.Equal(1, Insert(&agent, 0, 0, 0));

        Module1.TrimNodeVector(Nodes(&agent));

        Xunit.Assert.Equal(99u, Module1.NodeVectorSize(Nodes(&agent)));
        Xunit.Assert.Equal(100, Insert(&agent, 99, -99, 0));
        Xunit.Assert.Equal(100, Insert(&agent, 99, -99, 0));

        Module1.ReleaseNodeVector(Nodes(&agent));
    }

    [Xunit.Fact]
    public void DistancesAreSpatialAndFlat()
    {
        Node origin = NewNode(0, 0, 0);
        Node far = NewNode(1, 2, 2);
        Node low = NewNode(0, 0, 5);
        Node high = NewNode(3, 4, 9);

        Xunit.Assert.Equal(3.0, Module1.NodeDistance3D(null, &origin, &far));
        Xunit.Assert.Equal(5.0, Module1.NodeDistance2D(null, &low, &high));
    }
}
