// Stand-in for the engine's language model builders: a session's LM builder over the language
// model slots of its vocabulary, its internal side, and the session's BuildFromDocuments.
using System;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using DNSTools;
using TorlaNo;

namespace Engine
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LmBuilder : IZalmeroLMBuilder, IZalmeroInternalLmBuilder
    {
        private readonly Session session;
        private readonly Open open;

        public LmBuilder(Session session, Open open)
        {
            this.session = session;
            this.open = open;
        }

        public ZalmeroLmSlotConstants Slot { get; set; }
        private LmSlot Current => open.Slots[(int)Slot];
        private LmSlot Lmo => open.Slots[(int)ZalmeroLmSlotConstants.dgnlmsLmo];

        public string Exists => Current.Built ? $@"{open.Speaker}\{open.Name}\{Slot}" : "";
        public double Weight { get => Current.Weight; set => Current.Weight = value; }
        public int MaxWordCapacity { get => Current.MaxWordCapacity; set => Current.MaxWordCapacity = value; }
        public void QueueText(IZalmeroText Text) => Current.Queue.Add(Text);
        public int Count => Current.Queue.Count;
        public IZalmeroText this[int Index] => Current.Queue[Index];
        public void ClearQueue() => Current.Queue.Clear();
        public IEnumerator GetEnumerator() => Current.Queue.GetEnumerator();

        public bool Build(bool Incremental = true, int LMSize = 0) =>
            Build(Current, ZalmeroJobEventTypeConstants.dgnjetBuildingLM, Incremental, LMSize);

        /// <summary>Counts the queued texts' words into the slot, up to LMSize or the slot's capacity, and empties the queue.</summary>
        internal bool Build(LmSlot slot, ZalmeroJobEventTypeConstants job, bool incremental = true, int size = 0)
        {
            if (!incremental) slot.Counts.Clear();
            int limit = size > 0 ? Math.Min(size, slot.MaxWordCapacity) : slot.MaxWordCapacity;
            bool full = false;
            var texts = slot.Queue.ToList();
            slot.Queue.Clear();
            bool completed = session.Run(job, texts, text =>
            {
                foreach (IZalmeroWord word in text.Words)
                {
                    if (slot.Counts.ContainsKey(word.WrittenForm)) slot.Counts[word.WrittenForm]++;
                    else if (slot.Counts.Count < limit) slot.Counts[word.WrittenForm] = 1;
                    else if (!full)
                    {
                        full = true;
                        session.Warn(job, ZalmeroJobWarningTypeConstants.dgnjwtOutOfLmWords, word.WrittenForm);
                    }
                }
            });
            slot.Built = true;
            slot.Dirty = false;
            return completed;
        }

        public void ClearSlot()
        {
            Current.Queue.Clear();
            Current.Counts.Clear();
            Current.Built = false;
        }

        public void UpdateLmoRepository() => Build(Lmo, ZalmeroJobEventTypeConstants.dgnjetUpdatingLmRepository);
        public bool CanBuildLmoRepository => Lmo.Queue.Count > 0 || Lmo.Dirty;
        public void SetSlotRepositoryDirty(bool Dirty = true) => Current.Dirty = Dirty;
    }

    public partial class Session : IZalmeroSimplifiedLMBuilder
    {
        public void BuildFromDocuments(ZalmeroLmSlotConstants Slot, ZalmeroStrings FileList)
        {
            var slot = S.Slots[(int)Slot];
            foreach (string file in FileList) slot.Queue.Add(ProcessDocument(file));
            S.Lm.Build(slot, ZalmeroJobEventTypeConstants.dgnjetBuildingLM);
        }
    }
}
