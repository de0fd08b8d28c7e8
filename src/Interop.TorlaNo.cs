/*
 * Declares .NET views of a COM server's dual interfaces, so managed code can call it through
 * runtime callable wrappers; no logic lives here. Each member's place in its interface must match
 * the server's vtable, and its DispId must match the server's late-bound table. The types connect
 * through their signatures: IZalmeroTextAnalyzer.ProcessDocument yields an IZalmeroText, whose
 * Words is an IZalmeroWords collection. IZalmeroLMBuilder.QueueText accepts that IZalmeroText, and
 * IZalmeroTemporaryWordManager takes and returns IZalmeroWords. ZalmeroStrings collections from
 * DNSTools carry plain word lists in and out.
 */
namespace TorlaNo
{
	using System.Runtime.InteropServices;
	using global::System;
	using global::System.Collections;
	using global::System.Reflection;
	
	/// <summary>
	/// Member order here must follow the COM vtable, because a dual interface is called by slot as
	/// well as by DispId; inserting or reordering members shifts every later slot and calls the
	/// wrong method.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable)]
	[Guid("C6C43A10-153A-4DE1-B785-0EBE6F1396A0")]
	public interface IZalmeroInternalLmBuilder
	{
		[DispId(1610743808)]
		void ClearSlot();
		[DispId(1610743809)]
		void UpdateLmoRepository();
		[DispId(1610743810)]
		bool CanBuildLmoRepository { get; }
		/// <summary>
		/// The default true is compiled into each caller, so SetSlotRepositoryDirty() passes true;
		/// the bool crosses as a VARIANT_BOOL under default COM interface marshaling.
		/// </summary>
		[DispId(1610743811)]
		void SetSlotRepositoryDirty([In] bool Dirty = true);
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable)]
	[Guid("63254D56-9C67-428D-9C37-3422154C16E9")]
	public interface IZalmeroInternalVocTools
	{
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		int GetLmoQueueSize([In][MarshalAs(UnmanagedType.BStr)] string Speaker = "", [In][MarshalAs(UnmanagedType.BStr)] string Vocabulary = "");
	}

	/// <summary>
	/// Extends IEnumerable so that foreach can run over the builder itself, walking the
	/// IZalmeroText items that Count and the indexer also expose.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("7AD20BCF-A9E8-4B80-95BB-6381058CEBC1")]
	public interface IZalmeroLMBuilder : IEnumerable
	{
		/// <summary>
		/// Get and set are separate vtable entries in that order, and the ZalmeroLmSlotConstants
		/// value crosses as its underlying integer.
		/// </summary>
		[DispId(1610743808)]
		ZalmeroLmSlotConstants Slot { get; set; }
		[DispId(1610743810)]
		string Exists
		{
			// A string rather than a bool: the returned BSTR is turned into a managed string by
			// the marshaler.
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610743811)]
		double Weight
		{
			// Both Weight accessors are hidden from type browsers but stay callable through this
			// interface.
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			set;
		}
		[DispId(1610743813)]
		int MaxWordCapacity
		{
			get;
			// Only the MaxWordCapacity setter is hidden; reading the value stays visible.
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			set;
		}
		/// <summary>
		/// The text goes over as an interface pointer, and an IZalmeroText from
		/// IZalmeroTextAnalyzer.ProcessDocument can be passed straight in.
		/// </summary>
		[DispId(1610743815)]
		void QueueText([In][MarshalAs(UnmanagedType.Interface)] IZalmeroText Text);
		[DispId(1610743816)]
		int Count { get; }

		/// <summary>
		/// DispId 0 is the COM default-value id, so late-bound callers can index the builder
		/// directly; C# sees an indexer returning IZalmeroText.
		/// </summary>
		[DispId(0)]
		IZalmeroText this[[In] int Index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610743818)]
		void ClearQueue();
		/// <summary>
		/// DispId -4 is the standard new-enum id; the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator so foreach binds
		/// here.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// Build() with no arguments passes Incremental true and LMSize 0, both supplied by the
		/// compiler.
		/// </summary>
		[DispId(1610743820)]
		bool Build([In] bool Incremental = true, [In] int LMSize = 0);
	}

	/// <summary>
	/// Trigger words and the two Is checks work on single BSTR strings, while bulk adding, removing
	/// and listing of normal words go through ZalmeroStrings collections.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("AFA43060-770C-4F6E-8A4B-7CEDDB5B6B01")]
	public interface IZalmeroNormalWordManager
	{
		[DispId(1610743808)]
		void SetNormalTriggerWord([In][MarshalAs(UnmanagedType.BStr)] string TriggerWord);
		[DispId(1610743809)]
		void RemoveNormalTriggerWord([In][MarshalAs(UnmanagedType.BStr)] string TriggerWord);
		[DispId(1610743810)]
		bool IsNormalTriggerWord([In][MarshalAs(UnmanagedType.BStr)] string Word);
		/// <summary>
		/// Takes and returns ZalmeroStrings collections; the returned collection is a separate object
		/// from the one passed in.
		/// </summary>
		[DispId(1610743811)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DNSTools.ZalmeroStrings AddNormalWords([In][MarshalAs(UnmanagedType.Interface)] DNSTools.ZalmeroStrings WordsToAdd);
		[DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DNSTools.ZalmeroStrings RemoveNormalWords([In][MarshalAs(UnmanagedType.Interface)] DNSTools.ZalmeroStrings WordsToRemove);
		[DispId(1610743813)]
		bool IsNormalWord([In][MarshalAs(UnmanagedType.BStr)] string Word);
		[DispId(1610743814)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DNSTools.ZalmeroStrings GetNormalTriggerWords();
		[DispId(1610743815)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DNSTools.ZalmeroStrings GetNormalWords();
	}

	/// <summary>
	/// DefaultMember together with DispId 0 makes Pronunciation the value that late-bound code gets
	/// when it uses the object itself; Word is read-only.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("844D041E-F485-4281-95FA-13B086D957DC")]
	[DefaultMember("Pronunciation")]
	public interface IZalmeroPronunciation
	{
		[DispId(1610743808)]
		string Word
		{
			[DispId(1610743808)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(0)]
		DNSTools.ZalmeroStrings Pronunciation
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// Count, the DispId 0 indexer and the -4 enumerator give the usual COM collection shape, with
	/// each item an IZalmeroPronunciation.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("784A8DC1-9708-4926-AD78-820D003D7DB3")]
	public interface IZalmeroPronunciations : IEnumerable
	{
		[DispId(1610743808)]
		int Count { get; }

		[DispId(0)]
		IZalmeroPronunciation this[[In] int Index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]	
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// The words of a text, a vocabulary or a word list, in the same shape as the pronunciations:
	/// Count, the DispId 0 indexer and the -4 enumerator.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("3E473D6D-7965-4636-A8FE-DC97DC04DB8A")]
	public interface IZalmeroWords : IEnumerable
	{
		[DispId(1610743808)]
		int Count { get; }

		[DispId(0)]
		IZalmeroWord this[[In] int Index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Empty on purpose: its members stand redeclared in IZalmeroTextAnalyzer.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("992A1E15-2C5E-4D15-8A4B-9C293DB3450A")]
	public interface IZalmeroTextAnalyzer_Base3
	{
	}

	/// <summary>
	/// The outcome of CompareTexts: how many words the reference has, and how many word edits
	/// (substitutions, insertions, deletions) turn the draft into it.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("FEDA7BF1-8CB4-495C-93A7-AF1527B25CD1")]
	public interface IZalmeroTextComparisonResult
	{
		[DispId(1610743808)]
		int ReferenceWordCount { get; }
		[DispId(1610743809)]
		int WordEditCount { get; }
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("EA2C4715-1230-4DDF-A9E7-82A243185A20")]
	public interface IZalmeroSimplifiedLMBuilder
	{
		/// <summary>
		/// Takes the slot and a ZalmeroStrings file list in one call, unlike the QueueText and
		/// Build sequence of IZalmeroLMBuilder.
		/// </summary>
		[DispId(1610743808)]
		void BuildFromDocuments([In] ZalmeroLmSlotConstants Slot, [In][MarshalAs(UnmanagedType.Interface)] DNSTools.ZalmeroStrings FileList);
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("4C4D31BA-0E30-4125-A6A6-3F76C15E876D")]
	public interface IZalmeroTemporaryWordManager
	{
		/// <summary>
		/// Returns an IZalmeroWords collection, like RemoveTemporaryWords; callers should use the
		/// returned collection rather than assume the input was changed.
		/// </summary>
		[DispId(1610743808)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZalmeroWords AddTemporaryWords([In][MarshalAs(UnmanagedType.Interface)] IZalmeroWords WordsToAdd);
		[DispId(1610743809)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZalmeroWords RemoveTemporaryWords([In][MarshalAs(UnmanagedType.Interface)] IZalmeroWords WordsToRemove);
		/// <summary>
		/// Word is marshalled as a VARIANT, so the caller may pass any value the marshaler can
		/// convert, such as a string or a COM object.
		/// </summary>
		[DispId(1610743810)]
		bool IsTemporaryWord([In][MarshalAs(UnmanagedType.Struct)] object Word);
		/// <summary>
		/// Takes the same VARIANT argument as IsTemporaryWord.
		/// </summary>
		[DispId(1610743811)]
		void MakeWordPermanent([In][MarshalAs(UnmanagedType.Struct)] object Word);
		[DispId(1610743812)]
		void ClearTemporaryLM();
	}

	/// <summary>
	/// DefaultMember Words with DispId 0 lets late-bound code treat the text as its word
	/// collection; Source and Size are read-only.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("20B8CEEB-B30C-4ABB-94F3-A67D2A63F964")]
	[DefaultMember("Words")]
	public interface IZalmeroText
	{
		[DispId(1610743808)]
		string Source
		{
			[DispId(1610743808)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610743809)]
		int Size { get; }

		[DispId(0)]
		IZalmeroWords Words
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610743811)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetWordContext([In] int ContextId);
	}

	/// <summary>
	/// Inherits IZalmeroTextAnalyzer_Base3, so the base members fill the earlier vtable slots and those
	/// below follow; the jumps in DispId ranges group members by interface version.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("244B17A3-1852-4552-93FD-E79A984A20EB")]
	public interface IZalmeroTextAnalyzer : IZalmeroTextAnalyzer_Base3
	{
		/// <summary>
		/// Takes a file extension, so a caller can test a document type before passing such a file
		/// to ProcessDocument.
		/// </summary>
		[DispId(1610743808)]
		bool CanProcessDocumentType([In][MarshalAs(UnmanagedType.BStr)] string FileExtension);
		/// <summary>
		/// Getter and setter are two vtable entries that share one DispId.
		/// </summary>
		[DispId(1610743809)]
		bool IgnorePunctuation { get; set; }
		/// <summary>
		/// RejectIfPasswordProtected is false when omitted; the result is an IZalmeroText that
		/// QueueText and ProduceTextDocument both accept.
		/// </summary>
		[DispId(1610743811)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZalmeroText ProcessDocument([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool RejectIfPasswordProtected = false);
		[DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZalmeroWords ProcessWordList([In][MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void ProduceTextDocument([In][MarshalAs(UnmanagedType.Interface)] IZalmeroText Text, [In][MarshalAs(UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// Both texts pass as BSTRs, and the two counts come back in a separate result object.
		/// </summary>
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IZalmeroTextComparisonResult CompareTexts([In][MarshalAs(UnmanagedType.BStr)] string ReferenceText, [In][MarshalAs(UnmanagedType.BStr)] string DraftText);
		[DispId(1610809345)]
		bool IgnoreSpaces
		{
			// These accessors are restricted and hidden in the type library, yet early-bound calls
			// through this interface still reach them.
			[DispId(1610809345)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get;
			[DispId(1610809345)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			set;
		}
		[DispId(1610809347)]
		bool RandomizeResults
		{
			[DispId(1610809347)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get;
			[DispId(1610809347)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			set;
		}
		[DispId(1610809349)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void FlushViewers();
		/// <summary>
		/// The text goes in as one BSTR, and its tokens come back as a ZalmeroStrings collection.
		/// </summary>
		[DispId(1610874880)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DNSTools.ZalmeroStrings TokenizeText([In][MarshalAs(UnmanagedType.BStr)] string Text);
		[DispId(1610940416)]
		bool CollectWordContextInfo { get; set; }
		[DispId(1610940418)]
		int MaxWordContextInfoCollected { get; }
		/// <summary>
		/// Returns nothing; as with every member here, a failing HRESULT from the server surfaces
		/// as a managed COM exception.
		/// </summary>
		[DispId(1611005952)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void ConvertDra2Dft([In][MarshalAs(UnmanagedType.BStr)] string DraFileNane, [In][MarshalAs(UnmanagedType.BStr)] string DftFileName);
	}
}
