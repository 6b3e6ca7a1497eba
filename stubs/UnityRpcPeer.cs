// Stand-in, not the real thing: the other ends of the proxies' calls (the host's account service,
// the 3D client and the server that tells its version) are programs that can't be had here. This
// class takes their place behind a server-side JsonRpc (AddLocalRpcTarget) and writes one line a
// call to the TextWriter it is given: the call's name, then each argument as received.
namespace BackEnd.Stubs
{
    using System.IO;
    using IoTCenter3D.UnityRpc;

    public class UnityRpcPeer
    {
        private readonly TextWriter output;

        public UnityRpcPeer(TextWriter output)
        {
            this.output = output;
        }

        public void Login(string user, string pwd, int clientType) => this.Write("Login", user, pwd, clientType);

        public void SendMessage(string message) => this.Write("SendMessage", message);

        public void SetUnityVisibility(bool visibility) => this.Write("SetUnityVisibility", visibility);

        public void SetAuthentication(bool isConnected) => this.Write("SetAuthentication", isConnected);

        public void UpdateRealTimeEvent(string message) => this.Write("UpdateRealTimeEvent", message);

        public void AddRealTimeSnapshot(string message) => this.Write("AddRealTimeSnapshot", message);

        public void RemoveRealTimeSnapshot(string message) => this.Write("RemoveRealTimeSnapshot", message);

        public void UpdateEquipState(string message) => this.Write("UpdateEquipState", message);

        public void UpdateYCItem(string message) => this.Write("UpdateYCItem", message);

        public void UpdateYXItem(string message) => this.Write("UpdateYXItem", message);

        public void LoginCallBack(string message) => this.Write("LoginCallBack", message);

        public RpcVersion GetVersion()
        {
            this.Write("GetVersion");
            System.Version version = typeof(UnityRpcPeer).Assembly.GetName().Version;
            return new RpcVersion { Major = version.Major, Minor = version.Minor };
        }

        private void Write(params object[] call)
        {
            // Booleans as JSON writes them, so that the line shows each argument as it was sent.
            this.output.WriteLine(string.Join(" ", System.Array.ConvertAll(call, a => a is bool b ? (b ? "true" : "false") : a)));
        }
    }
}
