/*
 * Builds the managed side of COM event delivery for the two coclasses: a delegate type per event,
 * sink classes whose methods the native object calls, providers that tie sinks to the object's
 * connection point, and enums of constant values. Adding a handler creates a fresh sink, advises
 * it on the connection point (looked up once, on the first add), stores the handler in it and
 * lists it. Removing a handler finds the first listed sink holding an equal delegate, clears it
 * and unadvises its cookie; Dispose unadvises every sink still listed. All list and
 * connection-point work runs under a lock on the provider.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using DNSTools;

[assembly: InternalsVisibleTo("Tests")]

namespace TorlaNo
{
    #region Event Delegates

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of the exported type library; only managed
    /// subscribers use them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DTorlaNoEvents_OnStartEventHandler(short JobType);
    [ComVisible(false)]
    public delegate void _DTorlaNoEvents_OnFinishEventHandler(short JobType, bool Completed);
    [ComVisible(false)]
    public delegate void _DTorlaNoEvents_OnProgressEventHandler(short JobType, int Done, int Total);
    /// <summary>
    /// JobType and WarningType are 16-bit shorts while the enums below are int-based, so comparing
    /// them with those enums needs a cast.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DTorlaNoEvents_OnWarningEventHandler(short JobType, short WarningType, string Message);
    [ComVisible(false)]
    public delegate void _DTorlaNoEvents_OnDisconnectEventHandler();
    [ComVisible(false)]
    public delegate void _DZalmeroVocIdentifierEvents_OnStartEventHandler();
    [ComVisible(false)]
    public delegate void _DZalmeroVocIdentifierEvents_OnFinishEventHandler(bool Completed);
    /// <summary>
    /// The two ints are passed through in the order given, File first.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DZalmeroVocIdentifierEvents_OnProgressEventHandler(int File, int Files);
    #endregion
    #region Event Sink Helpers and Providers

    /// <summary>
    /// The native source calls these methods through the _DTorlaNoEvents interface; each forwards
    /// to its delegate only when that field is set, so a call for an event with no handler does
    /// nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DTorlaNoEvents_SinkHelper : _DTorlaNoEvents
    {
        /// <summary>
        /// A sink made by the provider carries at most one non-null delegate, the one its creating
        /// add accessor set; the other four stay null.
        /// </summary>
        public _DTorlaNoEvents_OnStartEventHandler   m_OnStartDelegate;
        public _DTorlaNoEvents_OnFinishEventHandler   m_OnFinishDelegate;
        public _DTorlaNoEvents_OnProgressEventHandler   m_OnProgressDelegate;
        public _DTorlaNoEvents_OnWarningEventHandler   m_OnWarningDelegate;
        public _DTorlaNoEvents_OnDisconnectEventHandler   m_OnDisconnectDelegate;
        /// <summary>
        /// Cookie written by IConnectionPoint.Advise; the provider hands it back to Unadvise to
        /// disconnect this sink, so it must keep its value while the sink is listed.
        /// </summary>
        public int m_dwCookie;
        public void OnStart (short JobType) {if (this.m_OnStartDelegate != null) {m_OnStartDelegate (JobType);}}
        public void OnFinish (short JobType, bool Completed) {if (this.m_OnFinishDelegate != null) {m_OnFinishDelegate (JobType,Completed);}}
        public void OnProgress (short JobType, int Done, int Total) {if (this.m_OnProgressDelegate != null) {m_OnProgressDelegate (JobType,Done,Total);}}
        /// <summary>
        /// Forwards the warning arguments unchanged; the second is presumably a
        /// ZalmeroJobWarningTypeConstants value, but that is not checked here.
        /// </summary>
        public void OnWarning (short JobType, short WarningType, string Message) {if (this.m_OnWarningDelegate != null) {m_OnWarningDelegate (JobType,WarningType,Message);}}
        public void OnDisconnect () {if (this.m_OnDisconnectDelegate != null) {m_OnDisconnectDelegate ();}}
        /// <summary>
        /// Internal, so only this assembly and the Tests assembly it exposes internals to can
        /// create sinks; all fields start cleared, which lets the provider set just one.
        /// </summary>
        internal _DTorlaNoEvents_SinkHelper () {
            this.m_dwCookie = 0;
            this.m_OnStartDelegate = null;
            this.m_OnFinishDelegate = null;
            this.m_OnProgressDelegate = null;
            this.m_OnWarningDelegate = null;
            this.m_OnDisconnectDelegate = null;
        }
    }
    /// <summary>
    /// Same shape as the sink above for the three identifier events, with its own cookie field used
    /// the same way.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DZalmeroVocIdentifierEvents_SinkHelper : _DZalmeroVocIdentifierEvents
    {
        public _DZalmeroVocIdentifierEvents_OnStartEventHandler   m_OnStartDelegate;
        public _DZalmeroVocIdentifierEvents_OnFinishEventHandler   m_OnFinishDelegate;
        public _DZalmeroVocIdentifierEvents_OnProgressEventHandler   m_OnProgressDelegate;
        public int m_dwCookie;
        public void OnStart () {if (this.m_OnStartDelegate != null) {m_OnStartDelegate ();}}
        public void OnFinish (bool Completed) {if (this.m_OnFinishDelegate != null) {m_OnFinishDelegate (Completed);}}
        public void OnProgress (int File, int Files) {if (this.m_OnProgressDelegate != null) {m_OnProgressDelegate (File,Files);}}
        internal _DZalmeroVocIdentifierEvents_SinkHelper () {
            this.m_dwCookie = 0;
            this.m_OnStartDelegate = null;
            this.m_OnFinishDelegate = null;
            this.m_OnProgressDelegate = null;
        }
    }
    /// <summary>
    /// Made by the runtime with the COM object (ComEventInterface on _DTorlaNoEvents_Event) when a
    /// caller first adds a handler: each handler gets a sink of its own, advised on the object's
    /// connection point for _DTorlaNoEvents; removing the handler clears it and unadvises that sink.
    /// </summary>
    internal sealed class _DTorlaNoEvents_EventProvider : _DTorlaNoEvents_Event, IDisposable
    {
        /// <summary>
        /// Cast once in the constructor, so an object without IConnectionPointContainer fails with
        /// InvalidCastException here rather than on the first add.
        /// </summary>
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first Advise looks it up; kept afterwards for every later Advise,
        /// Unadvise and Dispose.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One entry per added handler, in the order added, which decides which sink a remove finds
        /// first.
        /// </summary>
        private readonly List<_DTorlaNoEvents_SinkHelper> m_aEventSinkHelpers = new List<_DTorlaNoEvents_SinkHelper> ();
        public _DTorlaNoEvents_EventProvider (object ConnectionPointContainer) {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
        }
        /// <summary>
        /// The delegate is stored only after Advise returns, and the sink joins the list last, so
        /// if FindConnectionPoint or Advise throws the list is left unchanged.
        /// </summary>
        private void Advise (Action<_DTorlaNoEvents_SinkHelper> setDelegate) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    // The IID comes from the Guid attribute on the source interface type, so the
                    // lookup targets the connection point for _DTorlaNoEvents.
                    Guid iid = typeof(_DTorlaNoEvents).GUID;
                    this.m_ConnectionPointContainer.FindConnectionPoint (ref iid, out this.m_ConnectionPoint);
                }
                _DTorlaNoEvents_SinkHelper sink = new _DTorlaNoEvents_SinkHelper ();
                this.m_ConnectionPoint.Advise (sink, out sink.m_dwCookie);
                setDelegate (sink);
                this.m_aEventSinkHelpers.Add (sink);
            }
        }
        /// <summary>
        /// Example: if handler h was added twice, two sinks hold h; one remove clears and unadvises
        /// only the first, leaving the second connected, so a second remove is needed. Removing a
        /// handler never added finds nothing and returns without touching the connection point,
        /// which may still be null.
        /// </summary>
        private void Unadvise (Predicate<_DTorlaNoEvents_SinkHelper> holds, Action<_DTorlaNoEvents_SinkHelper> clearDelegate) {
            lock (this) {
                // Delegate equality compares target and method, so a new delegate built from the
                // same method and target also matches.
                _DTorlaNoEvents_SinkHelper sink = this.m_aEventSinkHelpers.Find (holds);
                if (sink == null) {return;}
                clearDelegate (sink);
                this.m_aEventSinkHelpers.Remove (sink);
                this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
            }
        }
        public event _DTorlaNoEvents_OnStartEventHandler OnStart {
            // Each add makes its own sink, so three handlers on OnStart mean three advised
            // connections and three cookies.
            add {Advise (s => s.m_OnStartDelegate = value);}
            remove {Unadvise (s => s.m_OnStartDelegate == value, s => s.m_OnStartDelegate = null);}
        }
        public event _DTorlaNoEvents_OnFinishEventHandler OnFinish {
            add {Advise (s => s.m_OnFinishDelegate = value);}
            remove {Unadvise (s => s.m_OnFinishDelegate == value, s => s.m_OnFinishDelegate = null);}
        }
        public event _DTorlaNoEvents_OnProgressEventHandler OnProgress {
            add {Advise (s => s.m_OnProgressDelegate = value);}
            remove {Unadvise (s => s.m_OnProgressDelegate == value, s => s.m_OnProgressDelegate = null);}
        }
        public event _DTorlaNoEvents_OnWarningEventHandler OnWarning {
            add {Advise (s => s.m_OnWarningDelegate = value);}
            remove {Unadvise (s => s.m_OnWarningDelegate == value, s => s.m_OnWarningDelegate = null);}
        }
        public event _DTorlaNoEvents_OnDisconnectEventHandler OnDisconnect {
            add {Advise (s => s.m_OnDisconnectDelegate = value);}
            remove {Unadvise (s => s.m_OnDisconnectDelegate == value, s => s.m_OnDisconnectDelegate = null);}
        }
        /// <summary>
        /// Unadvises each listed sink and empties the list; the cached connection point stays. If
        /// no handler was ever added the loop never runs, so the null connection point is not used.
        /// </summary>
        public void Dispose () {
            lock (this) {
                foreach (_DTorlaNoEvents_SinkHelper sink in this.m_aEventSinkHelpers) {this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);}
                this.m_aEventSinkHelpers.Clear ();
            }
        }
    }
    /// <summary>
    /// Same pattern as the vocabulary-tools provider, for _DZalmeroVocIdentifierEvents.
    /// </summary>
    internal sealed class _DZalmeroVocIdentifierEvents_EventProvider : _DZalmeroVocIdentifierEvents_Event, IDisposable
    {
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private readonly List<_DZalmeroVocIdentifierEvents_SinkHelper> m_aEventSinkHelpers = new List<_DZalmeroVocIdentifierEvents_SinkHelper> ();
        public _DZalmeroVocIdentifierEvents_EventProvider (object ConnectionPointContainer) {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
        }
        private void Advise (Action<_DZalmeroVocIdentifierEvents_SinkHelper> setDelegate) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    // This IID selects the _DZalmeroVocIdentifierEvents connection point, so this
                    // provider connects only to objects that offer that source interface.
                    Guid iid = typeof(_DZalmeroVocIdentifierEvents).GUID;
                    this.m_ConnectionPointContainer.FindConnectionPoint (ref iid, out this.m_ConnectionPoint);
                }
                _DZalmeroVocIdentifierEvents_SinkHelper sink = new _DZalmeroVocIdentifierEvents_SinkHelper ();
                this.m_ConnectionPoint.Advise (sink, out sink.m_dwCookie);
                setDelegate (sink);
                this.m_aEventSinkHelpers.Add (sink);
            }
        }
        private void Unadvise (Predicate<_DZalmeroVocIdentifierEvents_SinkHelper> holds, Action<_DZalmeroVocIdentifierEvents_SinkHelper> clearDelegate) {
            lock (this) {
                _DZalmeroVocIdentifierEvents_SinkHelper sink = this.m_aEventSinkHelpers.Find (holds);
                if (sink == null) {return;}
                clearDelegate (sink);
                this.m_aEventSinkHelpers.Remove (sink);
                this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
            }
        }
        public event _DZalmeroVocIdentifierEvents_OnStartEventHandler OnStart {
            add {Advise (s => s.m_OnStartDelegate = value);}
            remove {Unadvise (s => s.m_OnStartDelegate == value, s => s.m_OnStartDelegate = null);}
        }
        public event _DZalmeroVocIdentifierEvents_OnFinishEventHandler OnFinish {
            add {Advise (s => s.m_OnFinishDelegate = value);}
            remove {Unadvise (s => s.m_OnFinishDelegate == value, s => s.m_OnFinishDelegate = null);}
        }
        public event _DZalmeroVocIdentifierEvents_OnProgressEventHandler OnProgress {
            add {Advise (s => s.m_OnProgressDelegate = value);}
            remove {Unadvise (s => s.m_OnProgressDelegate == value, s => s.m_OnProgressDelegate = null);}
        }
        /// <summary>
        /// After Dispose the list is empty, so later removes find nothing and return, while a later
        /// add still advises a new sink on the cached connection point.
        /// </summary>
        public void Dispose () {
            lock (this) {
                foreach (_DZalmeroVocIdentifierEvents_SinkHelper sink in this.m_aEventSinkHelpers) {this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);}
                this.m_aEventSinkHelpers.Clear ();
            }
        }
    }
    #endregion
    #region Enums

    public enum ZalmeroFunctionalityConstants : int
    {
        dgnfWordTraining = 0,
        dgnfDictationNormals = 1,
    }

    /// <summary>
    /// Values start at 1, leave a gap and end at 50 for a member that is hidden and restricted in
    /// the type library; no member has the value 0.
    /// </summary>
    public enum ZalmeroJobEventTypeConstants : int
    {
        dgnjetSavingChanges = 1,
        dgnjetDocumentProcessing = 2,
        dgnjetAnalyzingWords = 3,
        dgnjetAddingWords = 4,
        dgnjetRemovingWords = 5,
        dgnjetBuildingLM = 6,
        [TypeLibVar(TypeLibVarFlags.FHidden | TypeLibVarFlags.FRestricted)]
        dgnjetUpdatingLmRepository = 50,
    }

    /// <summary>
    /// Starts at 1, so 0 matches no named member.
    /// </summary>
    public enum ZalmeroJobWarningTypeConstants : int
    {
        dgnjwtOutOfWordSpace = 1,
        dgnjwtOutOfLmWords = 2,
        dgnjwtOutOfLmSpace = 3,
    }

    /// <summary>
    /// dgnlmsTemp is only hidden while dgnlmsLmo is hidden and restricted; managed code can still
    /// use both.
    /// </summary>
    public enum ZalmeroLmSlotConstants : int
    {
        dgnlmsUser = 0,
        dgnlmsVar = 1,
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        dgnlmsTemp = 2,
        [TypeLibVar(TypeLibVarFlags.FHidden | TypeLibVarFlags.FRestricted)]
        dgnlmsLmo = 3,
    }

    /// <summary>
    /// Sequential values, not bit flags: dgnwfKnown is 1 and dgnwfUnknown is 2, so combining them
    /// with | gives 3, which has no name.
    /// </summary>
    public enum ZalmeroWordFlagConstants : int
    {
        dgnwfNone = 0,
        dgnwfKnown = 1,
        dgnwfUnknown = 2,
    }

    /// <summary>
    /// Seventeen consecutive values from 0 to 16, each a separate choice rather than a flag, so an
    /// int outside that range cast to this type has no name.
    /// </summary>
    public enum ZalmeroWordFormattingConstants : int
    {
        dgnwfmtSpecial = 0,
        dgnwfmtNormal = 1,
        dgnwfmtTitleLowercase = 2,
        dgnwfmtShareSpacing = 3,
        dgnwfmtNoSpaceAfter = 4,
        dgnwfmtNoSpaceBefore = 5,
        dgnwfmtNoSpace = 6,
        dgnwfmtTabBefore = 7,
        dgnwfmtSpaceBeforeNoAfter = 8,
        dgnwfmtSpaceCapNext = 9,
        dgnwfmtReturn = 10,
        dgnwfmtReturnCapNext = 11,
        dgnwfmt2ReturnCapNext = 12,
        dgnwfmtKeepCapNoSpaceAfter = 13,
        dgnwfmtKeepCapNoSpaceBefore = 14,
        dgnwfmtCapNoSpaceBefore = 15,
        dgnwfmt2ReturnCap = 16,
    }

    /// <summary>
    /// Four consecutive values from 0 to 3.
    /// </summary>
    public enum ZalmeroWordPropertyConstants : int
    {
        dgnwpUnknown = 0,
        dgnwpNormal = 1,
        dgnwpCustom = 2,
        dgnwpSpecial = 3,
    }
    #endregion
}
