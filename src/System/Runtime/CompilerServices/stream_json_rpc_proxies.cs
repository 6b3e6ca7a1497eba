/*
 * Proxies that turn calls on two service interfaces into JSON-RPC requests over a StreamJsonRpc
 * JsonRpc connection. Each proxy holds the connection, the proxy options and an optional dispose
 * callback. Each interface method checks the proxy's own disposed flag, raises CallingMethod, and
 * picks the named or positional argument form from the options. It then sends the request, raises
 * CalledMethod and hands back the request's Task without awaiting it. The small argument classes
 * carry one public field per parameter for the named form. The assembly-level attribute and the
 * class that declares it let this assembly reach non-public members of the StreamJsonRpc assembly.
 */
[assembly: global::System.Runtime.CompilerServices.IgnoresAccessChecksTo("StreamJsonRpc")]

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The runtime recognizes this attribute by its full name in this namespace, so declaring it
    /// locally is enough for the assembly-level use above to take effect. AllowMultiple is false,
    /// so an assembly can name only one assembly with it this way.
    /// </summary>
    [global::System.AttributeUsageAttribute(global::System.AttributeTargets.Assembly, AllowMultiple = false)]
    internal class IgnoresAccessChecksToAttribute : global::System.Attribute
    {
        /// <summary>
        /// The body is empty because only the attribute's presence and its argument in metadata
        /// matter; no instance state is read.
        /// </summary>
        public IgnoresAccessChecksToAttribute(string assemblyName)
        {
        }
    }
}

namespace _proxy_IoTCenterHost.UnityRpc.SharedInterface
{
    public class UnityAccountServiceProxy : global::StreamJsonRpc.IJsonRpcClientProxy, global::System.IDisposable, global::StreamJsonRpc.IJsonRpcClientProxyInternal, global::Microsoft.IDisposableObservable, global::IoTCenterHost.UnityRpc.SharedInterface.IUnityAccountService
    {
        /// <summary>
        /// The connection may be shared with other proxies. This proxy disposes it only when no
        /// onDispose callback was supplied.
        /// </summary>
        private readonly global::StreamJsonRpc.JsonRpc rpc;
        /// <summary>
        /// Read on every call for ServerRequiresNamedArguments and MethodNameTransform, so it must
        /// be non-null before any interface method runs.
        /// </summary>
        private readonly global::StreamJsonRpc.JsonRpcProxyOptions options;
        /// <summary>
        /// When non-null, this callback replaces disposing rpc, and ownership of the connection
        /// stays with whoever supplied it.
        /// </summary>
        private readonly global::System.Action onDispose;
        /// <summary>
        /// Set once by Dispose and never reset. Every interface method checks it first.
        /// </summary>
        private bool disposed;
    
        /// <summary>
        /// Stores the three values without checks. rpc and options must be non-null for calls to
        /// work, while onDispose may be null.
        /// </summary>
        public UnityAccountServiceProxy(global::StreamJsonRpc.JsonRpc rpc, global::StreamJsonRpc.JsonRpcProxyOptions options, global::System.Action onDispose) 
        {
            this.rpc = rpc;
            this.options = options;
            this.onDispose = onDispose;
        }
    
        /// <inheritdoc />
        void global::System.IDisposable.Dispose() 
        {
            // A repeated Dispose returns here, so the callback or rpc.Dispose runs at most once on
            // sequential calls.
            if (this.disposed)
            {
                return;
            }
        
            // The flag is set before the callback runs, so any interface call made from inside the
            // callback already throws ObjectDisposedException.
            this.disposed = true;
            // Exactly one of the two paths runs: the callback when supplied, otherwise the
            // connection is disposed directly.
            if (this.onDispose != null)
            {
                this.onDispose();
            }
            else
            {
                this.rpc.Dispose();
            }
        }
    
