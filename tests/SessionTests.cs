/*
 * Provides the helpers the other test classes use to open a session and write input files, and
 * tests the session lifecycle and the event connection. Open registers the engine, then creates
 * and initializes a TorlaNoClass for a speaker and vocabulary. EventTests checks that a handler
 * added through the event provider is called until it is removed. It also checks the order of
 * start, progress and finish events for a processed document, including a job stopped partway.
 */
using System.Runtime.InteropServices;
using TorlaNo;
using Xunit;

public class SessionTests
{
    /// <summary>A session as a caller opens one, after the stand-in is registered.</summary>
    internal static TorlaNoClass Open(string speaker, string vocabulary = "General")
    {
        Engine.Registration.Register();
        var tools = new TorlaNoClass();
        tools.Initialize(speaker, vocabulary);
        return tools;
    }

    /// <summary>Writes an input file to this run's temp folder and returns its path.</summary>
    internal static string Write(string name, string content)
    {
        // CreateDirectory returns the existing folder when it is already there, so every call
        // shares one torlano-tests folder and a reused name replaces the earlier file.
        var folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "torlano-tests")).FullName;
        var path = System.IO.Path.Combine(folder, name);
        System.IO.File.WriteAllText(path, content);
        return path;
    }

    [Fact]
    public void SessionNeedsInitialize()
    {
        Engine.Registration.Register();
        var tools = new TorlaNoClass();
        // Before Initialize, GetLmoQueueSize is expected to throw; unchecked is needed because
        // 0x8000FFFF exceeds int.MaxValue and only wraps to a negative int in an unchecked cast.
        var error = Assert.Throws<COMException>(() => tools.GetLmoQueueSize());
        Assert.Equal(unchecked((int)0x8000FFFF), error.HResult);
        // InitializeWithUI is an alternative way to open the session, after which the queue size
        // and GetZalmeroSP are expected to work.
        Assert.True(tools.InitializeWithUI());
        Assert.Equal(0, tools.GetLmoQueueSize());
        Assert.NotNull(tools.GetZalmeroSP());
        tools.Uninitialize();
        // A second Uninitialize is expected to throw, so it only succeeds on an open session.
        Assert.Throws<COMException>(() => tools.Uninitialize());
    }
}

public class EventTests
{
    [Fact]
    public void DisconnectReachesHandlerUntilRemoved()
    {
        var tools = SessionTests.Open("events");
        var provider = new _DTorlaNoEvents_EventProvider(tools);
        int disconnects = 0;
        _DTorlaNoEvents_OnDisconnectEventHandler handler = () => disconnects++;
        provider.OnDisconnect += handler;
        tools.Uninitialize();
        Assert.Equal(1, disconnects);

        provider.OnDisconnect -= handler;
        // Initialize with just a speaker reopens the same object after Uninitialize; the removed
        // handler must not see this disconnect.
        tools.Initialize("events");
        tools.Uninitialize();
        Assert.Equal(1, disconnects);
        // The event interface's GUID is the IID for FindConnectionPoint, and casting the point to
        // Engine.EventSource exposes SinkCount, expected 0 once the only handler is removed.
        var iid = typeof(_DTorlaNoEvents).GUID;
        ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)tools).FindConnectionPoint(ref iid, out var point);
        Assert.Equal(0, ((Engine.EventSource<_DTorlaNoEvents>)point).SinkCount);
    }

    [Fact]
    public void JobReportsStartProgressFinishAndStopEndsIt()
    {
        var tools = SessionTests.Open("jobs");
        var provider = new _DTorlaNoEvents_EventProvider(tools);
        var seen = new System.Collections.Generic.List<string>();
        // For the two-word document, start and finish are expected to report 2, with one progress
        // event per word, 1/2 then 2/2.
        provider.OnStart += job => seen.Add($"start {job}");
        provider.OnProgress += (job, done, total) => seen.Add($"progress {done}/{total}");
        provider.OnFinish += (job, completed) => seen.Add($"finish {job} {completed}");
        var document = SessionTests.Write("jobs.txt", "one two");
        ((IZalmeroTextAnalyzer)tools).ProcessDocument(document);
        Assert.Equal(new[] { "start 2", "progress 1/2", "progress 2/2", "finish 2 True" }, seen);

        seen.Clear();
        // Stop called from this second progress handler after the first word is expected to end
        // the job early: no 2/2 progress, and finish reports completed as False.
        provider.OnProgress += (job, done, total) => tools.Stop();
        ((IZalmeroTextAnalyzer)tools).ProcessDocument(document);
        Assert.Equal(new[] { "start 2", "progress 1/2", "finish 2 False" }, seen);
        provider.Dispose();
    }
}
