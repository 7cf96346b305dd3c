public class ConvAgentTests
{
    [Xunit.Fact]
    public void NewAgentPrintsBannerStartsWithEmptyListAndDisposesTwice()
    {
        var output = new System.IO.StringWriter();
        System.IO.TextWriter previous = System.Console.Out;
        System.Console.SetOut(output);
        DLLv3.ConvAgent agent;
        try
        {
            agent = new DLLv3.ConvAgent();
        }
        finally
        {
            System.Console.SetOut(previous);
        }

        Xunit.Assert.Equal("SYRERIX DXF to INP converter... Version: 1.01  Only vertices-mode (normal)  nodes-mode available in c++ version" + System.Environment.NewLine, output.ToString());
        Xunit.Assert.Empty(agent.lista2);
        agent.lista2.Add("line");
        Xunit.Assert.Single(agent.lista2);
        agent.Dispose();
        agent.Dispose();
    }
}
