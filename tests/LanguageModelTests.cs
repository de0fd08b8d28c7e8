/*
 * Tests the language-model builder reached through the vocabulary builder on sessions from
 * SessionTests.Open. The tests cover queueing analyzed texts and building them into a slot,
 * warnings past the word capacity, the Lmo repository queue, and building straight from document
 * paths. Text overwrites lm.txt on every call and runs it through ProcessDocument right away, so
 * each text is analyzed before the next write replaces the file.
 */
using System.Linq;
using DNSTools;
using TorlaNo;
using Xunit;

public class LanguageModelTests
{
    /// <summary>
    /// Casts the session to the analyzer interface; the text it returns is what QueueText accepts.
    /// </summary>
    static IZalmeroText Text(TorlaNoClass tools, string content) =>
        ((IZalmeroTextAnalyzer)tools).ProcessDocument(SessionTests.Write("lm.txt", content));

    [Fact]
    public void BuildsQueuedTextsIntoTheSlot()
    {
        var tools = SessionTests.Open("lm");
        var lm = ((IZalmeroVocabularyBuilder)tools).LMBuilder;
        lm.Slot = ZalmeroLmSlotConstants.dgnlmsVar;
        var first = Text(tools, "first text");
        lm.QueueText(first);
        lm.QueueText(Text(tools, "second text"));
        Assert.Equal(2, lm.Count);
        Assert.Same(first, lm[0]);
        Assert.Equal(2, lm.Cast<IZalmeroText>().Count());
        // Exists is expected to be empty until a build has written the slot, and non-empty
        // afterwards.
        Assert.Equal("", lm.Exists);
        Assert.True(lm.Build());
        Assert.Equal(0, lm.Count);
        Assert.NotEqual("", lm.Exists);
        // Queues a text again only to check that ClearQueue drops it without building.
        lm.QueueText(first);
        lm.ClearQueue();
        Assert.Equal(0, lm.Count);
    }

    [Fact]
    public void WarnsOutOfLmWordsPastTheCapacityAndStartsOverOnFullBuild()
    {
        var tools = SessionTests.Open("lmcap");
        var warnings = 0;
        // Counts only warnings equal to the out-of-LM-words constant, which is cast to short for
        // the comparison.
        new _DTorlaNoEvents_EventProvider(tools).OnWarning += (job, warning, word) =>
            warnings += warning == (short)ZalmeroJobWarningTypeConstants.dgnjwtOutOfLmWords ? 1 : 0;
        var lm = ((IZalmeroVocabularyBuilder)tools).LMBuilder;
        // With a capacity of 3, one two three fills it. Build(true) with four is expected to warn
        // once, Build(false) with four adds no warning, and Build(false, 2) with the three words
        // raises the second.
        lm.MaxWordCapacity = 3;
        lm.QueueText(Text(tools, "one two three"));
        lm.Build();
        lm.QueueText(Text(tools, "four"));
        lm.Build(true);
        Assert.Equal(1, warnings);
        lm.QueueText(Text(tools, "four"));
        lm.Build(false);
        Assert.Equal(1, warnings);
        lm.QueueText(Text(tools, "one two three"));
        lm.Build(false, 2);
        Assert.Equal(2, warnings);
    }

    [Fact]
    public void LmoQueueIsCountedAndEmptiedByTheRepositoryUpdate()
    {
        var tools = SessionTests.Open("lmo", "Lmo");
        var lm = ((IZalmeroVocabularyBuilder)tools).LMBuilder;
        var internals = (IZalmeroInternalLmBuilder)lm;
        lm.Slot = ZalmeroLmSlotConstants.dgnlmsLmo;
        // CanBuildLmoRepository is expected false with an empty queue, true after one text is
        // queued, false once UpdateLmoRepository empties the queue, and true again after
        // SetSlotRepositoryDirty.
        Assert.False(internals.CanBuildLmoRepository);
        lm.QueueText(Text(tools, "queued"));
        // The queue size is read for the named speaker and vocabulary; after the update the
        // argument-less overload is expected to return 0.
        Assert.Equal(1, tools.GetLmoQueueSize("lmo", "Lmo"));
        Assert.True(internals.CanBuildLmoRepository);
        internals.UpdateLmoRepository();
        Assert.Equal(0, tools.GetLmoQueueSize());
        Assert.False(internals.CanBuildLmoRepository);
        internals.SetSlotRepositoryDirty();
        Assert.True(internals.CanBuildLmoRepository);
        // ClearSlot is expected to leave Exists empty again.
        internals.ClearSlot();
        Assert.Equal("", lm.Exists);
    }

    [Fact]
    public void BuildsFromDocuments()
    {
        var tools = SessionTests.Open("lmdocs");
        var documents = new ZalmeroStringsClass();
        documents.Add(SessionTests.Write("doc.txt", "built from a document"));
        ((IZalmeroSimplifiedLMBuilder)tools).BuildFromDocuments(ZalmeroLmSlotConstants.dgnlmsUser, documents);
        var lm = ((IZalmeroVocabularyBuilder)tools).LMBuilder;
        // Exists is expected to join speaker, vocabulary and slot constant name with backslashes,
        // while the builder's own queue stays empty.
        Assert.Equal(@"lmdocs\General\dgnlmsUser", lm.Exists);
        Assert.Equal(0, lm.Count);
    }
}
