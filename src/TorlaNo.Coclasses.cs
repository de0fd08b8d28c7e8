/*
 * Declares two COM coclasses whose members have no managed bodies: each extern method, marked
 * InternalCall, and each extern event is dispatched by the interop runtime to the native object.
 * TorlaNoClass offers setup, teardown, stop and queue-size calls with five events, and
 * ZalmeroVocIdentifierClass takes a file list and raises three events. Their event delegate, sink
 * and provider types are declared in TorlaNo.cs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using DNSTools;

namespace TorlaNo
{
    /// <summary>
    /// COM coclass wrapper; the runtime creates the native object, so members have no managed
    /// bodies and calls go through the interfaces by DispId. Events come from _DTorlaNoEvents, the
    /// source interface named in ComSourceInterfaces.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("TorlaNo._DTorlaNoEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1A2108C9-705F-4718-9F11-C1115BE3D041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TorlaNoClass : ITorlaNo, TorlaNo, _DTorlaNoEvents_Event, IZalmeroInternalVocTools
    {
        /// <summary>
        /// Both arguments are optional; a caller that omits them gets the defaults shown, filled in
        /// at compile time, and each string crosses to the native side as a BSTR.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In][MarshalAs(UnmanagedType.BStr)] string Speaker = "", [In][MarshalAs(UnmanagedType.BStr)] string Vocabulary = "");
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize2([In][MarshalAs(UnmanagedType.BStr)] string Speaker, [In][MarshalAs(UnmanagedType.BStr)] string Vocabulary, [In][MarshalAs(UnmanagedType.BStr)] string BaseVocabulary = "");
        /// <summary>
        /// ParentWindow carries a window handle as a 32-bit int under the OLE_HANDLE alias; the
        /// default 0 passes a null handle, and the bool comes back from the native call.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InitializeWithUI([In][ComAliasName("stdole.OLE_HANDLE")] int ParentWindow = 0);
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Uninitialize();
        /// <summary>
        /// Hidden and restricted in the type library, so type browsers don't list it; the result is
        /// an untyped IUnknown reference the caller must cast.
        /// </summary>
        [DispId(1610743820)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetZalmeroSP();
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        /// <summary>
        /// Hidden and restricted like GetZalmeroSP; the optional names work as in Initialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern int GetLmoQueueSize([In][MarshalAs(UnmanagedType.BStr)] string Speaker = "", [In][MarshalAs(UnmanagedType.BStr)] string Vocabulary = "");
        /// <summary>
        /// Event accessors are extern too; each delegate type fixes the arguments the native object
        /// sends.
        /// </summary>
        public virtual extern event _DTorlaNoEvents_OnStartEventHandler OnStart;
        public virtual extern event _DTorlaNoEvents_OnFinishEventHandler OnFinish;
        public virtual extern event _DTorlaNoEvents_OnProgressEventHandler OnProgress;
        public virtual extern event _DTorlaNoEvents_OnWarningEventHandler OnWarning;
        public virtual extern event _DTorlaNoEvents_OnDisconnectEventHandler OnDisconnect;
    }

    /// <summary>
    /// COM coclass wrapper for the vocabulary identifier; its events come from
    /// _DZalmeroVocIdentifierEvents.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("TorlaNo._DZalmeroVocIdentifierEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F53C5E96-0FBE-4D6B-928C-C506C7305DA1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ZalmeroVocIdentifierClass : IZalmeroVocIdentifier, ZalmeroVocIdentifier, _DZalmeroVocIdentifierEvents_Event
    {
        /// <summary>
        /// The file list travels as a ZalmeroStrings interface pointer rather than a managed array;
        /// the BSTR result comes back as a managed string.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IdentifyVocabulary([In][MarshalAs(UnmanagedType.Interface)] ZalmeroStrings FileList);
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        public virtual extern event _DZalmeroVocIdentifierEvents_OnStartEventHandler OnStart;
        public virtual extern event _DZalmeroVocIdentifierEvents_OnFinishEventHandler OnFinish;
        public virtual extern event _DZalmeroVocIdentifierEvents_OnProgressEventHandler OnProgress;
    }
}
