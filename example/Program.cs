// Joins the three proxies to the stand-in peer in stubs/ over an in-process stream and calls
// them, one call a line of standard input: the method's name, then its arguments separated by
// spaces, the last one taking the rest of the line. `--named` sends named arguments.
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using _proxy_IoTCenter3D.UnityRpc;
using _proxy_IoTCenterHost.UnityRpc.SharedInterface;
using BackEnd.Stubs;
using IoTCenter3D.UnityRpc;
using IoTCenterHost.UnityRpc.SharedInterface;
using Nerdbank.Streams;
using StreamJsonRpc;

// CreatePair joins the two streams in memory, so whatever client writes, server reads, and calls
// reach UnityRpcPeer without a socket.
var (clientStream, serverStream) = FullDuplexStream.CreatePair();
var server = new JsonRpc(serverStream);
server.AddLocalRpcTarget(new UnityRpcPeer(Console.Out));
server.StartListening();
var client = new JsonRpc(clientStream);
client.StartListening();

var options = new JsonRpcProxyOptions { ServerRequiresNamedArguments = args.Contains("--named") };
// With null as the last argument, disposing a proxy also disposes client, as ProxyTests checks, so
// the first pass of the final loop closes the connection the others share.
var account = new UnityAccountServiceProxy(client, options, null);
var unity = new UnityClientServiceProxy(client, options, null);
var information = new ServerInformationProxy(client, options, null);
EventHandler<string> calling = (_, method) => Console.WriteLine($"CallingMethod {method}");
EventHandler<string> called = (_, method) => Console.WriteLine($"CalledMethod {method}");
account.CallingMethod += calling;
account.CalledMethod += called;
unity.CallingMethod += calling;
unity.CalledMethod += called;
information.CallingMethod += calling;
information.CalledMethod += called;
// Contracts are searched in this order, and the first one that declares the method wins.
var proxies = new (Type Contract, IJsonRpcClientProxy Proxy)[] { (typeof(IUnityAccountService), account), (typeof(IUnityClientService), unity), (typeof(IServerInformation), information) };

string line;
while ((line = Console.ReadLine()) != null)
{
    try
    {
        string name = line.Split(' ')[0];
        // When no contract declares the name, FirstOrDefault gives a default tuple, so contract is
        // null and the next line throws; an empty line ends the same way.
        var (contract, proxy) = proxies.FirstOrDefault(p => p.Contract.GetMethod(name) != null);
        MethodInfo method = contract?.GetMethod(name) ?? throw new MissingMethodException($"no proxy call {name}");
        ParameterInfo[] parameters = method.GetParameters();
        // Splitting into one piece more than there are parameters keeps spaces in the last
        // argument: "SendMessage hello world" gives "SendMessage" and "hello world". Too few words
        // make words[i + 1] throw, which the catch below reports.
        string[] words = line.Split(' ', parameters.Length + 1);
        // Convert.ChangeType turns "true" into a bool and "2" into an int; text that won't convert
        // throws FormatException.
        object[] arguments = parameters.Select((p, i) => Convert.ChangeType(words[i + 1], p.ParameterType)).ToArray();
        var task = (Task)method.Invoke(proxy, arguments);
        await task;
        if (task is Task<RpcVersion> version)
        {
            Console.WriteLine($"Version {version.Result.Major}.{version.Result.Minor}");
        }
    }
    catch (Exception e)
    {
        // Exceptions thrown inside Invoke arrive wrapped in TargetInvocationException, so the
        // inner message is shown; faults from the awaited task arrive unwrapped.
        Console.WriteLine($"Error: {(e as TargetInvocationException)?.InnerException?.Message ?? e.Message}");
    }
}

foreach (var (_, proxy) in proxies)
{
    proxy.Dispose();
    Console.WriteLine($"{proxy.GetType().Name} IsDisposed {((Microsoft.IDisposableObservable)proxy).IsDisposed}");
}
