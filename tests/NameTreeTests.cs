public unsafe class NameTreeTests
{
    private static NativeTypes.StdTreeBase._Node* Head(NativeTypes.StdTree* tree)
    {
        return (NativeTypes.StdTreeBase._Node*)(*(int*)((nint)tree + 4));
    }

    private static NativeTypes.StdTree.iterator Find(NativeTypes.StdTree* tree, string name)
    {
        NativeTypes.NativeValue key;
        NativeText.Construct(&key, name);
        NativeTypes.StdTree.iterator iterator;
        Module1.TreeFindIterator(tree, &iterator, &key);
        Module1.StdValueDestroy(&key);
        return iterator;
    }

    private static NativeTypes.StdTreeBase._Node* NodeOf(NativeTypes.StdTree.iterator* iterator)
    {
        return Module1.TreeConstIteratorNode((NativeTypes.StdTree.const_iterator*)iterator);
    }

    private static NativeTypes.StdTreeBase._Node* FindNode(NativeTypes.StdTree* tree, string name)
    {
        NativeTypes.StdTree.iterator iterator = Find(tree, name);
        return NodeOf(&iterator);
    }

    /// <summary>
    /// A node linked by hand (left 0, parent 4, right 8), as an insert would leave it.
    /// </summary>
    private static NativeTypes.StdTreeBase._Node* NewNode(string name, NativeTypes.StdTreeBase._Node* left, NativeTypes.StdTreeBase._Node* parent, NativeTypes.StdTreeBase._Node* right)
    {
        var node = (NativeTypes.StdTreeBase._Node*)Module1.AllocateMemory(44u);
        *(int*)node = (int)left;
        *(int*)((nint)node + 4) = (int)parent;
        *(int*)((nint)node + 8) = (int)right;
        NativeText.Construct(Module1.TreeNodeValue(node), name);
        *(sbyte*)((nint)node + 41) = 0;
        return node;
    }

    [Xunit.Fact]
    public void AnEmptyTreeFindsNothingAndStepsBackToItsHead()
    {
        NativeTypes.StdTree tree;
        Module1.InitTree(&tree, null, null);
        NativeTypes.StdTreeBase._Node* head = Head(&tree);

        Xunit.Assert.Equal(0, *(int*)((nint)(&tree) + 8));
        Xunit.Assert.Equal(1, *Module1.TreeNodeIsHead(head));
        NativeTypes.StdTree.iterator iterator = Find(&tree, "anything");
        Xunit.Assert.True(NodeOf(&iterator) == head);
        Module1.AdvanceTreeIteratorBack(&iterator);
        Xunit.Assert.True(NodeOf(&iterator) == head);

        Module1.ClearTreeNodes(&tree, (NativeTypes.StdTreeBase._Node*)(*(int*)((nint)head + 4)));

        Xunit.Assert.Equal(1, *Module1.TreeNodeIsHead(head));
        Xunit.Assert.True(FindNode(&tree, "anything") == head);
        Module1.delete(head);
    }

    [Xunit.Fact]
    public void FindAndStepsFollowTheOrderOfTheLinks()
    {
        NativeTypes.StdTree tree;
        Module1.InitTree(&tree, null, null);
        NativeTypes.StdTreeBase._Node* head = Head(&tree);
        NativeTypes.StdTreeBase._Node* b = NewNode("b", head, head, head);
        NativeTypes.StdTreeBase._Node* a = NewNode("a", head, b, head);
        NativeTypes.StdTreeBase._Node* c = NewNode("c", head, b, head);
        *(int*)b = (int)a;
        *(int*)((nint)b + 8) = (int)c;
        *(int*)head = (int)a;
        *(int*)((nint)head + 4) = (int)b;
        *(int*)((nint)head + 8) = (int)c;

        Xunit.Assert.True(FindNode(&tree, "c") == c);
        Xunit.Assert.True(FindNode(&tree, "a") == a);
        Xunit.Assert.True(FindNode(&tree, "bb") == head);

        NativeTypes.StdTree.iterator iterator;
        Module1.CreateTreeIterator(&iterator, a, &tree);
        var visited = new System.Collections.Generic.List<string>();
        for (int step = 0; step < 3; step++)
        {
            visited.Add(NativeText.Read(Module1.TreeNodeValue(NodeOf(&iterator))));
            Module1.AdvanceTreeIterator(&iterator);
        }
        Xunit.Assert.Equal(new[] { "a", "b", "c" }, visited);
        Xunit.Assert.True(NodeOf(&iterator) == head);

        Module1.AdvanceTreeIteratorBack(&iterator);
        Xunit.Assert.True(NodeOf(&iterator) == c);
        Module1.AdvanceTreeIteratorBack(&iterator);
        Module1.AdvanceTreeIteratorBack(&iterator);
        Xunit.Assert.True(NodeOf(&iterator) == a);

        Module1.ClearTreeNodes(&tree, b);
        Module1.delete(head);
    }
}
