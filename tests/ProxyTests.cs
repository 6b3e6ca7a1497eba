/*
 * Joins a client JsonRpc to a server JsonRpc that hosts UnityRpcPeer, then drives the three
 * proxies and checks what comes out: the lines the peer writes, the version it answers, the
 * CallingMethod and CalledMethod events, and the two ways Dispose behaves. Connection owns both
 * JsonRpc ends and the StringWriter the peer writes to, and each test disposes it through using.
 * Create gives one proxy of a named kind together with one of its calls and the line that call
 * should produce, so the event and dispose tests run the same checks on all three proxies.
 */
namespace BackEnd.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;
    using _proxy_IoTCenter3D.UnityRpc;
    using _proxy_IoTCenterHost.UnityRpc.SharedInterface;
    using BackEnd.Stubs;
    using IoTCenter3D.UnityRpc;
    using IoTCenterHost.UnityRpc.SharedInterface;
    using Microsoft;
    using Nerdbank.Streams;
    using StreamJsonRpc;
    using Xunit;

    /// <summary>
    /// A client JsonRpc joined to a server JsonRpc that hosts the stand-in peer, as the example joins them.
    /// </summary>
    internal sealed class Connection : IDisposable
    {
        private readonly StringWriter output = new StringWriter();
        private readonly JsonRpc server;

        public Connection(bool named = false, bool camelCase = false)
        {
            // The same transform goes to the target and to the proxy options: with camelCase the
            // proxy sends "login" and the peer is registered under "login", so a call only binds
            // when both ends agree.
            Func<string, string> transform = camelCase ? CommonMethodNameTransforms.CamelCase : name => name;
            var (clientStream, serverStream) = FullDuplexStream.CreatePair();
            this.server = new JsonRpc(serverStream);
            // The target is added before StartListening, while the server still accepts new
            // targets.
            this.server.AddLocalRpcTarget(new UnityRpcPeer(this.output), new JsonRpcTargetOptions { MethodNameTransform = transform });
            this.server.StartListening();
            this.Client = new JsonRpc(clientStream);
            this.Client.StartListening();
            // With named set, the proxy sends arguments keyed by parameter name, so the peer's
            // parameter names must match the interfaces' for the call to bind.
            this.Options = new JsonRpcProxyOptions { ServerRequiresNamedArguments = named, MethodNameTransform = transform };
        }

        public JsonRpc Client { get; }

        public JsonRpcProxyOptions Options { get; }

        /// <summary>The lines that the peer wrote, one a call it received.</summary>
        public string[] Lines => this.output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

        public void Dispose()
        {
            // Client may already have been disposed by a proxy made without a callback; disposing
            // it again here must do nothing.
            this.Client.Dispose();
            this.server.Dispose();
        }
    }

    public class ProxyTests
    {
        /// <summary>Positional and named arguments, each with the method names as they are and in camel case on both ends.</summary>
        public static TheoryData<bool, bool> Shapes => new TheoryData<bool, bool> { { false, false }, { true, false }, { false, true }, { true, true } };

        /// <summary>
        /// These strings are matched by the switch in Create; any other string falls to its default
        /// and yields a ServerInformationProxy.
        /// </summary>
        public static TheoryData<string> Proxies => new TheoryData<string> { nameof(UnityAccountServiceProxy), nameof(UnityClientServiceProxy), nameof(ServerInformationProxy) };

        [Theory]
        [MemberData(nameof(Shapes))]
        public async Task LoginReachesThePeer(bool named, bool camelCase)
        {
            using var connection = new Connection(named, camelCase);
            IUnityAccountService account = new UnityAccountServiceProxy(connection.Client, connection.Options, null);
            await account.Login("alice", "secret", 2);
            // The assertion reads Lines right after the await, so it relies on the peer having
            // written its line before the call's response came back; the int 2 prints as "2".
            Assert.Equal(new[] { "Login alice secret 2" }, connection.Lines);
        }

        [Theory]
        [MemberData(nameof(Shapes))]
        public async Task EachClientCallReachesThePeerUnderItsOwnName(bool named, bool camelCase)
        {
            using var connection = new Connection(named, camelCase);
            IUnityClientService unity = new UnityClientServiceProxy(connection.Client, connection.Options, null);
            // The peer joins its arguments with spaces, so "hello world" reads as one argument
            // only because each of these methods takes a single string.
            await unity.SendMessage("hello world");
            // The peer writes booleans as "true" and "false", not as .NET's "True" and "False".
            await unity.SetUnityVisibility(true);
            await unity.SetAuthentication(false);
            await unity.UpdateRealTimeEvent("event");
            await unity.AddRealTimeSnapshot("added");
            await unity.RemoveRealTimeSnapshot("removed");
            await unity.UpdateEquipState("state");
            // JSON text travels as a plain string argument and is printed unchanged, quotes and
            // all.
            await unity.UpdateYCItem("{\"equipNo\": 3, \"ycNo\": 2, \"value\": 21.5}");
            await unity.UpdateYXItem("yx");
            await unity.LoginCallBack("callback");
            // A proxy that sent a call under another method's name would put the wrong first word
            // on that line.
            Assert.Equal(
                new[]
                {
                    "SendMessage hello world", "SetUnityVisibility true", "SetAuthentication false", "UpdateRealTimeEvent event",
                    "AddRealTimeSnapshot added", "RemoveRealTimeSnapshot removed", "UpdateEquipState state",
                    "UpdateYCItem {\"equipNo\": 3, \"ycNo\": 2, \"value\": 21.5}", "UpdateYXItem yx", "LoginCallBack callback",
                },
                connection.Lines);
        }

        [Theory]
        [MemberData(nameof(Shapes))]
        public async Task GetVersionAnswersThePeersVersion(bool named, bool camelCase)
        {
            using var connection = new Connection(named, camelCase);
            IServerInformation information = new ServerInformationProxy(connection.Client, connection.Options, null);
            RpcVersion version = await information.GetVersion();
            // The peer answers with the version of its own assembly, and the test reads the same
            // assembly, so both sides see one value; only Major and Minor are compared.
            Version expected = typeof(UnityRpcPeer).Assembly.GetName().Version;
            Assert.Equal((expected.Major, expected.Minor), (version.Major, version.Minor));
        }

        [Theory]
        [MemberData(nameof(Proxies))]
        public async Task EventsFireAroundEachCallAndAThrowingHandlerStopsIt(string kind)
        {
            using var connection = new Connection();
            var (proxy, call, line) = Create(kind, connection, null);
            // The method name is the line's first word, for example "SendMessage" from
            // "SendMessage hello world".
            string method = line.Split(' ')[0];
            var events = new List<string>();
            EventHandler<string> calling = (_, name) => events.Add("CallingMethod " + name);
            EventHandler<string> throwing = (_, name) => throw new InvalidOperationException(name);
            // dynamic looks up CallingMethod and CalledMethod on the proxy's runtime type, since
            // Create types it only as IJsonRpcClientProxy.
            dynamic tracked = proxy;
            tracked.CallingMethod += calling;
            tracked.CalledMethod += new EventHandler<string>((_, name) => events.Add("CalledMethod " + name));
            await call();
            Assert.Equal(new[] { "CallingMethod " + method, "CalledMethod " + method }, events);

            tracked.CallingMethod -= calling;
            tracked.CallingMethod += throwing;
            // The handler's exception faults the call. The asserts below show that this second
            // call neither reaches the peer nor raises CalledMethod.
            await Assert.ThrowsAsync<InvalidOperationException>(call);
            tracked.CallingMethod -= throwing;
            await call();
            // Call one adds both events and a line, call two adds nothing, call three adds only
            // CalledMethod and a line: three events and two lines.
            Assert.Equal(new[] { "CallingMethod " + method, "CalledMethod " + method, "CalledMethod " + method }, events);
            Assert.Equal(new[] { line, line }, connection.Lines);
        }

        [Theory]
        [MemberData(nameof(Proxies))]
        public async Task DisposeWithACallbackRunsItOnceAndLeavesTheConnectionOpen(string kind)
        {
            using var connection = new Connection();
            int disposals = 0;
            // The callback counts its runs so that the test can check it runs only once.
            var (proxy, call, _) = Create(kind, connection, () => disposals++);
            var events = new List<string>();
            dynamic tracked = proxy;
            tracked.CallingMethod += new EventHandler<string>((_, name) => events.Add(name));
            tracked.CalledMethod += new EventHandler<string>((_, name) => events.Add(name));
            proxy.Dispose();
            // The second Dispose must not run the callback again, so disposals stays 1.
            proxy.Dispose();
            Assert.Equal(1, disposals);
            // With a callback, disposing the proxy leaves the shared JsonRpc open.
            Assert.False(((IDisposableObservable)connection.Client).IsDisposed);
            Assert.True(((IDisposableObservable)proxy).IsDisposed);
            // A call on a disposed proxy faults with ObjectDisposedException before it raises
            // either event or sends anything, which leaves events and Lines empty.
            await Assert.ThrowsAsync<ObjectDisposedException>(call);
            Assert.Empty(events);
            Assert.Empty(connection.Lines);
        }

        [Theory]
        [MemberData(nameof(Proxies))]
        public void DisposeWithoutACallbackDisposesTheConnection(string kind)
        {
            using var connection = new Connection();
            IJsonRpcClientProxy proxy = Create(kind, connection, null).Proxy;
            // A second proxy on the same connection shows that disposal reaches it through the
            // shared JsonRpc.
            IJsonRpcClientProxy other = Create(kind, connection, null).Proxy;
            Assert.False(((IDisposableObservable)other).IsDisposed);
            proxy.Dispose();
            // Without a callback, disposing one proxy disposes the JsonRpc itself, and the other
            // proxy, never disposed directly, reports IsDisposed as well.
            Assert.True(((IDisposableObservable)connection.Client).IsDisposed);
            Assert.True(((IDisposableObservable)other).IsDisposed);
        }

        /// <summary>One proxy of the given kind, one of its calls and the line that the peer writes for it.</summary>
        private static (IJsonRpcClientProxy Proxy, Func<Task> Call, string Line) Create(string kind, Connection connection, Action onDispose)
        {
            switch (kind)
            {
                case nameof(UnityAccountServiceProxy):
                    var account = new UnityAccountServiceProxy(connection.Client, connection.Options, onDispose);
                    // The Func starts a new request each time it is invoked, which the event test
                    // relies on when it calls it three times.
                    return (account, () => ((IUnityAccountService)account).Login("alice", "secret", 2), "Login alice secret 2");
                case nameof(UnityClientServiceProxy):
                    var unity = new UnityClientServiceProxy(connection.Client, connection.Options, onDispose);
                    return (unity, () => ((IUnityClientService)unity).SendMessage("hello world"), "SendMessage hello world");
                default:
                    var information = new ServerInformationProxy(connection.Client, connection.Options, onDispose);
                    return (information, () => ((IServerInformation)information).GetVersion(), "GetVersion");
            }
        }
    }
}
