namespace IoTCenterHost.UnityRpc.SharedInterface
{
    using System.Threading.Tasks;

    /// <summary>
    /// The host's account service, called through UnityAccountServiceProxy.
    /// </summary>
    public interface IUnityAccountService
    {
        Task Login(string user, string pwd, int clientType);
    }

    /// <summary>
    /// The 3D client's service, called through UnityClientServiceProxy. The parameter names are
    /// the member names of the named-argument payloads.
    /// </summary>
    public interface IUnityClientService
    {
        Task SendMessage(string message);

        Task SetUnityVisibility(bool visibility);

        Task SetAuthentication(bool isConnected);

        Task UpdateRealTimeEvent(string message);

        Task AddRealTimeSnapshot(string message);

        Task RemoveRealTimeSnapshot(string message);

        Task UpdateEquipState(string message);

        Task UpdateYCItem(string message);

        Task UpdateYXItem(string message);

        Task LoginCallBack(string message);
    }
}
