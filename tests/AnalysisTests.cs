/*
 * Exercises the session's text analysis through its COM interfaces, with each test opening a
 * session through SessionTests, writing small input files and checking the words, counts and
 * HRESULTs that come back. Analyzer settings such as IgnorePunctuation stay on the object between
 * calls, so the order in which a test changes them decides which expected counts hold. The last
 * test saves two vocabularies under one speaker, then asks a separate identifier object which of
 * them holds most of the documents' words.
 */
using System;
using System.Linq;
using DNSTools;
using TorlaNo;
using Xunit;

public class AnalysisTests
{
    [Fact]
    public void DocumentGivesWordsFlagsAndContexts()
    {
        var tools = SessionTests.Open("analysis");
        var analyzer = (IZalmeroTextAnalyzer)tools;
        Assert.True(analyzer.CanProcessDocumentType(".txt"));
        analyzer.IgnorePunctuation = true;
        analyzer.CollectWordContextInfo = true;
        // With punctuation ignored this gives "the cat sat the cat ran the cat hid and the cat
        // slept": 13 words, with cat at places 1, 4, 7 and 11.
        var path = SessionTests.Write("contexts.txt", "the cat sat, the cat ran; the cat hid and the cat slept.");
        var text = analyzer.ProcessDocument(path);
        Assert.Equal(path, text.Source);
        Assert.Equal(13, text.Size);
        var cat = text.Words[1];
        Assert.Equal("cat", cat.WrittenForm);
        // Unknown only while the opened vocabulary lacks cat.
        Assert.Equal((int)ZalmeroWordFlagConstants.dgnwfUnknown, cat.Flags);
        // Each cat word keeps only the first three places of cat (1, 4 and 7), so place 11 is not
        // among them.
        Assert.Equal(analyzer.MaxWordContextInfoCollected, cat.ContextCount);
        Assert.Same(text, cat.GetContextSource(2));
        Assert.Equal(7, cat.GetContextId(2));
        // Context 1 is place 4, and the words at places 1 to 7 lie within three of it.
        Assert.Equal("cat sat the cat ran the cat", text.GetWordContext(cat.GetContextId(1)));
        // Place 4 is another cat word with its own three contexts; adding place 11 gives it four,
        // and merging those into the first cat gives 3 + 4 = 7.
        var other = text.Words[4];
        other.AddContext(text, 11);
        cat.MergeContexts(other);
        Assert.Equal(7, cat.ContextCount);

        // ProduceTextDocument overwrites this file with the written forms joined by spaces, so the
        // punctuation that tokenizing dropped does not come back.
        var copy = SessionTests.Write("copy.txt", "");
        analyzer.ProduceTextDocument(text, copy);
        Assert.Equal("the cat sat the cat ran the cat hid and the cat slept", System.IO.File.ReadAllText(copy));
        // From here punctuation is kept: the comma, semicolon and full stop make 16 tokens, and
        // ConvertDra2Dft keeps the comma as its own token in "a , b".
        analyzer.IgnorePunctuation = false;
        Assert.Equal(16, analyzer.ProcessDocument(path).Size);
        analyzer.ConvertDra2Dft(SessionTests.Write("draft.dra", "a, b"), copy);
        Assert.Equal("a , b", System.IO.File.ReadAllText(copy));
        // Lines are trimmed and the blank one is dropped.
        var list = analyzer.ProcessWordList(SessionTests.Write("list.lst", "zebra\n\nyak\n"));
        Assert.Equal(new[] { "zebra", "yak" }, list.Cast<IZalmeroWord>().Select(w => w.WrittenForm));
    }

    [Fact]
    public void TokenizesAndComparesTexts()
    {
        var analyzer = (IZalmeroTextAnalyzer)SessionTests.Open("compare");
        // IgnorePunctuation is still off, so the apostrophe stays inside "don't" while the full
        // stop becomes its own token.
        Assert.Equal(new[] { "don't", "stop", "." }, analyzer.TokenizeText("don't stop.").Cast<string>());
        analyzer.IgnorePunctuation = true;
        // "quack" for "quick" is one substitution and the extra "high" is one deletion: 2 edits
        // over 5 reference words.
        var result = analyzer.CompareTexts("the quick brown fox jumps", "the quack brown fox jumps high");
        Assert.Equal(5, result.ReferenceWordCount);
        Assert.Equal(2, result.WordEditCount);
    }

    [Fact]
    public void RejectsDocumentItCannotRead()
    {
        var analyzer = (IZalmeroTextAnalyzer)SessionTests.Open("doctype");
        Assert.False(analyzer.CanProcessDocumentType(".doc"));
        // ThrowsAny accepts any exception type, so only the HResult (the invalid-argument code) is
        // checked.
        var error = Assert.ThrowsAny<Exception>(() => analyzer.ProcessDocument(SessionTests.Write("letter.doc", "hello")));
        Assert.Equal(unchecked((int)0x80070057), error.HResult);
    }

    [Fact]
    public void IdentifiesTheVocabularyHoldingMostWords()
    {
        var tools = SessionTests.Open("identify", "Medicine");
        var builder = (IZalmeroVocabularyBuilder)tools;
        var analyzer = (IZalmeroTextAnalyzer)tools;
        builder.AddWords(analyzer.ProcessWordList(SessionTests.Write("medicine.lst", "tachycardia\nbradycardia")));
        builder.SaveChanges();
        // Reopens the same object on the Law vocabulary; builder and analyzer are casts of that
        // object, so they now work on Law.
        tools.Initialize("identify", "Law");
        builder.AddWords(analyzer.ProcessWordList(SessionTests.Write("law.lst", "tort")));
        builder.SaveChanges();

        var identifier = new ZalmeroVocIdentifierClass();
        var provider = new _DZalmeroVocIdentifierEvents_EventProvider(identifier);
        var progress = "";
        provider.OnProgress += (file, files) => progress += $"{file}/{files} ";
        var documents = new ZalmeroStringsClass();
        documents.Add(SessionTests.Write("note1.txt", "tort and tachycardia"));
        documents.Add(SessionTests.Write("note2.txt", "bradycardia"));
        // The notes give tort, and, tachycardia and bradycardia; Medicine holds two of these words
        // and Law holds one, so Medicine is chosen.
        Assert.Equal("Medicine", identifier.IdentifyVocabulary(documents));
        // OnProgress fires after each document, with the number done and the total.
        Assert.Equal("1/2 2/2 ", progress);

        // An empty list throws before any document is read or any event fires.
        var error = Assert.ThrowsAny<Exception>(() => identifier.IdentifyVocabulary(new ZalmeroStringsClass()));
        Assert.Equal(unchecked((int)0x80070057), error.HResult);
    }
}
