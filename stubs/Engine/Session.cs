// Stand-in for the speech engine's vocabulary tools object (TorlaNoClass): a session over one
// speaker's vocabulary, kept in memory by SpeechEngine. Where the real engine shows a dialog, it
// does the plain part without one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using TorlaNo;

namespace Engine
{
    /// <summary>The engine's store: saved vocabularies and their language model slots.</summary>
    [ComVisible(true)]
    public class SpeechEngine
    {
        public static readonly SpeechEngine Instance = new SpeechEngine();
        public static readonly Dictionary<(string Speaker, string Vocabulary), Vocabulary> Saved = new Dictionary<(string, string), Vocabulary>();
        private static readonly Dictionary<(string, string), LmSlot[]> models = new Dictionary<(string, string), LmSlot[]>();

        public static LmSlot[] Slots(string speaker, string vocabulary)
        {
            if (!models.TryGetValue((speaker, vocabulary), out var slots))
                models[(speaker, vocabulary)] = slots = Enumerable.Range(0, 4).Select(_ => new LmSlot()).ToArray();
            return slots;
        }
    }

    /// <summary>A vocabulary: the topic's (base) words, the user-added words, and what is kept per word.</summary>
    public class Vocabulary
    {
        public HashSet<string> Topic = new HashSet<string>(), Added = new HashSet<string>();
        public Dictionary<string, ZalmeroWordFormattingConstants> Formats = new Dictionary<string, ZalmeroWordFormattingConstants>();
        public Dictionary<string, string> Forms = new Dictionary<string, string>(), DefaultForms = new Dictionary<string, string>();

        public IEnumerable<string> All => Topic.Union(Added);
        public int Count => All.Count();
        public bool Has(string word) => Topic.Contains(word) || Added.Contains(word);

        public Vocabulary Copy() => new Vocabulary
        {
            Topic = new HashSet<string>(Topic), Added = new HashSet<string>(Added),
            Formats = new Dictionary<string, ZalmeroWordFormattingConstants>(Formats),
            Forms = new Dictionary<string, string>(Forms), DefaultForms = new Dictionary<string, string>(DefaultForms),
        };
    }

    /// <summary>A language model slot: queued texts and the word counts built from them.</summary>
    public class LmSlot
    {
        public readonly List<IZalmeroText> Queue = new List<IZalmeroText>();
        public readonly Dictionary<string, int> Counts = new Dictionary<string, int>();
        public double Weight = 1;
        public int MaxWordCapacity = 1000;
        public bool Dirty, Built;
    }

    /// <summary>What one open session holds; unsaved changes go with it.</summary>
    public class Open
    {
        public string Speaker, Name, CancelPath;
        public Vocabulary Words;
        public LmSlot[] Slots;
        public LmBuilder Lm;
        public readonly HashSet<string> NormalWords = new HashSet<string>(), TriggerWords = new HashSet<string>(), TemporaryWords = new HashSet<string>();
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class Session : EventSource<_DTorlaNoEvents>, ITorlaNo, IZalmeroInternalVocTools
    {
        private const int E_UNEXPECTED = unchecked((int)0x8000FFFF);
        private Open open;
        private bool stopped;

        private Open S => open ?? throw new COMException("No session: call Initialize first", E_UNEXPECTED);

        public void Initialize(string Speaker = "", string Vocabulary = "")
        {
            Speaker = Speaker == "" ? "User" : Speaker;
            Vocabulary = Vocabulary == "" ? "General" : Vocabulary;
            SpeechEngine.Saved.TryGetValue((Speaker, Vocabulary), out var saved);
            OpenVocabulary(Speaker, Vocabulary, saved?.Copy() ?? new Vocabulary());
        }

        public void Initialize2(string Speaker, string Vocabulary, string BaseVocabulary = "")
        {
            if (BaseVocabulary == "" || !SpeechEngine.Saved.TryGetValue((Speaker, BaseVocabulary), out var saved))
            {
                Initialize(Speaker, Vocabulary);
                return;
            }
            var words = saved.Copy();
            words.Topic.UnionWith(words.Added);
            words.Added.Clear();
            foreach (var form in words.Forms) words.DefaultForms[form.Key] = form.Value;
            words.Forms.Clear();
            OpenVocabulary(Speaker, Vocabulary, words);
        }

        private void OpenVocabulary(string speaker, string vocabulary, Vocabulary words)
        {
            open = new Open { Speaker = speaker, Name = vocabulary, Words = words, Slots = SpeechEngine.Slots(speaker, vocabulary) };
            open.Lm = new LmBuilder(this, open);
        }

        public bool InitializeWithUI(int ParentWindow = 0)
        {
            Initialize();
            return true;
        }

        public void Uninitialize()
        {
            _ = S;
            open = null;
            Fire(sink => sink.OnDisconnect());
        }

        public object GetZalmeroSP() => SpeechEngine.Instance;

        public void Stop() => stopped = true;

        public int GetLmoQueueSize(string Speaker = "", string Vocabulary = "") =>
            SpeechEngine.Slots(Speaker == "" ? S.Speaker : Speaker, Vocabulary == "" ? S.Name : Vocabulary)[(int)ZalmeroLmSlotConstants.dgnlmsLmo].Queue.Count;

        /// <summary>Runs a job over the items: OnStart, OnProgress after each, OnFinish; Stop ends it.</summary>
        internal bool Run<T>(ZalmeroJobEventTypeConstants job, IList<T> items, Action<T> work)
        {
            var type = (short)job;
            stopped = false;
            Fire(sink => sink.OnStart(type));
            for (int i = 0; i < items.Count && !stopped; i++)
            {
                work(items[i]);
                Fire(sink => sink.OnProgress(type, i + 1, items.Count));
            }
            Fire(sink => sink.OnFinish(type, !stopped));
            return !stopped;
        }

        internal void Warn(ZalmeroJobEventTypeConstants job, ZalmeroJobWarningTypeConstants warning, string word) =>
            Fire(sink => sink.OnWarning((short)job, (short)warning, word));
    }
}
