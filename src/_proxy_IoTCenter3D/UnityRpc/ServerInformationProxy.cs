/*
 * Implements IServerInformation on the client side by forwarding calls over a StreamJsonRpc
 * JsonRpc connection. The proxy holds that connection, the proxy options and an optional dispose
 * callback. GetVersion first checks for disposal and raises CallingMethod. It then maps the method
 * name through the options and sends the request either as a named-parameter object or with
 * positional arguments, depending on ServerRequiresNamedArguments. Finally it raises CalledMethod
 * and returns the pending task.
 */
namespace _proxy_IoTCenter3D.UnityRpc
{
    using System;
    using System.Threading.Tasks;
    using global::StreamJsonRpc;

    public class ServerInformationProxy : global::StreamJsonRpc.IJsonRpcClientProxy, global::StreamJsonRpc.IJsonRpcClientProxyInternal, global::IoTCenter3D.UnityRpc.IServerInformation
    {
        private readonly global::StreamJsonRpc.JsonRpc rpc;
        private readonly global::StreamJsonRpc.JsonRpcProxyOptions options;
        private readonly global::System.Action onDispose;
        private bool disposed;
        /// <summary>
        /// Backing delegates for the two events, updated without locks by the accessors below.
        /// </summary>
        private EventHandler<string> callingMethod;
        private EventHandler<string> calledMethod;

        public ServerInformationProxy(global::StreamJsonRpc.JsonRpc rpc, global::StreamJsonRpc.JsonRpcProxyOptions options, global::System.Action onDispose)
        {
            this.rpc = rpc;
            this.options = options;
            this.onDispose = onDispose;
        }

        public event EventHandler<string> CallingMethod
        {
            // The loop reads the current delegate, builds the combined one, and swaps it in only
            // if the field still holds what was read. If another thread changed the field first, h
            // differs from n and the loop retries, so concurrent subscriptions are not lost.
            add { EventHandler<string> h = this.callingMethod, n; do { n = h; h = System.Threading.Interlocked.CompareExchange(ref this.callingMethod, n + value, n); } while ((object)h != (object)n); }
            remove { EventHandler<string> h = this.callingMethod, n; do { n = h; h = System.Threading.Interlocked.CompareExchange(ref this.callingMethod, n - value, n); } while ((object)h != (object)n); }
        }

        public event EventHandler<string> CalledMethod
        {
            add { EventHandler<string> h = this.calledMethod, n; do { n = h; h = System.Threading.Interlocked.CompareExchange(ref this.calledMethod, n + value, n); } while ((object)h != (object)n); }
            remove { EventHandler<string> h = this.calledMethod, n; do { n = h; h = System.Threading.Interlocked.CompareExchange(ref this.calledMethod, n - value, n); } while ((object)h != (object)n); }
        }

        StreamJsonRpc.JsonRpc StreamJsonRpc.IJsonRpcClientProxy.JsonRpc => this.rpc;

        /// <summary>
        /// A connection disposed elsewhere also makes the proxy report itself as disposed.
        /// </summary>
        bool Microsoft.IDisposableObservable.IsDisposed => this.disposed || this.rpc.IsDisposed;

        void IDisposable.Dispose()
        {
            if (this.disposed)
            {
                return;
            }

            // Setting the flag before the callback runs makes a reentrant Dispose return early.
            this.disposed = true;
            // When a callback was supplied, the proxy leaves the connection to it and disposes the
            // connection itself only when there is none.
            if (this.onDispose != null)
            {
                this.onDispose();
            }
            else
            {
                this.rpc.Dispose();
            }
        }

#pragma warning disable RS0016 // Add public types and members to the declared API
#pragma warning disable RS0041 // Public members should not use oblivious types
        Task<global::IoTCenter3D.UnityRpc.RpcVersion> global::IoTCenter3D.UnityRpc.IServerInformation.GetVersion()
        {
            if (this.disposed)
            {
                // Any call after Dispose fails here, before any event is raised or anything is
                // sent.
                throw new System.ObjectDisposedException("IServerInformation_0066eba3-3d21-4b55-967b-af1c1109825a");
            }

            this.callingMethod?.Invoke(this, "GetVersion");
            // The options decide the name actually sent on the wire; for example, an identity
            // transform sends "GetVersion" unchanged.
            string methodName = this.options.MethodNameTransform("GetVersion");
            if (this.options.ServerRequiresNamedArguments)
            {
                Task<global::IoTCenter3D.UnityRpc.RpcVersion> result = this.rpc.InvokeWithParameterObjectAsync<global::IoTCenter3D.UnityRpc.RpcVersion>(methodName, null, System.Threading.CancellationToken.None);
                // The event fires as soon as the request task exists, which may still be pending,
                // so it does not mark the server's reply.
                this.calledMethod?.Invoke(this, "GetVersion");
                return result;
            }
            else
            {
                // This is the positional form with no arguments and no argument types; with
                // CancellationToken.None, this proxy cannot cancel the request.
                Task<global::IoTCenter3D.UnityRpc.RpcVersion> result = this.rpc.InvokeWithCancellationAsync<global::IoTCenter3D.UnityRpc.RpcVersion>(methodName, null, null, System.Threading.CancellationToken.None);
                this.calledMethod?.Invoke(this, "GetVersion");
                return result;
            }
        }
#pragma warning restore RS0016 // Add public types and members to the declared API
#pragma warning restore RS0041 // Public members should not use oblivious types
    }
}