        /// <inheritdoc />
        public event global::System.EventHandler<global::System.String> CallingMethod 
        {
            // Lock-free subscribe: build a combined delegate from a snapshot and publish it only
            // if the field still holds that snapshot.
            add 
            {
                global::System.EventHandler<global::System.String> oldValue;
                global::System.EventHandler<global::System.String> newValue;
                // If another thread swaps the field between the read and the CompareExchange, the
                // returned value differs from oldValue and the loop retries. For example, with
                // handlers A and B added at once, one thread's swap fails and it recombines onto
                // the list that already has the other handler, so neither is lost.
                do
                {
                    oldValue = this.callingMethod;
                    newValue = (global::System.EventHandler<global::System.String>)global::System.Delegate.Combine(oldValue, value);
                }
                while (global::System.Threading.Interlocked.CompareExchange(ref this.callingMethod, newValue, oldValue) != oldValue);
            }
            // Same retry pattern for unsubscribe. Removing the last handler makes Delegate.Remove
            // return null, which the null-conditional invokes in the methods then skip.
            remove {
                global::System.EventHandler<global::System.String> oldValue;
                global::System.EventHandler<global::System.String> newValue;
                do
                {
                    oldValue = this.callingMethod;
                    newValue = (global::System.EventHandler<global::System.String>)global::System.Delegate.Remove(oldValue, value);
                }
                while (global::System.Threading.Interlocked.CompareExchange(ref this.callingMethod, newValue, oldValue) != oldValue);
            }
        }
        /// <summary>
        /// Backing field for CallingMethod; null means no subscribers. It is read once per call, so
        /// a handler removed mid-call may still run for that call.
        /// </summary>
        private System.EventHandler<string> callingMethod;
    
        /// <inheritdoc />
        public event global::System.EventHandler<global::System.String> CalledMethod 
        {
            // Identical lock-free add as CallingMethod, but against calledMethod.
            add 
            {
                global::System.EventHandler<global::System.String> oldValue;
                global::System.EventHandler<global::System.String> newValue;
                do
                {
                    oldValue = this.calledMethod;
                    newValue = (global::System.EventHandler<global::System.String>)global::System.Delegate.Combine(oldValue, value);
                }
                while (global::System.Threading.Interlocked.CompareExchange(ref this.calledMethod, newValue, oldValue) != oldValue);
            }
            // Identical lock-free remove as CallingMethod, but against calledMethod.
            remove {
                global::System.EventHandler<global::System.String> oldValue;
                global::System.EventHandler<global::System.String> newValue;
                do
                {
                    oldValue = this.calledMethod;
                    newValue = (global::System.EventHandler<global::System.String>)global::System.Delegate.Remove(oldValue, value);
                }
                while (global::System.Threading.Interlocked.CompareExchange(ref this.calledMethod, newValue, oldValue) != oldValue);
            }
        }
        /// <summary>
        /// Backing field for CalledMethod, raised after a request has been handed to rpc.
        /// </summary>
        private System.EventHandler<string> calledMethod;
    
        /// <inheritdoc />
        global::StreamJsonRpc.JsonRpc global::StreamJsonRpc.IJsonRpcClientProxy.JsonRpc => this.rpc;
    
        /// <inheritdoc />
        bool global::Microsoft.IDisposableObservable.IsDisposed => this.disposed || this.rpc.IsDisposed;
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityAccountService.Login(System.String, System.String, System.Int32)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityAccountService.Login(global::System.String user, global::System.String pwd, global::System.Int32 clientType)
        {
            // Only the proxy's own flag is checked here. A disposed connection with an undisposed
            // proxy is left to rpc to report.
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityAccountService_123bddfb-b4fc-4a50-885a-550714945c42");
            }
        
            // Handlers receive the plain method name, not the transformed name that goes on the
            // wire.
            this.callingMethod?.Invoke(this, "Login");
            global::System.Threading.Tasks.Task result;
            // The options decide the wire shape: one object with named members, or an ordered
            // array of values.
            if (this.options.ServerRequiresNamedArguments)
            {
                // Named form: LoginArgs carries fields user, pwd and clientType, whose names match
                // the interface parameters. CancellationToken.None means this proxy offers no way
                // to cancel the request.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("Login"), new global::LoginArgs(user,pwd,clientType), global::System.Threading.CancellationToken.None);
            }
            else
            {
                // Positional form: the value array and the Type array line up by index. For
                // example, ("u", "p", 2) sends [ "u", "p", 2 ] declared as String, String, Int32,
                // so order must match the server's parameter order.
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("Login"), new object?[] { user, pwd, clientType }, new global::System.Type[] { typeof(global::System.String), typeof(global::System.String), typeof(global::System.Int32) }, global::System.Threading.CancellationToken.None);
            }
            
