namespace IoTCenter3D.UnityRpc
{
    using System.Threading.Tasks;

    /// <summary>
    /// The server-information service, called through ServerInformationProxy.
    /// </summary>
    public interface IServerInformation
    {
        Task<RpcVersion> GetVersion();
    }

    /// <summary>
    /// The version that GetVersion answers.
    /// </summary>
    public class RpcVersion
    {
        public int Major { get; set; }

        public int Minor { get; set; }
    }
}
