// Stand-in for the engine's vocabulary builder and its normal and temporary words, on the session:
// words, word properties, formatting and alternate forms, and the topic (the base words).
using System.Collections.Generic;
using System.Linq;
using DNSTools;
using TorlaNo;

namespace Engine
{
    public partial class Session : IZalmeroVocabularyBuilder, IZalmeroNormalWordManager, IZalmeroTemporaryWordManager
    {
        /// <summary>How many words a vocabulary holds at most.</summary>
        public const int Capacity = 500;

        public void SaveChanges()
        {
            var session = S;
            Run(ZalmeroJobEventTypeConstants.dgnjetSavingChanges, new[] { session.Words },
                words => SpeechEngine.Saved[(session.Speaker, session.Name)] = words.Copy());
        }

        public int WordFreeSpace => Capacity - S.Words.Count;

        public IZalmeroWords GetWords(bool UserAddedOnly = false) =>
            ToWords(UserAddedOnly ? S.Words.Added : S.Words.All);

        public IZalmeroWords AddWords(IZalmeroWords WordsToAdd, int MinimalFrequency = 1)
        {
            var vocabulary = S.Words;
            var added = new List<string>();
            bool full = false;
            var candidates = WordsToAdd.Cast<IZalmeroWord>().GroupBy(word => word.WrittenForm)
                .Where(same => same.Count() >= MinimalFrequency && !vocabulary.Has(same.Key)).Select(same => same.Key).ToList();
            Run(ZalmeroJobEventTypeConstants.dgnjetAddingWords, candidates, form =>
            {
                if (vocabulary.Count < Capacity)
                {
                    vocabulary.Added.Add(form);
                    added.Add(form);
                }
                else if (!full)
                {
                    full = true;
                    Warn(ZalmeroJobEventTypeConstants.dgnjetAddingWords, ZalmeroJobWarningTypeConstants.dgnjwtOutOfWordSpace, form);
                }
            });
            return ToWords(added);
        }

        public IZalmeroWords RemoveWords(IZalmeroWords WordsToRemove)
        {
            var vocabulary = S.Words;
            var removed = new List<string>();
            Run(ZalmeroJobEventTypeConstants.dgnjetRemovingWords, Forms(WordsToRemove).ToList(), form =>
            {
                if (vocabulary.Added.Remove(form) | vocabulary.Topic.Remove(form)) removed.Add(form);
            });
            return ToWords(removed);
        }

        public bool TrainWords(IZalmeroWords Words, int ParentWindow = 0, string DialogCaption = "") =>
            Words.Cast<IZalmeroWord>().All(word => S.Words.Has(word.WrittenForm));

        public IZalmeroLMBuilder LMBuilder => S.Lm;

        public bool EditWord(IZalmeroWord Word, int ParentWindow = 0) => S.Words.Has(Word.WrittenForm);

        public ZalmeroWordPropertyConstants GetWordProperty(IZalmeroWord Word) =>
            S.Words.Added.Contains(Word.WrittenForm) ? ZalmeroWordPropertyConstants.dgnwpCustom
            : S.Words.Topic.Contains(Word.WrittenForm) ? ZalmeroWordPropertyConstants.dgnwpNormal
            : ZalmeroWordPropertyConstants.dgnwpUnknown;

        public ZalmeroWordFormattingConstants GetWordFormating(IZalmeroWord Word) =>
            S.Words.Formats.TryGetValue(Word.WrittenForm, out var formatting) ? formatting : ZalmeroWordFormattingConstants.dgnwfmtNormal;

        public void SetWordFormating(IZalmeroWord Word, ZalmeroWordFormattingConstants Formating) => S.Words.Formats[Word.WrittenForm] = Formating;

        public string GetWordAlternateForm(string Word) =>
            S.Words.Forms.TryGetValue(Word, out var form) ? form : GetWordDefaultAlternateForm(Word);

        public void SetWordAlternateForm(string Word, string AlternateForm) => S.Words.Forms[Word] = AlternateForm;

        /// <summary>The alternate form that the base vocabulary (Initialize2) has for the word.</summary>
        public string GetWordDefaultAlternateForm(string Word) =>
            S.Words.DefaultForms.TryGetValue(Word, out var form) ? form : "";

        /// <summary>The delta file is the user-added words: they go into the topic.</summary>
        public void UpdateTopicWithVocabularyDeltaFile(bool DeleteDeltaFile = true)
        {
            S.Words.Topic.UnionWith(S.Words.Added);
            if (DeleteDeltaFile) S.Words.Added.Clear();
        }

        public void UpdateTopicWithVocabulary(string VocabularyPath) => S.Words.Topic.UnionWith(WordList(VocabularyPath));

        public void UpdateTopicWithVocabularyEx(string UpdateVocabularyPath, string CancelVocabularyPath)
        {
            System.IO.File.WriteAllLines(CancelVocabularyPath, S.Words.Topic);
            S.CancelPath = CancelVocabularyPath;
            UpdateTopicWithVocabulary(UpdateVocabularyPath);
        }

        public void CancelTopicUpdate() => S.Words.Topic = new HashSet<string>(WordList(S.CancelPath));

        public void SetNormalTriggerWord(string TriggerWord) => S.TriggerWords.Add(TriggerWord);
        public void RemoveNormalTriggerWord(string TriggerWord) => S.TriggerWords.Remove(TriggerWord);
        public bool IsNormalTriggerWord(string Word) => S.TriggerWords.Contains(Word);
        public ZalmeroStrings AddNormalWords(ZalmeroStrings WordsToAdd) => Strings(WordsToAdd.Cast<string>().Where(S.NormalWords.Add).ToList());
        public ZalmeroStrings RemoveNormalWords(ZalmeroStrings WordsToRemove) => Strings(WordsToRemove.Cast<string>().Where(S.NormalWords.Remove).ToList());
        public bool IsNormalWord(string Word) => S.NormalWords.Contains(Word);
        public ZalmeroStrings GetNormalTriggerWords() => Strings(S.TriggerWords);
        public ZalmeroStrings GetNormalWords() => Strings(S.NormalWords);

        public IZalmeroWords AddTemporaryWords(IZalmeroWords WordsToAdd) => ToWords(Forms(WordsToAdd).Where(S.TemporaryWords.Add).ToList());
        public IZalmeroWords RemoveTemporaryWords(IZalmeroWords WordsToRemove) => ToWords(Forms(WordsToRemove).Where(S.TemporaryWords.Remove).ToList());

        public bool IsTemporaryWord(object Word) => S.TemporaryWords.Contains(Form(Word));

        public void MakeWordPermanent(object Word)
        {
            var form = Form(Word);
            if (S.TemporaryWords.Remove(form)) S.Words.Added.Add(form);
        }

        public void ClearTemporaryLM() => S.TemporaryWords.Clear();

        private static IEnumerable<string> Forms(IZalmeroWords words) => words.Cast<IZalmeroWord>().Select(word => word.WrittenForm);

        /// <summary>Word is a string or an IZalmeroWord.</summary>
        private static string Form(object word) => word as string ?? ((IZalmeroWord)word).WrittenForm;

        private Words ToWords(IEnumerable<string> forms)
        {
            var words = new Words();
            words.AddRange(forms.Select(NewWord));
            return words;
        }
    }
}
