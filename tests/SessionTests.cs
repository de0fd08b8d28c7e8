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

    [Fact]
    public void SessionNeedsInitialize()
    {
        Engine.Registration.Register();
        var tools = new TorlaNoClass();
        var error = Assert.Throws<COMException>(() => tools.GetLmoQueueSize());
        Assert.Equal(unchecked((int)0x8000FFFF), error.HResult);
        Assert.True(tools.InitializeWithUI());
        Assert.Equal(0, tools.GetLmoQueueSize());
        Assert.NotNull(tools.GetZalmeroSP());
        tools.Uninitialize();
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
        tools.Initialize("events");
        tools.Uninitialize();
        Assert.Equal(1, disconnects);
        var iid = typeof(_DTorlaNoEvents).GUID;
        ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)tools).FindConnectionPoint(ref iid, out var point);
        Assert.Equal(0, ((Engine.EventSource<_DTorlaNoEvents>)point).SinkCount);
    }
}
