// Opens a vocabulary tools session against the engine stand-in for the speaker and vocabulary given
// on the command line ("" picks the defaults), says what it did, and closes the session.
using System;
using System.Linq;
using TorlaNo;

class Program
{
    static void Main(string[] args)
    {
        Engine.Registration.Register();
        string speaker = args.ElementAtOrDefault(0) ?? "", vocabulary = args.ElementAtOrDefault(1) ?? "";
        var tools = new TorlaNoClass();
        tools.Initialize(speaker, vocabulary);
        Console.WriteLine($"Opened a session for speaker '{speaker}', vocabulary '{vocabulary}'; Lmo queue: {tools.GetLmoQueueSize()} texts");
        tools.Uninitialize();
        Console.WriteLine("Closed the session");
    }
}
