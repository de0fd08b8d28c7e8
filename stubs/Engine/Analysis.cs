// Stand-in for the engine's text analysis (the session's IZalmeroTextAnalyzer), its words and texts,
// and its vocabulary identifier (ZalmeroVocIdentifierClass). It reads plain text files only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using DNSTools;
using TorlaNo;

namespace Engine
{
    public partial class Session : IZalmeroTextAnalyzer
    {
        internal const int E_INVALIDARG = unchecked((int)0x80070057);

        public bool IgnorePunctuation { get; set; }
        public bool IgnoreSpaces { get; set; }
        public bool RandomizeResults { get; set; }
        public bool CollectWordContextInfo { get; set; }
        public int MaxWordContextInfoCollected => 3;

        public bool CanProcessDocumentType(string FileExtension) =>
            FileExtension.TrimStart('.').Equals("txt", StringComparison.OrdinalIgnoreCase);

        public IZalmeroText ProcessDocument(string FileName, bool RejectIfPasswordProtected = false)
        {
            if (!CanProcessDocumentType(Path.GetExtension(FileName)))
                throw new COMException("Not a plain text document: " + FileName, E_INVALIDARG);
            var tokens = Tokenize(File.ReadAllText(FileName), IgnorePunctuation);
            var text = new Text(FileName);
            var places = Enumerable.Range(0, tokens.Count).ToLookup(i => tokens[i]);
            Run(ZalmeroJobEventTypeConstants.dgnjetDocumentProcessing, tokens, token =>
            {
                var word = NewWord(token);
                if (CollectWordContextInfo)
                    foreach (var place in places[token].Take(MaxWordContextInfoCollected)) word.AddContext(text, place);
                text.Words.Add(word);
            });
            return text;
        }

        public IZalmeroWords ProcessWordList(string FileName) => NewWords(ZalmeroJobEventTypeConstants.dgnjetAnalyzingWords, WordList(FileName));

        public void ProduceTextDocument(IZalmeroText Text, string FileName) =>
            File.WriteAllText(FileName, string.Join(" ", Forms(Text.Words)));

        public void ConvertDra2Dft(string DraFileNane, string DftFileName) =>
            File.WriteAllText(DftFileName, string.Join(" ", Tokenize(File.ReadAllText(DraFileNane), IgnorePunctuation)));

        public ZalmeroStrings TokenizeText(string Text) => Strings(Tokenize(Text, IgnorePunctuation));

        /// <summary>Word edits (substitutions, insertions, deletions) that turn the draft into the reference.</summary>
        public IZalmeroTextComparisonResult CompareTexts(string ReferenceText, string DraftText)
        {
            var reference = Tokenize(ReferenceText, IgnorePunctuation);
            var draft = Tokenize(DraftText, IgnorePunctuation);
            var edits = Enumerable.Range(0, draft.Count + 1).ToArray();
            foreach (var word in reference)
            {
                var next = new int[draft.Count + 1];
                next[0] = edits[0] + 1;
                for (int j = 1; j <= draft.Count; j++)
                    next[j] = Math.Min(Math.Min(next[j - 1], edits[j]) + 1, edits[j - 1] + (draft[j - 1] == word ? 0 : 1));
                edits = next;
            }
            return new Comparison { ReferenceWordCount = reference.Count, WordEditCount = edits[draft.Count] };
        }

        public void FlushViewers() { }

        internal static List<string> Tokenize(string text, bool ignorePunctuation) =>
            Regex.Matches(text, ignorePunctuation ? @"\w+(?:['-]\w+)*" : @"\w+(?:['-]\w+)*|[^\w\s]").Cast<Match>().Select(m => m.Value).ToList();

        internal static IEnumerable<string> WordList(string fileName) =>
            File.ReadAllLines(fileName).Select(line => line.Trim()).Where(line => line != "");

        internal static ZalmeroStrings Strings(IEnumerable<string> items)
        {
            var strings = new ZalmeroStringsClass();
            foreach (var item in items) strings.Add(item);
            return strings;
        }

        /// <summary>A word flagged known or unknown against the session's vocabulary.</summary>
        private Word NewWord(string form) =>
            new Word(form, S.Words.Has(form) ? ZalmeroWordFlagConstants.dgnwfKnown : ZalmeroWordFlagConstants.dgnwfUnknown);

        private Words NewWords(ZalmeroJobEventTypeConstants job, IEnumerable<string> forms)
        {
            var words = new Words();
            Run(job, forms.ToList(), form => words.Add(NewWord(form)));
            return words;
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Word : IZalmeroWord
    {
        private readonly List<(IZalmeroText Text, int Id)> contexts = new List<(IZalmeroText, int)>();
        private string token;

        public Word(string writtenForm, ZalmeroWordFlagConstants flags)
        {
            WrittenForm = token = writtenForm;
            Flags = (int)flags;
        }

        public string WrittenForm { get; }
        public string SpokenForm => WrittenForm;
        public int Flags { get; set; }
        public void SetToken(string Token) => token = Token;
        public string GetToken() => token;
        public int ContextCount => contexts.Count;
        public IZalmeroText GetContextSource(int Index) => contexts[Index].Text;
        public int GetContextId(int Index) => contexts[Index].Id;
        public void AddContext(IZalmeroText ContextText, int ContextId) => contexts.Add((ContextText, ContextId));

        public void MergeContexts(IZalmeroWord Word)
        {
            for (int i = 0, count = Word.ContextCount; i < count; i++) AddContext(Word.GetContextSource(i), Word.GetContextId(i));
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Words : List<IZalmeroWord>, IZalmeroWords
    {
        IEnumerator IZalmeroWords.GetEnumerator() => GetEnumerator();
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Text : IZalmeroText
    {
        public Text(string source) => Source = source;

        public string Source { get; }
        public Words Words { get; } = new Words();
        IZalmeroWords IZalmeroText.Words => Words;
        public int Size => Words.Count;

        /// <summary>The words around a place: three on each side.</summary>
        public string GetWordContext(int ContextId) =>
            string.Join(" ", Words.Where((word, place) => Math.Abs(place - ContextId) <= 3).Select(word => word.WrittenForm));
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Comparison : IZalmeroTextComparisonResult
    {
        public int ReferenceWordCount { get; set; }
        public int WordEditCount { get; set; }
    }

    /// <summary>Picks the saved vocabulary that holds most of the documents' words.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Identifier : EventSource<_DZalmeroVocIdentifierEvents>, IZalmeroVocIdentifier
    {
        private bool stopped;

        public string IdentifyVocabulary(ZalmeroStrings FileList)
        {
            if (FileList.Count == 0) throw new COMException("No documents given", Session.E_INVALIDARG);
            var words = new HashSet<string>();
            stopped = false;
            Fire(sink => sink.OnStart());
            for (int i = 0; i < FileList.Count && !stopped; i++)
            {
                words.UnionWith(Session.Tokenize(File.ReadAllText(FileList[i]), true));
                Fire(sink => sink.OnProgress(i + 1, FileList.Count));
            }
            Fire(sink => sink.OnFinish(!stopped));
            return SpeechEngine.Saved.Select(saved => (saved.Key.Vocabulary, Held: words.Count(saved.Value.Has)))
                .Where(saved => saved.Held > 0).OrderByDescending(saved => saved.Held).Select(saved => saved.Vocabulary).FirstOrDefault() ?? "";
        }

        public void Stop() => stopped = true;
    }
}
