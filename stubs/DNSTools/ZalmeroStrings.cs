// Stand-in for the engine maker's DNSTools type library, which no registry serves. This project
// uses one type of it: ZalmeroStrings, a list of strings that a caller fills and the engine reads
// or hands back.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DNSTools
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("3DBE4BFB-85F7-4D96-9BDB-E4BCFB906960")]
    public interface ZalmeroStrings : IEnumerable
    {
        [DispId(1)]
        int Count { get; }
        [DispId(0)]
        string this[int Index] { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string Item);
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("415824B1-B6D4-4559-8AF6-19951CA8868E")]
    public class ZalmeroStringsClass : ZalmeroStrings
    {
        private readonly List<string> items = new List<string>();

        public int Count => items.Count;
        public string this[int Index] => items[Index];
        public void Add(string Item) => items.Add(Item);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
