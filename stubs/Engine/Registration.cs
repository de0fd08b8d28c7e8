// Stand-in for what the engine's installer registers on Windows: each coclass GUID mapped to a
// factory, handed to the ole32 stand-in (ole32.c) that the runtime's CoCreateInstance reaches.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TorlaNo;

namespace Engine
{
    public static class Registration
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        private delegate int ClassFactory(ref Guid clsid, ref Guid iid, out IntPtr instance);

        [DllImport("ole32.dll")]
        private static extern void SetClassFactory(ClassFactory factory);

        private static readonly Dictionary<Guid, Func<object>> classes = new Dictionary<Guid, Func<object>>
        {
            { typeof(TorlaNoClass).GUID, () => new Session() },
            { typeof(ZalmeroVocIdentifierClass).GUID, () => new Identifier() },
        };
        private static ClassFactory factory;

        /// <summary>Call once, before the first coclass is created.</summary>
        public static void Register()
        {
            if (factory != null) return;
            factory = Create;
            SetClassFactory(factory);
        }

        private static int Create(ref Guid clsid, ref Guid iid, out IntPtr instance)
        {
            instance = IntPtr.Zero;
            if (!classes.TryGetValue(clsid, out var create)) return REGDB_E_CLASSNOTREG;
            var unknown = Marshal.GetIUnknownForObject(create());
            try { return Marshal.QueryInterface(unknown, ref iid, out instance); }
            finally { Marshal.Release(unknown); }
        }
    }
}
