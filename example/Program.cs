internal static class Program
{
    /// <summary>
    /// The library's caller: a new converter agent prints its banner, then the number of lines in
    /// its output list is printed, and the agent is disposed.
    /// </summary>
    private static void Main()
    {
        using (var agent = new DLLv3.ConvAgent())
        {
            System.Console.WriteLine("Lines in lista2: " + agent.lista2.Count);
        }
    }
}
