/*
 * Tests the vocabulary builder and the normal-word and temporary-word managers on sessions from
 * SessionTests.Open. WordList writes words one per line and turns the file into a word collection
 * through ProcessWordList. Forms reduces a collection to its written forms so results compare as
 * string arrays. The tests check that added words become custom and persist across Uninitialize
 * and Initialize only when saved, and that a derived vocabulary inherits its base's forms and
 * formatting. They also cover the out-of-space warning and topic updates that can be cancelled.
 */
using System.Linq;
using DNSTools;
using TorlaNo;
using Xunit;

public class VocabularyTests
{
    static string[] Forms(IZalmeroWords words) => words.Cast<IZalmeroWord>().Select(word => word.WrittenForm).ToArray();

    static IZalmeroWords WordList(TorlaNoClass tools, string name, params string[] words) =>
        ((IZalmeroTextAnalyzer)tools).ProcessWordList(SessionTests.Write(name, string.Join("\n", words)));

    [Fact]
    public void AddsWordsOfMinimalFrequencyAndKeepsThemOnlyWhenSaved()
    {
        var tools = SessionTests.Open("words");
        var builder = (IZalmeroVocabularyBuilder)tools;
        var free = builder.WordFreeSpace;
        // With minimum frequency 2, alpha and gamma occur twice and beta once, so only alpha and
        // gamma are expected to be added and free space to drop by 2.
        var added = builder.AddWords(WordList(tools, "freq.lst", "alpha", "beta", "alpha", "gamma", "gamma"), 2);
        Assert.Equal(new[] { "alpha", "gamma" }, Forms(added));
        Assert.Equal(free - 2, builder.WordFreeSpace);
        Assert.Equal(ZalmeroWordPropertyConstants.dgnwpCustom, builder.GetWordProperty(added[0]));
        // Training and editing succeed for added words, while beta, never added, reads as unknown
        // and EditWord fails on it.
        Assert.True(builder.TrainWords(added) && builder.EditWord(added[1]));
        var beta = WordList(tools, "beta.lst", "beta");
        Assert.Equal(ZalmeroWordPropertyConstants.dgnwpUnknown, builder.GetWordProperty(beta[0]));
        Assert.False(builder.EditWord(beta[0]));
        builder.SaveChanges();

        // RemoveWords is expected to return only words it actually removed: gamma, not beta.
        Assert.Equal(new[] { "gamma" }, Forms(builder.RemoveWords(WordList(tools, "rm.lst", "gamma", "beta"))));
        // After reopening, both saved words return; gamma's removal came after SaveChanges, so it
        // was not kept.
        tools.Uninitialize();
        tools.Initialize("words");
        Assert.Equal(new[] { "alpha", "gamma" }, Forms(builder.GetWords(true)));
    }

    [Fact]
    public void WarnsAndStopsAddingWhenOutOfWordSpace()
    {
        var tools = SessionTests.Open("full");
        var warnings = "";
        new _DTorlaNoEvents_EventProvider(tools).OnWarning += (job, warning, word) => warnings += $"{job} {warning} {word}";
        var builder = (IZalmeroVocabularyBuilder)tools;
        // Capacity + 2 words w0, w1, … are offered and only Capacity fit; since numbering starts
        // at 0, the first refused word is w{Capacity} (e.g. capacity 3 adds w0..w2 and refuses
        // w3), and a single warning is expected although two words are left out.
        var words = Enumerable.Range(0, Engine.Session.Capacity + 2).Select(i => "w" + i).ToArray();
        Assert.Equal(Engine.Session.Capacity, builder.AddWords(WordList(tools, "many.lst", words)).Count);
        Assert.Equal(0, builder.WordFreeSpace);
        Assert.Equal($"4 1 w{Engine.Session.Capacity}", warnings);
    }