            // Raised once the request Task exists, not when the server replies, so handlers cannot
            // tell from this event whether the call succeeded.
            this.calledMethod?.Invoke(this, "Login");
            // The caller awaits this Task to observe completion or failure of the remote call.
            return result;
        }
    }
    
    public class UnityClientServiceProxy : global::StreamJsonRpc.IJsonRpcClientProxy, global::System.IDisposable, global::StreamJsonRpc.IJsonRpcClientProxyInternal, global::Microsoft.IDisposableObservable, global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService
    {
        /// <summary>
        /// The connection, disposed by this proxy only when onDispose is null.
        /// </summary>
        private readonly global::StreamJsonRpc.JsonRpc rpc;
        private readonly global::StreamJsonRpc.JsonRpcProxyOptions options;
        private readonly global::System.Action onDispose;
        /// <summary>
        /// Set once by Dispose; checked first by each of the nine methods.
        /// </summary>
        private bool disposed;
    
        /// <summary>
        /// Stores the values unchecked; rpc and options must be non-null before any method is
        /// called.
        /// </summary>
        public UnityClientServiceProxy(global::StreamJsonRpc.JsonRpc rpc, global::StreamJsonRpc.JsonRpcProxyOptions options, global::System.Action onDispose) 
        {
            this.rpc = rpc;
            this.options = options;
            this.onDispose = onDispose;
        }
    
        /// <inheritdoc />
        void global::System.IDisposable.Dispose() 
        {
            // Same at-most-once disposal as the account proxy, with the same choice between
            // callback and rpc.Dispose.
            if (this.disposed)
            {
                return;
            }
        
            this.disposed = true;
            if (this.onDispose != null)
            {
                this.onDispose();
            }
            else
            {
                this.rpc.Dispose();
            }
        }
    
        /// <inheritdoc />
        public event global::System.EventHandler<global::System.String> CallingMethod 
        {
            // Same compare-and-swap subscribe loop as the account proxy's events.
            add 
            {
                global::System.EventHandler<global::System.String> oldValue;
                global::System.EventHandler<global::System.String> newValue;
                do
                {
                    oldValue = this.callingMethod;
                    newValue = (global::System.EventHandler<global::System.String>)global::System.Delegate.Combine(oldValue, value);
                }
                while (global::System.Threading.Interlocked.CompareExchange(ref this.callingMethod, newValue, oldValue) != oldValue);
            }
            // Mirror of the add loop; the field returns to null after its last handler is removed.
            remove {
                global::System.EventHandler<global::System.String> oldValue;
                global::System.EventHandler<global::System.String> newValue;
                do
                {
                    oldValue = this.callingMethod;
                    newValue = (global::System.EventHandler<global::System.String>)global::System.Delegate.Remove(oldValue, value);
                }
                while (global::System.Threading.Interlocked.CompareExchange(ref this.callingMethod, newValue, oldValue) != oldValue);
            }
        }
        /// <summary>
        /// Null until the first handler is added.
        /// </summary>
        private System.EventHandler<string> callingMethod;
    
        /// <inheritdoc />
        public event global::System.EventHandler<global::System.String> CalledMethod 
        {
            add 
            {
                global::System.EventHandler<global::System.String> oldValue;
                global::System.EventHandler<global::System.String> newValue;
                do
                {
                    oldValue = this.calledMethod;
                    newValue = (global::System.EventHandler<global::System.String>)global::System.Delegate.Combine(oldValue, value);
                }
                while (global::System.Threading.Interlocked.CompareExchange(ref this.calledMethod, newValue, oldValue) != oldValue);
            }
            remove {
                global::System.EventHandler<global::System.String> oldValue;
                global::System.EventHandler<global::System.String> newValue;
                do
                {
                    oldValue = this.calledMethod;
                    newValue = (global::System.EventHandler<global::System.String>)global::System.Delegate.Remove(oldValue, value);
                }
                while (global::System.Threading.Interlocked.CompareExchange(ref this.calledMethod, newValue, oldValue) != oldValue);
            }
        }
        /// <summary>
        /// Null until the first handler is added; read once per call.
        /// </summary>
        private System.EventHandler<string> calledMethod;
    
        /// <inheritdoc />
        global::StreamJsonRpc.JsonRpc global::StreamJsonRpc.IJsonRpcClientProxy.JsonRpc => this.rpc;
    
        /// <inheritdoc />
        bool global::Microsoft.IDisposableObservable.IsDisposed => this.disposed || this.rpc.IsDisposed;
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.SendMessage(System.String)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.SendMessage(global::System.String message)
        {
            // Every method in this class throws with the same object name, so the exception does
            // not say which method was called.
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityClientService_7da143f5-9867-4d68-ae3e-bc19c28f0bac");
            }
        
            this.callingMethod?.Invoke(this, "SendMessage");
            global::System.Threading.Tasks.Task result;
            // Named or positional form, chosen per call, so changing the options object between
            // calls changes the wire shape.
            if (this.options.ServerRequiresNamedArguments)
            {
                // SendMessageArgs exposes the value as field message, matching the interface
                // parameter name used in named form.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("SendMessage"), new SendMessageArgs(message), global::System.Threading.CancellationToken.None);
            }
            else
            {
                // Single-element arrays: the string value and its declared type String.
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("SendMessage"), new object?[] { message }, new global::System.Type[] { typeof(global::System.String) }, global::System.Threading.CancellationToken.None);
            }
            
            // Raised after the request is started; completion is only visible through the returned
            // Task.
            this.calledMethod?.Invoke(this, "SendMessage");
            return result;
        }
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.SetUnityVisibility(System.Boolean)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.SetUnityVisibility(global::System.Boolean visibility)
        {
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityClientService_7da143f5-9867-4d68-ae3e-bc19c28f0bac");
            }
        
            this.callingMethod?.Invoke(this, "SetUnityVisibility");
            global::System.Threading.Tasks.Task result;
            if (this.options.ServerRequiresNamedArguments)
            {
                // The bool goes out as field visibility of SetUnityVisibilityArgs.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("SetUnityVisibility"), new SetUnityVisibilityArgs(visibility), global::System.Threading.CancellationToken.None);
            }
            else
            {
                // The bool is boxed into the object array and declared as Boolean so the
                // positional call carries its type.
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("SetUnityVisibility"), new object?[] { visibility }, new global::System.Type[] { typeof(global::System.Boolean) }, global::System.Threading.CancellationToken.None);
            }
            
            this.calledMethod?.Invoke(this, "SetUnityVisibility");
            return result;
        }
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.SetAuthentication(System.Boolean)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.SetAuthentication(global::System.Boolean isConnected)
        {
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityClientService_7da143f5-9867-4d68-ae3e-bc19c28f0bac");
            }
        
            this.callingMethod?.Invoke(this, "SetAuthentication");
            global::System.Threading.Tasks.Task result;
            if (this.options.ServerRequiresNamedArguments)
            {
                // In named form the server sees the parameter name isConnected, not the method's
                // subject, so a rename of the interface parameter changes the wire member name.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("SetAuthentication"), new SetAuthenticationArgs(isConnected), global::System.Threading.CancellationToken.None);
            }
            else
            {
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("SetAuthentication"), new object?[] { isConnected }, new global::System.Type[] { typeof(global::System.Boolean) }, global::System.Threading.CancellationToken.None);
            }
            
            this.calledMethod?.Invoke(this, "SetAuthentication");
            return result;
        }
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.UpdateRealTimeEvent(System.String)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.UpdateRealTimeEvent(global::System.String message)
        {
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityClientService_7da143f5-9867-4d68-ae3e-bc19c28f0bac");
            }
        
            this.callingMethod?.Invoke(this, "UpdateRealTimeEvent");
            global::System.Threading.Tasks.Task result;
            if (this.options.ServerRequiresNamedArguments)
            {
                // Named form wraps the string as field message, the same member name used by the
                // other string-taking methods.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("UpdateRealTimeEvent"), new UpdateRealTimeEventArgs(message), global::System.Threading.CancellationToken.None);
            }
            else
            {
                // Positional form sends the string alone as element zero.
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("UpdateRealTimeEvent"), new object?[] { message }, new global::System.Type[] { typeof(global::System.String) }, global::System.Threading.CancellationToken.None);
            }
            
            this.calledMethod?.Invoke(this, "UpdateRealTimeEvent");
            return result;
        }
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.AddRealTimeSnapshot(System.String)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.AddRealTimeSnapshot(global::System.String message)
        {
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityClientService_7da143f5-9867-4d68-ae3e-bc19c28f0bac");
            }
        
            this.callingMethod?.Invoke(this, "AddRealTimeSnapshot");
            global::System.Threading.Tasks.Task result;
            if (this.options.ServerRequiresNamedArguments)
            {
                // Same single-string shape; only the transformed method name distinguishes this
                // request from its siblings.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("AddRealTimeSnapshot"), new AddRealTimeSnapshotArgs(message), global::System.Threading.CancellationToken.None);
            }
            else
            {
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("AddRealTimeSnapshot"), new object?[] { message }, new global::System.Type[] { typeof(global::System.String) }, global::System.Threading.CancellationToken.None);
            }
            
            this.calledMethod?.Invoke(this, "AddRealTimeSnapshot");
            return result;
        }
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.RemoveRealTimeSnapshot(System.String)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.RemoveRealTimeSnapshot(global::System.String message)
        {
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityClientService_7da143f5-9867-4d68-ae3e-bc19c28f0bac");
            }
        
            this.callingMethod?.Invoke(this, "RemoveRealTimeSnapshot");
            global::System.Threading.Tasks.Task result;
            if (this.options.ServerRequiresNamedArguments)
            {
                // Same single-string shape as AddRealTimeSnapshot, sent under its own method name.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("RemoveRealTimeSnapshot"), new RemoveRealTimeSnapshotArgs(message), global::System.Threading.CancellationToken.None);
            }
            else
            {
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("RemoveRealTimeSnapshot"), new object?[] { message }, new global::System.Type[] { typeof(global::System.String) }, global::System.Threading.CancellationToken.None);
            }
            
            this.calledMethod?.Invoke(this, "RemoveRealTimeSnapshot");
            return result;
        }
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.UpdateEquipState(System.String)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.UpdateEquipState(global::System.String message)
        {
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityClientService_7da143f5-9867-4d68-ae3e-bc19c28f0bac");
            }
        
            this.callingMethod?.Invoke(this, "UpdateEquipState");
            global::System.Threading.Tasks.Task result;
            if (this.options.ServerRequiresNamedArguments)
            {
                // The string goes out unchanged; this proxy does not parse or validate it.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("UpdateEquipState"), new UpdateEquipStateArgs(message), global::System.Threading.CancellationToken.None);
            }
            else
            {
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("UpdateEquipState"), new object?[] { message }, new global::System.Type[] { typeof(global::System.String) }, global::System.Threading.CancellationToken.None);
            }
            
            this.calledMethod?.Invoke(this, "UpdateEquipState");
            return result;
        }
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.UpdateYCItem(System.String)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.UpdateYCItem(global::System.String message)
        {
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityClientService_7da143f5-9867-4d68-ae3e-bc19c28f0bac");
            }
        
            this.callingMethod?.Invoke(this, "UpdateYCItem");
            global::System.Threading.Tasks.Task result;
            if (this.options.ServerRequiresNamedArguments)
            {
                // Same single-string named shape, field message.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("UpdateYCItem"), new UpdateYCItemArgs(message), global::System.Threading.CancellationToken.None);
            }
            else
            {
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("UpdateYCItem"), new object?[] { message }, new global::System.Type[] { typeof(global::System.String) }, global::System.Threading.CancellationToken.None);
            }
            
            this.calledMethod?.Invoke(this, "UpdateYCItem");
            return result;
        }
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.UpdateYXItem(System.String)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.UpdateYXItem(global::System.String message)
        {
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityClientService_7da143f5-9867-4d68-ae3e-bc19c28f0bac");
            }
        
            this.callingMethod?.Invoke(this, "UpdateYXItem");
            global::System.Threading.Tasks.Task result;
            if (this.options.ServerRequiresNamedArguments)
            {
                // Same single-string named shape, field message.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("UpdateYXItem"), new UpdateYXItemArgs(message), global::System.Threading.CancellationToken.None);
            }
            else
            {
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("UpdateYXItem"), new object?[] { message }, new global::System.Type[] { typeof(global::System.String) }, global::System.Threading.CancellationToken.None);
            }
            
            this.calledMethod?.Invoke(this, "UpdateYXItem");
            return result;
        }
    
        /// <inheritdoc cref="global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.LoginCallBack(System.String)" />
        global::System.Threading.Tasks.Task global::IoTCenterHost.UnityRpc.SharedInterface.IUnityClientService.LoginCallBack(global::System.String message)
        {
            // Like the others, the disposed check comes before either event so a disposed proxy
            // raises neither.
            if (this.disposed)
            {
                throw new global::System.ObjectDisposedException("IUnityClientService_7da143f5-9867-4d68-ae3e-bc19c28f0bac");
            }
        
            this.callingMethod?.Invoke(this, "LoginCallBack");
            global::System.Threading.Tasks.Task result;
            if (this.options.ServerRequiresNamedArguments)
            {
                // Named form uses LoginCallBackArgs, nested in this class, unlike the top-level
                // LoginArgs used by the account proxy.
                result = this.rpc.InvokeWithParameterObjectAsync(this.options.MethodNameTransform("LoginCallBack"), new LoginCallBackArgs(message), global::System.Threading.CancellationToken.None);
            }
            else
            {
                result = this.rpc.InvokeWithCancellationAsync(this.options.MethodNameTransform("LoginCallBack"), new object?[] { message }, new global::System.Type[] { typeof(global::System.String) }, global::System.Threading.CancellationToken.None);
            }
            
            // CalledMethod fires with the plain name after the request is started.
            this.calledMethod?.Invoke(this, "LoginCallBack");
            return result;
        }
    
        /// <summary>
        /// Each nested argument class holds one readonly public field whose name must equal the
        /// interface parameter name, since that name becomes the named argument.
        /// </summary>
        internal class SendMessageArgs
        {
            public readonly global::System.String message;
            public SendMessageArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.String message)
            {
                this.message = message;
            }
        }
    
        /// <summary>
        /// Carries the bool for SetUnityVisibility under the member name visibility.
        /// </summary>
        internal class SetUnityVisibilityArgs
        {
            public readonly global::System.Boolean visibility;
            public SetUnityVisibilityArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.Boolean visibility)
            {
                this.visibility = visibility;
            }
        }
    
        /// <summary>
        /// Carries the bool under the member name isConnected.
        /// </summary>
        internal class SetAuthenticationArgs
        {
            public readonly global::System.Boolean isConnected;
            public SetAuthenticationArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.Boolean isConnected)
            {
                this.isConnected = isConnected;
            }
        }
    
        /// <summary>
        /// Carries the string for UpdateRealTimeEvent under the member name message.
        /// </summary>
        internal class UpdateRealTimeEventArgs
        {
            public readonly global::System.String message;
            public UpdateRealTimeEventArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.String message)
            {
                this.message = message;
            }
        }
    
        /// <summary>
        /// Carries the string for AddRealTimeSnapshot under the member name message.
        /// </summary>
        internal class AddRealTimeSnapshotArgs
        {
            public readonly global::System.String message;
            public AddRealTimeSnapshotArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.String message)
            {
                this.message = message;
            }
        }
    
        /// <summary>
        /// Carries the string for RemoveRealTimeSnapshot under the member name message.
        /// </summary>
        internal class RemoveRealTimeSnapshotArgs
        {
            public readonly global::System.String message;
            public RemoveRealTimeSnapshotArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.String message)
            {
                this.message = message;
            }
        }
    
        /// <summary>
        /// Carries the string for UpdateEquipState under the member name message.
        /// </summary>
        internal class UpdateEquipStateArgs
        {
            public readonly global::System.String message;
            public UpdateEquipStateArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.String message)
            {
                this.message = message;
            }
        }
    
        /// <summary>
        /// Carries the string for UpdateYCItem under the member name message.
        /// </summary>
        internal class UpdateYCItemArgs
        {
            public readonly global::System.String message;
            public UpdateYCItemArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.String message)
            {
                this.message = message;
            }
        }
    
        /// <summary>
        /// Carries the string for UpdateYXItem under the member name message.
        /// </summary>
        internal class UpdateYXItemArgs
        {
            public readonly global::System.String message;
            public UpdateYXItemArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.String message)
            {
                this.message = message;
            }
        }
    
        /// <summary>
        /// Carries the string for LoginCallBack under the member name message.
        /// </summary>
        internal class LoginCallBackArgs
        {
            public readonly global::System.String message;
            public LoginCallBackArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.String message)
            {
                this.message = message;
            }
        }
    }
}

/// <summary>
/// Declared in the global namespace, which is why the account proxy refers to it as
/// global::LoginArgs. It holds the three Login parameters for the named-argument form.
/// </summary>
internal class LoginArgs
{
    public readonly global::System.String user;
    public readonly global::System.String pwd;
    public readonly global::System.Int32 clientType;
    /// <summary>
    /// Values are stored as given, with null strings kept as null; the field names user, pwd and
    /// clientType become the named arguments on the wire.
    /// </summary>
    public LoginArgs([global::System.Runtime.InteropServices.InAttribute()] global::System.String user, [global::System.Runtime.InteropServices.InAttribute()] global::System.String pwd, [global::System.Runtime.InteropServices.InAttribute()] global::System.Int32 clientType)
    {
        this.user = user;
        this.pwd = pwd;
        this.clientType = clientType;
    }
}
