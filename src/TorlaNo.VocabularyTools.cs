/*
 * Declares COM interop contracts through which managed code drives a native engine: a job object
 * (ITorlaNo), a vocabulary builder that reads, adds, removes, formats and trains words, word
 * objects that carry contexts, and an identifier that chooses a vocabulary for a list of files. No
 * member has a managed body. The runtime binds each call to the COM object, by vtable slot when
 * called through the interface from C#, or by DispId when called late-bound. Results of running
 * jobs come back through two source dispinterfaces, which .NET code consumes as ordinary events
 * through the matching _Event interfaces.
 */
namespace TorlaNo
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface (FDual plus FDispatchable), so C# reaches its members by vtable slot and
    /// scripting callers reach them through IDispatch by DispId. Its GUID is the same as the
    /// TorlaNo coclass interface's, so both name one COM interface.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("15F00C4C-FD14-4BCC-A203-79FB2B7848D0")]
    public interface ITorlaNo {
        /// <summary>
        /// Both arguments are Optional with DefaultParameterValue(""), so a C# caller may write
        /// Initialize() and the marshaller then passes empty BSTRs.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Initialize([In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Speaker, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Vocabulary);
        /// <summary>
        /// Unlike Initialize, Speaker and Vocabulary are required here, and only BaseVocabulary may
        /// be omitted, defaulting to an empty BSTR.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Initialize2([In, MarshalAs(UnmanagedType.BStr)] string Speaker, [In, MarshalAs(UnmanagedType.BStr)] string Vocabulary, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string BaseVocabulary);
        /// <summary>
        /// ParentWindow is a window handle carried as a 32-bit int through the stdole OLE_HANDLE
        /// alias, and omitting it passes 0. The bool result crosses as a COM VARIANT_BOOL and is
        /// converted to a .NET bool.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool InitializeWithUI([In, Optional, DefaultParameterValue(0), ComAliasName("stdole.OLE_HANDLE")] int ParentWindow);
        /// <summary>
        /// Declaration order fixes the vtable slot of each member: Initialize is first, then
        /// Initialize2, InitializeWithUI, Uninitialize, GetZalmeroSP and Stop. Reordering or
        /// inserting members would send early-bound calls to the wrong native method.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Uninitialize();
        /// <summary>
        /// Restricted and hidden, so type library browsers and macro languages do not offer it, but
        /// C# can still call it. Its DispId jumps ahead of Uninitialize's, yet its vtable slot is
        /// simply the next one, because slot comes from position and not from DispId. The result is
        /// a bare IUnknown, typed as object, that the caller must cast to a known interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetZalmeroSP();
        /// <summary>
        /// Last vtable slot of ITorlaNo. Its DispId, like GetZalmeroSP's, is not contiguous with
        /// the initializers' DispIds.
        /// </summary>
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Stop();
    }

    /// <summary>
    /// Root of the builder chain, hidden and nonextensible, so IDispatch callers cannot add members
    /// to it at run time. It declares eleven members, which every derived builder interface repeats
    /// first, in this same order.
    /// </summary>
    [ComImport]
    [Guid("AFEE9F9A-F360-4CF0-9FC8-D07CEE62A360")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IZalmeroVocabularyBuilder_Base0 {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveChanges();
        /// <summary>
        /// Read-only property. Its get accessor carries the DispId and InternalCall attributes
        /// itself, because the accessor is what occupies the vtable slot.
        /// </summary>
        [DispId(1610743809)]
        int WordFreeSpace { [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// UserAddedOnly defaults to false when omitted. The returned collection is marshaled back
        /// as an interface pointer wrapped for managed use.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IZalmeroWords GetWords([In, Optional, DefaultParameterValue(false)] bool UserAddedOnly);
        /// <summary>
        /// MinimalFrequency defaults to 1 when it is left out. The returned IZalmeroWords is a separate
        /// collection from WordsToAdd.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IZalmeroWords AddWords([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWords WordsToAdd, [In, Optional, DefaultParameterValue(1)] int MinimalFrequency);
        /// <summary>
        /// Takes and returns an IZalmeroWords collection and has no optional arguments, unlike
        /// AddWords with its MinimalFrequency.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IZalmeroWords RemoveWords([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWords WordsToRemove);
        /// <summary>
        /// ParentWindow defaults to 0 and DialogCaption to an empty BSTR, so TrainWords(words) is a
        /// valid C# call. The bool result is converted from VARIANT_BOOL.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TrainWords([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWords Words, [In, Optional, DefaultParameterValue(0), ComAliasName("stdole.OLE_HANDLE")] int ParentWindow, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string DialogCaption);
        /// <summary>
        /// Getter-only property that returns another builder interface marshaled as an interface
        /// pointer.
        /// </summary>
        [DispId(1610743814)]
        IZalmeroLMBuilder LMBuilder { [DispId(1610743814)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Acts on a single IZalmeroWord rather than a collection, and takes the same optional 0
        /// window handle as TrainWords.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool EditWord([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word, [In, Optional, DefaultParameterValue(0), ComAliasName("stdole.OLE_HANDLE")] int ParentWindow);
        /// <summary>
        /// The returned enum crosses as its underlying integer value. Values the enum does not name
        /// still arrive as that integer.
        /// </summary>
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        ZalmeroWordPropertyConstants GetWordProperty([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word);
        /// <summary>
        /// Read half of a get/set pair with SetWordFormating; both take the word as an interface
        /// pointer.
        /// </summary>
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        ZalmeroWordFormattingConstants GetWordFormating([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word);
        /// <summary>
        /// Formating is passed by value as the enum's integer. The method and parameter names are
        /// kept exactly as declared.
        /// </summary>
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetWordFormating([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word, [In] ZalmeroWordFormattingConstants Formating);
    }

    /// <summary>
    /// Inherits Base1, which inherits Base0. A ComImport interface does not place base members in
    /// its own vtable, so every inherited member is declared again here with new: Base0's eleven
    /// first, then Base1's three, then this interface's four.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("7FB60DE1-F919-42EC-95A1-5B473A1A64A5")]
    public interface IZalmeroVocabularyBuilder : IZalmeroVocabularyBuilder_Base1 {
        /// <summary>
        /// Start of the repeated Base0 block. Each entry must match Base0 in order, signature and
        /// marshaling, because one missing or moved entry shifts every later slot.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void SaveChanges();
        [DispId(1610743809)]
        new int WordFreeSpace { [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IZalmeroWords GetWords([In, Optional, DefaultParameterValue(false)] bool UserAddedOnly);
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IZalmeroWords AddWords([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWords WordsToAdd, [In, Optional, DefaultParameterValue(1)] int MinimalFrequency);
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IZalmeroWords RemoveWords([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWords WordsToRemove);
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new bool TrainWords([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWords Words, [In, Optional, DefaultParameterValue(0), ComAliasName("stdole.OLE_HANDLE")] int ParentWindow, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string DialogCaption);
        [DispId(1610743814)]
        new IZalmeroLMBuilder LMBuilder { [DispId(1610743814)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new bool EditWord([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word, [In, Optional, DefaultParameterValue(0), ComAliasName("stdole.OLE_HANDLE")] int ParentWindow);
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new ZalmeroWordPropertyConstants GetWordProperty([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word);
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new ZalmeroWordFormattingConstants GetWordFormating([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word);
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void SetWordFormating([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word, [In] ZalmeroWordFormattingConstants Formating);
        /// <summary>
        /// Start of the repeated Base1 block. These DispIds begin a new range, separate from the
        /// Base0 members.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetWordAlternateForm([In, MarshalAs(UnmanagedType.BStr)] string Word);
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void SetWordAlternateForm([In, MarshalAs(UnmanagedType.BStr)] string Word, [In, MarshalAs(UnmanagedType.BStr)] string AlternateForm);
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetWordDefaultAlternateForm([In, MarshalAs(UnmanagedType.BStr)] string Word);
        /// <summary>
        /// First member that belongs only to this interface, so its slot follows the fourteen
        /// repeated ones. DeleteDeltaFile defaults to true when omitted.
        /// </summary>
        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateTopicWithVocabularyDeltaFile([In, Optional, DefaultParameterValue(true)] bool DeleteDeltaFile);
        /// <summary>
        /// Restricted and hidden like ITorlaNo.GetZalmeroSP, yet still callable from C#; it takes a
        /// single path as a BSTR.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(1610874881)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateTopicWithVocabulary([In, MarshalAs(UnmanagedType.BStr)] string VocabularyPath);
        /// <summary>
        /// Both paths are required; neither has a default value.
        /// </summary>
        [DispId(1610874882)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateTopicWithVocabularyEx([In, MarshalAs(UnmanagedType.BStr)] string UpdateVocabularyPath, [In, MarshalAs(UnmanagedType.BStr)] string CancelVocabularyPath);
        /// <summary>
        /// No arguments; this is the last vtable slot of the most derived builder interface.
        /// </summary>
        [DispId(1610874883)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CancelTopicUpdate();
    }

    /// <summary>
    /// Middle of the chain. It repeats Base0's eleven members with new, then adds three
    /// alternate-form members of its own, in that order.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("8E00D054-3C30-47FD-9AF3-6CE019B073FB")]
    public interface IZalmeroVocabularyBuilder_Base1 : IZalmeroVocabularyBuilder_Base0 {
        /// <summary>
        /// Repeated members keep Base0's DispIds, so a late-bound call by DispId reaches the same
        /// member whichever builder interface is used.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void SaveChanges();
        [DispId(1610743809)]
        new int WordFreeSpace { [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IZalmeroWords GetWords([In, Optional, DefaultParameterValue(false)] bool UserAddedOnly);
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IZalmeroWords AddWords([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWords WordsToAdd, [In, Optional, DefaultParameterValue(1)] int MinimalFrequency);
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IZalmeroWords RemoveWords([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWords WordsToRemove);
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new bool TrainWords([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWords Words, [In, Optional, DefaultParameterValue(0), ComAliasName("stdole.OLE_HANDLE")] int ParentWindow, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string DialogCaption);
        [DispId(1610743814)]
        new IZalmeroLMBuilder LMBuilder { [DispId(1610743814)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new bool EditWord([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word, [In, Optional, DefaultParameterValue(0), ComAliasName("stdole.OLE_HANDLE")] int ParentWindow);
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new ZalmeroWordPropertyConstants GetWordProperty([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word);
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new ZalmeroWordFormattingConstants GetWordFormating([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word);
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void SetWordFormating([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word, [In] ZalmeroWordFormattingConstants Formating);
        /// <summary>
        /// First member added by Base1, so it has no new modifier. It takes and returns a BSTR
        /// keyed by the word's text, not by an IZalmeroWord.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWordAlternateForm([In, MarshalAs(UnmanagedType.BStr)] string Word);
        /// <summary>
        /// Both strings are required BSTRs.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetWordAlternateForm([In, MarshalAs(UnmanagedType.BStr)] string Word, [In, MarshalAs(UnmanagedType.BStr)] string AlternateForm);
        /// <summary>
        /// Same string-in, string-out shape as GetWordAlternateForm.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWordDefaultAlternateForm([In, MarshalAs(UnmanagedType.BStr)] string Word);
    }

    /// <summary>
    /// DefaultMember("WrittenForm") matches the DispId 0 on WrittenForm, so .NET and late-bound
    /// callers agree on the default member.
    /// </summary>
    [ComImport]
    [DefaultMember("WrittenForm")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C1770F2A-CDDC-478C-ACCD-75F0E54216B3")]
    public interface IZalmeroWord {
        /// <summary>
        /// DispId 0 is the standard DISPID_VALUE, so a late-bound caller that reads the word object
        /// as a plain value receives WrittenForm.
        /// </summary>
        [DispId(0)]
        string WrittenForm { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Read-only. The BSTR is converted to a managed string on each read.
        /// </summary>
        [DispId(1610743809)]
        string SpokenForm { [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Restricted and hidden setter, paired with GetToken below.
        /// </summary>
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetToken([In, MarshalAs(UnmanagedType.BStr)] string Token);
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetToken();
        /// <summary>
        /// Count of contexts, read through the two indexed methods below. Whether Index starts at
        /// zero or one is decided by the native implementation, not here.
        /// </summary>
        [DispId(1610743812)]
        int ContextCount { [DispId(1610743812)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Returns the context's text as an IZalmeroText interface pointer.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IZalmeroText GetContextSource([In] int Index);
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetContextId([In] int Index);
        /// <summary>
        /// Restricted and hidden. It takes the context text together with its id, the same pair
        /// GetContextSource and GetContextId return.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddContext([In, MarshalAs(UnmanagedType.Interface)] IZalmeroText ContextText, [In] int ContextId);
        /// <summary>
        /// Restricted and hidden. It takes a second IZalmeroWord as its source.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MergeContexts([In, MarshalAs(UnmanagedType.Interface)] IZalmeroWord Word);
        /// <summary>
        /// The getter is public, but the setter is restricted and hidden. Both accessors share one
        /// DispId, and IDispatch tells them apart by invoke kind, property get versus property put.
        /// </summary>
        [DispId(1610743817)]
        int Flags { [DispId(1610743817)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1610743817)] [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
    }

    /// <summary>
    /// Coclass interface: it carries the default interface's GUID, so "new TorlaNo()" creates a
    /// TorlaNoClass and hands back ITorlaNo together with the events.
    /// </summary>
    [ComImport]
    [CoClass(typeof(TorlaNoClass))]
    [Guid("15F00C4C-FD14-4BCC-A203-79FB2B7848D0")]
    public interface TorlaNo : ITorlaNo, _DTorlaNoEvents_Event {
    }

    /// <summary>
    /// Source dispinterface of TorlaNoClass: the engine calls these on every advised sink while a
    /// job runs, by DispId.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("5FA23203-1780-41E8-8B64-1ECCD429BDA6")]
    public interface _DTorlaNoEvents {
        /// <summary>
        /// The sink is dispatch-only (InterfaceIsIDispatch), so the engine calls it through
        /// IDispatch::Invoke. DispIds 1 to 5 must match, while member order does not matter.
        /// JobType crosses as a 16-bit short.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnStart([In] short JobType);
        /// <summary>
        /// Completed crosses as a VARIANT_BOOL, together with the same JobType given to OnStart.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnFinish([In] short JobType, [In] bool Completed);
        /// <summary>
        /// Done and Total are 32-bit counts; no relation between them is enforced here.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnProgress([In] short JobType, [In] int Done, [In] int Total);
        /// <summary>
        /// WarningType is a 16-bit code, and Message arrives as a BSTR.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnWarning([In] short JobType, [In] short WarningType, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        /// <summary>
        /// The only event with no JobType argument.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDisconnect();
    }

    /// <summary>
    /// Managed-only view (ComVisible(false)). ComEventInterface names the source dispinterface and
    /// the provider type that the runtime uses to connect a sink when a handler is added.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DTorlaNoEvents), typeof(_DTorlaNoEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DTorlaNoEvents_Event {
        /// <summary>
        /// Each event matches, by name, a method of _DTorlaNoEvents, and its delegate has the same
        /// parameters.
        /// </summary>
        event _DTorlaNoEvents_OnStartEventHandler OnStart;
        event _DTorlaNoEvents_OnFinishEventHandler OnFinish;
        event _DTorlaNoEvents_OnProgressEventHandler OnProgress;
        event _DTorlaNoEvents_OnWarningEventHandler OnWarning;
        event _DTorlaNoEvents_OnDisconnectEventHandler OnDisconnect;
    }

    /// <summary>
    /// Dual interface, reached by vtable from C# and by DispId late-bound. Its GUID is shared with
    /// the ZalmeroVocIdentifier coclass interface.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("E443593B-8582-4167-850A-DA4F3848843B")]
    public interface IZalmeroVocIdentifier {
        /// <summary>
        /// Returns the name of the vocabulary that fits the files best, or an empty string.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IdentifyVocabulary([In, MarshalAs(UnmanagedType.Interface)] DNSTools.ZalmeroStrings FileList);
        /// <summary>
        /// Takes no arguments. It is the second and last vtable slot of this interface.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Stop();
    }

    /// <summary>
    /// Because of CoClass, new ZalmeroVocIdentifier() creates a ZalmeroVocIdentifierClass. The
    /// result exposes both the identifier methods and its events.
    /// </summary>
    [ComImport]
    [CoClass(typeof(ZalmeroVocIdentifierClass))]
    [Guid("E443593B-8582-4167-850A-DA4F3848843B")]
    public interface ZalmeroVocIdentifier : IZalmeroVocIdentifier, _DZalmeroVocIdentifierEvents_Event {
    }

    /// <summary>
    /// Dispatch-only source interface, so only its DispIds 1 to 3 must match. Unlike the TorlaNo
    /// events, these carry no job type.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("18266288-9573-4E5F-BF1A-3F34C1C488F6")]
    public interface _DZalmeroVocIdentifierEvents {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnStart();
        /// <summary>
        /// Completed crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnFinish([In] bool Completed);
        /// <summary>
        /// File and Files are 32-bit ints passed as a pair; no relation between them is enforced
        /// here.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnProgress([In] int File, [In] int Files);
    }

    /// <summary>
    /// Managed-only event view over _DZalmeroVocIdentifierEvents. Adding a handler makes the
    /// runtime use the named provider type to connect a sink.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DZalmeroVocIdentifierEvents), typeof(_DZalmeroVocIdentifierEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DZalmeroVocIdentifierEvents_Event {
        /// <summary>
        /// Each event matches, by name, a method of the source dispinterface.
        /// </summary>
        event _DZalmeroVocIdentifierEvents_OnStartEventHandler OnStart;
        event _DZalmeroVocIdentifierEvents_OnFinishEventHandler OnFinish;
        event _DZalmeroVocIdentifierEvents_OnProgressEventHandler OnProgress;
    }
}
