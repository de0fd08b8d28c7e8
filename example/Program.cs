// Opens a vocabulary tools session against the engine stand-in for the speaker and vocabulary given
// on the command line ("" picks the defaults), analyzes the documents given after them, adds their
// unknown words to the vocabulary and saves it, builds the user language model slot from them, says
// what it did, and closes the session.
using System;
using System.Linq;
using DNSTools;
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
        var analyzer = (IZalmeroTextAnalyzer)tools;
        analyzer.IgnorePunctuation = true;
        var builder = (IZalmeroVocabularyBuilder)tools;
        var documents = new ZalmeroStringsClass();
        foreach (var document in args.Skip(2))
        {
            documents.Add(document);
            var text = analyzer.ProcessDocument(document);
            var unknown = text.Words.Cast<IZalmeroWord>().Where(word => word.Flags == (int)ZalmeroWordFlagConstants.dgnwfUnknown);
            Console.WriteLine($"{document}: {text.Size} words; unknown: {string.Join(" ", unknown.Select(word => word.WrittenForm).Distinct())}");
            var added = builder.AddWords(text.Words).Cast<IZalmeroWord>();
            Console.WriteLine($"Added to the vocabulary: {string.Join(" ", added.Select(word => word.WrittenForm))}");
        }
        builder.SaveChanges();
        ((IZalmeroSimplifiedLMBuilder)tools).BuildFromDocuments(ZalmeroLmSlotConstants.dgnlmsUser, documents);
        Console.WriteLine($"Saved; user language model slot built: '{builder.LMBuilder.Exists}'");
        tools.Uninitialize();
        Console.WriteLine("Closed the session");
    }
}