    [Fact]
    public void StartsFromBaseVocabularyWithItsFormsAndFormatting()
    {
        var tools = SessionTests.Open("base", "Base");
        var builder = (IZalmeroVocabularyBuilder)tools;
        // In the Base vocabulary, dosage gets the alternate form dose and no-space-after
        // formatting before being saved.
        var dosage = builder.AddWords(WordList(tools, "base.lst", "dosage"))[0];
        builder.SetWordAlternateForm("dosage", "dose");
        builder.SetWordFormating(dosage, ZalmeroWordFormattingConstants.dgnwfmtNoSpaceAfter);
        builder.SaveChanges();

        // Initialize2 opens Derived on top of Base: its own word list starts empty and dosage
        // reads as normal with Base's formatting. A new alternate form reads back while the
        // default form still gives Base's dose.
        tools.Initialize2("base", "Derived", "Base");
        Assert.Empty(Forms(builder.GetWords(true)));
        Assert.Equal(ZalmeroWordPropertyConstants.dgnwpNormal, builder.GetWordProperty(dosage));
        Assert.Equal(ZalmeroWordFormattingConstants.dgnwfmtNoSpaceAfter, builder.GetWordFormating(dosage));
        builder.SetWordAlternateForm("dosage", "amount");
        Assert.Equal("amount", builder.GetWordAlternateForm("dosage"));
        Assert.Equal("dose", builder.GetWordDefaultAlternateForm("dosage"));
    }

    [Fact]
    public void UpdatesTopicAndCancelsTheUpdate()
    {
        var tools = SessionTests.Open("topic");
        var builder = (IZalmeroVocabularyBuilder)tools;
        var mine = builder.AddWords(WordList(tools, "mine.lst", "mine"));
        // After the delta-file update, the added word is expected to count as normal rather than
        // custom.
        builder.UpdateTopicWithVocabularyDeltaFile();
        Assert.Equal(ZalmeroWordPropertyConstants.dgnwpNormal, builder.GetWordProperty(mine[0]));

        // The Ex update takes an update file and an empty cancel file; its word is expected to
        // appear and then vanish after CancelTopicUpdate, while the plain update that follows adds
        // ours for good.
        var cancel = SessionTests.Write("cancel.lst", "");
        builder.UpdateTopicWithVocabularyEx(SessionTests.Write("update.lst", "theirs"), cancel);
        Assert.Equal(new[] { "mine", "theirs" }, Forms(builder.GetWords()));
        builder.CancelTopicUpdate();
        Assert.Equal(new[] { "mine" }, Forms(builder.GetWords()));
        builder.UpdateTopicWithVocabulary(SessionTests.Write("plain.lst", "ours"));
        Assert.Equal(new[] { "mine", "ours" }, Forms(builder.GetWords()));
    }

    [Fact]
    public void KeepsNormalAndTemporaryWords()
    {
        var tools = SessionTests.Open("normal");
        var normal = (IZalmeroNormalWordManager)tools;
        normal.SetNormalTriggerWord("normal");
        Assert.True(normal.IsNormalTriggerWord("normal"));
        // The duplicate one counts once, so two words are added; RemoveNormalWords then returns
        // only two, because three was never added.
        Assert.Equal(2, normal.AddNormalWords(Strings("one", "two", "one")).Count);
        Assert.Equal(new[] { "two" }, normal.RemoveNormalWords(Strings("two", "three")).Cast<string>());
        Assert.Equal(new[] { "one" }, normal.GetNormalWords().Cast<string>());
        Assert.False(normal.IsNormalWord("two"));
        normal.RemoveNormalTriggerWord("normal");
        Assert.Equal(0, normal.GetNormalTriggerWords().Count);

        var temporary = (IZalmeroTemporaryWordManager)tools;
        var list = WordList(tools, "temp.lst", "tmpa", "tmpb");
        Assert.Equal(2, temporary.AddTemporaryWords(list).Count);
        // Adding the same list again is expected to add nothing, since both words are already
        // temporary.
        Assert.Equal(0, temporary.AddTemporaryWords(list).Count);
        Assert.True(temporary.IsTemporaryWord(list[0]) && temporary.IsTemporaryWord("tmpb"));
        // Making tmpa permanent turns it into a custom word, so removing the list afterwards
        // returns only tmpb.
        temporary.MakeWordPermanent("tmpa");
        Assert.Equal(ZalmeroWordPropertyConstants.dgnwpCustom, ((IZalmeroVocabularyBuilder)tools).GetWordProperty(list[0]));
        Assert.Equal(new[] { "tmpb" }, Forms(temporary.RemoveTemporaryWords(list)));
        temporary.AddTemporaryWords(list);
        // ClearTemporaryLM is expected to drop the words just re-added as temporary.
        temporary.ClearTemporaryLM();
        Assert.False(temporary.IsTemporaryWord("tmpb"));
    }

    /// <summary>
    /// Builds a ZalmeroStrings collection from the arguments, keeping their order and duplicates.
    /// </summary>
    static ZalmeroStrings Strings(params string[] items)
    {
        var strings = new ZalmeroStringsClass();
        foreach (var item in items) strings.Add(item);
        return strings;
    }
}
