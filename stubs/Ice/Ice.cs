// Stand-in for ZeroC Ice 3.5 for .NET (namespace Ice): only the members this project calls, written from
// those callers. Its own small wire format over TCP (see IceInternal.cs); not compatible with real Ice.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using IceInternal;

namespace Ice
{
    public enum OperationMode { Normal, Nonmutating, Idempotent }

    public enum FormatType { DefaultFormat, CompactFormat, SlicedFormat }

    public enum DispatchStatus { DispatchOK, DispatchUserException, DispatchFailed, DispatchAsync }

    public delegate void AsyncCallback(AsyncResult r);

    public delegate void ExceptionCallback(Exception ex);

    public class Identity
    {
        public string name = "";
        public string category = "";

        public Identity()
        {
        }

        public Identity(string name, string category)
        {
            this.name = name;
            this.category = category;
        }

        public override bool Equals(object other)
        {
            Identity o = other as Identity;
            return o != null && o.name == name && o.category == category;
        }

        public override int GetHashCode()
        {
            return (name + "/" + category).GetHashCode();
        }

        public void write__(BasicStream os__)
        {
            os__.writeString(name);
            os__.writeString(category);
        }

        public void read__(BasicStream is__)
        {
            name = is__.readString();
            category = is__.readString();
        }
    }

    public class Current
    {
        public ObjectAdapter adapter;
        public Connection con;
        public Identity id = new Identity();
        public string facet = "";
        public string operation;
        public OperationMode mode;
        public Dictionary<string, string> ctx = new Dictionary<string, string>();
        public int requestId;
    }

    public abstract class Exception : System.Exception
    {
        protected Exception(string message = null, System.Exception inner = null) : base(message, inner)
        {
        }

        public virtual string ice_name()
        {
            return GetType().FullName.Replace(".", "::");
        }

        public override string Message
        {
            get { return ice_name() + (string.IsNullOrEmpty(base.Message) || base.Message.StartsWith("Exception of type") ? "" : ": " + base.Message); }
        }
    }

    public class LocalException : Exception
    {
        public LocalException(string message = null, System.Exception inner = null) : base(message, inner)
        {
        }
    }

    public class UserException : Exception
    {
        public UserException(string message = null) : base(message)
        {
        }
    }

    public class RequestFailedException : LocalException
    {
        public Identity id;
        public string facet;
        public string operation;

        public RequestFailedException(Identity id, string facet, string operation)
            : base(Util.identityToString(id) + " " + operation)
        {
            this.id = id;
            this.facet = facet;
            this.operation = operation;
        }
    }

    public class ObjectNotExistException : RequestFailedException
    {
        public ObjectNotExistException(Identity id, string facet, string operation) : base(id, facet, operation)
        {
        }
    }

    public class FacetNotExistException : RequestFailedException
    {
        public FacetNotExistException(Identity id, string facet, string operation) : base(id, facet, operation)
        {
        }
    }

    public class OperationNotExistException : RequestFailedException
    {
        public OperationNotExistException(Identity id, string facet, string operation) : base(id, facet, operation)
        {
        }
    }

    public class UnknownException : LocalException
    {
        public UnknownException(string unknown, System.Exception inner = null) : base(unknown, inner)
        {
        }
    }

    public class UnknownLocalException : UnknownException
    {
        public UnknownLocalException(string unknown) : base(unknown)
        {
        }
    }

    public class UnknownUserException : UnknownException
    {
        public UnknownUserException(string unknown, System.Exception inner = null) : base(unknown, inner)
        {
        }
    }

    public class SocketException : LocalException
    {
        public SocketException(string message = null, System.Exception inner = null) : base(message, inner)
        {
        }
    }

    public class ConnectFailedException : SocketException
    {
        public ConnectFailedException(string message, System.Exception inner = null) : base(message, inner)
        {
        }
    }

    public class ConnectionLostException : SocketException
    {
        public ConnectionLostException(string message = null) : base(message)
        {
        }
    }

    public class TimeoutException : LocalException
    {
        public TimeoutException(string message = null) : base(message)
        {
        }
    }

    public class CommunicatorDestroyedException : LocalException
    {
    }

    public class ProxyParseException : LocalException
    {
        public ProxyParseException(string str) : base(str)
        {
        }
    }

    public interface Object : ICloneable
    {
        bool ice_isA(string s);
        bool ice_isA(string s, Current current__);
        void ice_ping();
        void ice_ping(Current current__);
        string[] ice_ids();
        string[] ice_ids(Current current__);
        string ice_id();
        string ice_id(Current current__);
        DispatchStatus dispatch__(Incoming inS__, Current current__);
        DispatchStatus collocDispatch__(Direct request);
    }

    public abstract class ObjectImpl : Object
    {
        public static readonly string[] ids__ = { "::Ice::Object" };

        public virtual bool ice_isA(string s)
        {
            return ice_isA(s, null);
        }

        public virtual bool ice_isA(string s, Current current__)
        {
            return Array.IndexOf(ice_ids(current__), s) >= 0;
        }

        public virtual void ice_ping()
        {
        }

        public virtual void ice_ping(Current current__)
        {
        }

        public virtual string[] ice_ids()
        {
            return ids__;
        }

        public virtual string[] ice_ids(Current current__)
        {
            return ice_ids();
        }

        public virtual string ice_id()
        {
            return ids__[0];
        }

        public virtual string ice_id(Current current__)
        {
            return ice_id();
        }

        public static string ice_staticId()
        {
            return ids__[0];
        }

        public static DispatchStatus ice_isA___(Object obj__, Incoming inS__, Current current__)
        {
            string id = inS__.startReadParams().readString();
            inS__.endReadParams();
            bool ret__ = obj__.ice_isA(id, current__);
            inS__.startWriteParams__(FormatType.DefaultFormat).writeBool(ret__);
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ping___(Object obj__, Incoming inS__, Current current__)
        {
            obj__.ice_ping(current__);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ids___(Object obj__, Incoming inS__, Current current__)
        {
            BasicStream os__ = inS__.startWriteParams__(FormatType.DefaultFormat);
            string[] ids = obj__.ice_ids(current__);
            os__.writeSize(ids.Length);
            foreach (string id in ids)
            {
                os__.writeString(id);
            }
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_id___(Object obj__, Incoming inS__, Current current__)
        {
            inS__.startWriteParams__(FormatType.DefaultFormat).writeString(obj__.ice_id(current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public virtual DispatchStatus dispatch__(Incoming inS__, Current current__)
        {
            switch (current__.operation)
            {
                case "ice_isA": return ice_isA___(this, inS__, current__);
                case "ice_ping": return ice_ping___(this, inS__, current__);
                case "ice_ids": return ice_ids___(this, inS__, current__);
                case "ice_id": return ice_id___(this, inS__, current__);
            }
            throw new OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        public virtual DispatchStatus collocDispatch__(Direct request)
        {
            return request.run(this);
        }

        protected virtual void writeImpl__(BasicStream os__)
        {
        }

        protected virtual void readImpl__(BasicStream is__)
        {
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    public interface ObjectPrx
    {
        bool ice_isA(string id);
        bool ice_isA(string id, Dictionary<string, string> context__);
        void ice_ping();
        Identity ice_getIdentity();
        ObjectPrx ice_facet(string facet);
        ObjectPrx ice_timeout(int timeout);
        Connection ice_getConnection();
        Communicator ice_getCommunicator();
    }

    public interface ObjectDel_
    {
        bool ice_isA(string id, Dictionary<string, string> context__, Instrumentation.InvocationObserver observer__);
        void ice_ping(Dictionary<string, string> context__, Instrumentation.InvocationObserver observer__);
    }

    /// <summary>Marshalled calls: the generated …DelM_ classes write their parameters into an Outgoing.</summary>
    public class ObjectDelM_ : ObjectDel_
    {
        protected RequestHandler handler__;

        internal void setup(Reference reference)
        {
            handler__ = new RequestHandler(reference);
        }

        public bool ice_isA(string id, Dictionary<string, string> context__, Instrumentation.InvocationObserver observer__)
        {
            Outgoing og__ = handler__.getOutgoing("ice_isA", OperationMode.Nonmutating, context__, observer__);
            og__.startWriteParams(FormatType.DefaultFormat).writeString(id);
            og__.endWriteParams();
            if (!og__.invoke())
            {
                og__.throwUserException();
            }
            bool ret__ = og__.startReadParams().readBool();
            og__.endReadParams();
            return ret__;
        }

        public void ice_ping(Dictionary<string, string> context__, Instrumentation.InvocationObserver observer__)
        {
            Outgoing og__ = handler__.getOutgoing("ice_ping", OperationMode.Nonmutating, context__, observer__);
            og__.writeEmptyParams();
            if (!og__.invoke())
            {
                og__.throwUserException();
            }
        }
    }

    /// <summary>Collocated calls: the generated …DelD_ classes hand a Direct to the servant of the same communicator.</summary>
    public class ObjectDelD_ : ObjectDel_
    {
        private Reference reference__;
        private ObjectAdapter adapter__;

        internal void setup(Reference reference, ObjectAdapter adapter)
        {
            reference__ = reference;
            adapter__ = adapter;
        }

        protected void initCurrent__(ref Current current, string op, OperationMode mode, Dictionary<string, string> context)
        {
            current = new Current();
            current.adapter = adapter__;
            current.id = reference__.identity;
            current.facet = reference__.facet;
            current.operation = op;
            current.mode = mode;
            current.ctx = context ?? new Dictionary<string, string>();
        }

        public bool ice_isA(string id, Dictionary<string, string> context__, Instrumentation.InvocationObserver observer__)
        {
            Current current__ = null;
            initCurrent__(ref current__, "ice_isA", OperationMode.Nonmutating, context__);
            return adapter__.findServant(current__).ice_isA(id, current__);
        }

        public void ice_ping(Dictionary<string, string> context__, Instrumentation.InvocationObserver observer__)
        {
            Current current__ = null;
            initCurrent__(ref current__, "ice_ping", OperationMode.Nonmutating, context__);
            adapter__.findServant(current__).ice_ping(current__);
        }
    }

    public class ObjectPrxHelperBase : ObjectPrx
    {
        protected static readonly Dictionary<string, string> emptyContext_ = new Dictionary<string, string>();

        internal Reference reference__;
        private ObjectDel_ delegate__;
        private readonly object mutex__ = new object();

        public void copyFrom__(ObjectPrx from)
        {
            reference__ = ((ObjectPrxHelperBase)from).reference__;
        }

        internal static ObjectPrxHelperBase create(Reference reference)
        {
            ObjectPrxHelperBase proxy = new ObjectPrxHelperBase();
            proxy.reference__ = reference;
            return proxy;
        }

        protected virtual ObjectDelM_ createDelegateM__()
        {
            return new ObjectDelM_();
        }

        protected virtual ObjectDelD_ createDelegateD__()
        {
            return new ObjectDelD_();
        }

        /// <summary>A collocated delegate when an adapter of this communicator holds the target, else a marshalling one.</summary>
        public ObjectDel_ getDelegate__(bool async)
        {
            lock (mutex__)
            {
                if (delegate__ == null)
                {
                    ObjectAdapter adapter = async ? null : reference__.findCollocated();
                    if (adapter != null)
                    {
                        ObjectDelD_ d = createDelegateD__();
                        d.setup(reference__, adapter);
                        delegate__ = d;
                    }
                    else
                    {
                        ObjectDelM_ d = createDelegateM__();
                        d.setup(reference__);
                        delegate__ = d;
                    }
                }
                return delegate__;
            }
        }

        public void checkTwowayOnly__(string name)
        {
        }

        public void checkAsyncTwowayOnly__(string name)
        {
        }

        /// <summary>No retry: the cached delegate is dropped and the exception goes to the caller.</summary>
        public void handleException__(ObjectDel_ delegate_, LocalException ex, bool sleep, ref int cnt, Instrumentation.InvocationObserver observer)
        {
            lock (mutex__)
            {
                delegate__ = null;
            }
            throw ex;
        }

        internal Reference reference()
        {
            return reference__;
        }

        public bool ice_isA(string id)
        {
            return ice_isA(id, null);
        }

        public bool ice_isA(string id, Dictionary<string, string> context__)
        {
            int cnt__ = 0;
            while (true)
            {
                ObjectDel_ del__ = null;
                try
                {
                    del__ = getDelegate__(false);
                    return del__.ice_isA(id, context__, null);
                }
                catch (LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__, null);
                }
            }
        }

        public void ice_ping()
        {
            int cnt__ = 0;
            while (true)
            {
                ObjectDel_ del__ = null;
                try
                {
                    del__ = getDelegate__(false);
                    del__.ice_ping(null, null);
                    return;
                }
                catch (LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__, null);
                }
            }
        }

        public Identity ice_getIdentity()
        {
            return reference__.identity;
        }

        public ObjectPrx ice_facet(string facet)
        {
            return create(reference__.change(facet, reference__.timeout));
        }

        public ObjectPrx ice_timeout(int timeout)
        {
            return create(reference__.change(reference__.facet, timeout));
        }

        public Connection ice_getConnection()
        {
            return reference__.getConnection();
        }

        public Communicator ice_getCommunicator()
        {
            return reference__.communicator;
        }

        public override string ToString()
        {
            return reference__.ToString();
        }
    }

    public interface AsyncResult
    {
        Communicator getCommunicator();
        ObjectPrx getProxy();
        string getOperation();
        bool isCompleted();
        void waitForCompleted();
        bool isSent();
        object AsyncState { get; }
    }

    public interface AsyncResult<T> : AsyncResult
    {
        AsyncResult<T> whenCompleted(T cb, ExceptionCallback excb);
        AsyncResult<T> whenCompleted(ExceptionCallback excb);
    }

    public interface Connection
    {
        void setAdapter(ObjectAdapter adapter);
        ObjectAdapter getAdapter();
        ObjectPrx createProxy(Identity id);
        void close(bool force);
    }

    public class Properties
    {
        private readonly Dictionary<string, string> properties_ = new Dictionary<string, string>();

        public string getProperty(string key)
        {
            return getPropertyWithDefault(key, "");
        }

        public string getPropertyWithDefault(string key, string value)
        {
            lock (properties_)
            {
                string v;
                return properties_.TryGetValue(key, out v) ? v : value;
            }
        }

        public int getPropertyAsInt(string key)
        {
            return getPropertyAsIntWithDefault(key, 0);
        }

        public int getPropertyAsIntWithDefault(string key, int value)
        {
            int v;
            return int.TryParse(getProperty(key), out v) ? v : value;
        }

        public void setProperty(string key, string value)
        {
            lock (properties_)
            {
                properties_[key] = value;
            }
        }

        /// <summary>An Ice config file: "key = value" lines, '#' starts a comment.</summary>
        public void load(string file)
        {
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Split('#')[0];
                int eq = line.IndexOf('=');
                if (eq > 0)
                {
                    setProperty(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
                }
            }
        }
    }

    public class InitializationData
    {
        public Properties properties;
    }

    public static class Util
    {
        public static Properties createProperties()
        {
            return new Properties();
        }

        public static Communicator initialize()
        {
            return initialize(new InitializationData());
        }

        public static Communicator initialize(ref string[] args)
        {
            return initialize(new InitializationData());
        }

        public static Communicator initialize(ref string[] args, InitializationData initData)
        {
            return initialize(initData);
        }

        public static Communicator initialize(InitializationData initData)
        {
            return new Communicator(initData.properties ?? createProperties());
        }

        public static Identity stringToIdentity(string s)
        {
            int slash = s.IndexOf('/');
            return slash < 0 ? new Identity(s, "") : new Identity(s.Substring(slash + 1), s.Substring(0, slash));
        }

        public static string identityToString(Identity id)
        {
            return id == null ? "" : (id.category.Length == 0 ? id.name : id.category + "/" + id.name);
        }

        public static string generateUUID()
        {
            return Guid.NewGuid().ToString().ToUpper();
        }
    }

    public class Communicator
    {
        private readonly Properties properties_;
        private readonly List<ObjectAdapter> adapters_ = new List<ObjectAdapter>();
        private readonly Dictionary<string, ConnectionI> connections_ = new Dictionary<string, ConnectionI>();
        private readonly ManualResetEvent shutdown_ = new ManualResetEvent(false);
        private bool destroyed_;

        internal Communicator(Properties properties)
        {
            properties_ = properties;
        }

        public Properties getProperties()
        {
            return properties_;
        }

        /// <summary>The adapter listens on the endpoints of the property NAME.Endpoints (none: no listening).</summary>
        public ObjectAdapter createObjectAdapter(string name)
        {
            return createObjectAdapterWithEndpoints(name, name.Length == 0 ? "" : properties_.getProperty(name + ".Endpoints"));
        }

        public ObjectAdapter createObjectAdapterWithEndpoints(string name, string endpoints)
        {
            ObjectAdapter adapter = new ObjectAdapter(this, name, endpoints);
            lock (adapters_)
            {
                adapters_.Add(adapter);
            }
            return adapter;
        }

        internal ObjectAdapter findAdapter(Endpoint endpoint)
        {
            lock (adapters_)
            {
                return adapters_.Find(a => a.isActive() && a.endpoint() != null && endpoint != null && a.endpoint().port == endpoint.port);
            }
        }

        public ObjectPrx stringToProxy(string str)
        {
            return str == null || str.Trim().Length == 0 ? null : ObjectPrxHelperBase.create(Reference.parse(this, str));
        }

        public string proxyToString(ObjectPrx proxy)
        {
            return proxy == null ? "" : proxy.ToString();
        }

        public Identity stringToIdentity(string str)
        {
            return Util.stringToIdentity(str);
        }

        internal ConnectionI getConnection(Endpoint endpoint)
        {
            if (destroyed_)
            {
                throw new CommunicatorDestroyedException();
            }
            string key = endpoint.host + ":" + endpoint.port;
            lock (connections_)
            {
                ConnectionI connection;
                if (!connections_.TryGetValue(key, out connection) || connection.isClosed())
                {
                    connection = ConnectionI.connect(this, endpoint);
                    connections_[key] = connection;
                }
                return connection;
            }
        }

        public void shutdown()
        {
            List<ObjectAdapter> adapters;
            lock (adapters_)
            {
                adapters = new List<ObjectAdapter>(adapters_);
            }
            foreach (ObjectAdapter adapter in adapters)
            {
                adapter.deactivate();
            }
            shutdown_.Set();
        }

        public bool isShutdown()
        {
            return shutdown_.WaitOne(0);
        }

        public void waitForShutdown()
        {
            shutdown_.WaitOne();
        }

        public void destroy()
        {
            shutdown();
            destroyed_ = true;
            lock (connections_)
            {
                foreach (ConnectionI connection in connections_.Values)
                {
                    connection.close(true);
                }
                connections_.Clear();
            }
        }
    }

    public class ObjectAdapter
    {
        private readonly Communicator communicator_;
        private readonly string name_;
        private readonly Endpoint endpoint_;
        private readonly Dictionary<Identity, Object> servants_ = new Dictionary<Identity, Object>();
        private readonly List<ConnectionI> connections_ = new List<ConnectionI>();
        private readonly ManualResetEvent deactivated_ = new ManualResetEvent(false);
        private System.Net.Sockets.TcpListener listener_;
        private bool active_;

        internal ObjectAdapter(Communicator communicator, string name, string endpoints)
        {
            communicator_ = communicator;
            name_ = name;
            endpoint_ = Endpoint.parse(endpoints);
        }

        public string getName()
        {
            return name_;
        }

        public Communicator getCommunicator()
        {
            return communicator_;
        }

        internal Endpoint endpoint()
        {
            return endpoint_;
        }

        internal bool isActive()
        {
            return active_;
        }

        public ObjectPrx add(Object servant, Identity id)
        {
            lock (servants_)
            {
                servants_[id] = servant;
            }
            return createProxy(id);
        }

        public ObjectPrx addWithUUID(Object servant)
        {
            return add(servant, new Identity(Util.generateUUID(), ""));
        }

        public Object remove(Identity id)
        {
            lock (servants_)
            {
                Object servant;
                servants_.TryGetValue(id, out servant);
                servants_.Remove(id);
                return servant;
            }
        }

        public Object find(Identity id)
        {
            lock (servants_)
            {
                Object servant;
                return servants_.TryGetValue(id, out servant) ? servant : null;
            }
        }

        internal Object findServant(Current current)
        {
            Object servant = find(current.id);
            if (servant == null)
            {
                throw new ObjectNotExistException(current.id, current.facet, current.operation);
            }
            return servant;
        }

        public ObjectPrx createProxy(Identity id)
        {
            return ObjectPrxHelperBase.create(new Reference(communicator_, id, "", endpoint_, null));
        }

        /// <summary>Starts listening on the adapter's endpoint; every accepted connection dispatches to this adapter.</summary>
        public void activate()
        {
            if (active_)
            {
                return;
            }
            active_ = true;
            if (endpoint_ == null)
            {
                return;
            }
            System.Net.IPAddress address = endpoint_.host == "0.0.0.0" || endpoint_.host == "*"
                ? System.Net.IPAddress.Any
                : System.Net.Dns.GetHostAddresses(endpoint_.host)[0];
            listener_ = new System.Net.Sockets.TcpListener(address, endpoint_.port);
            listener_.Server.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReuseAddress, true);
            listener_.Start();
            Thread accept = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        ConnectionI connection = new ConnectionI(communicator_, listener_.AcceptTcpClient(), this, endpoint_.timeout);
                        lock (connections_)
                        {
                            connections_.Add(connection);
                        }
                    }
                }
                catch (System.Exception)
                {
                    // the listener was stopped
                }
            });
            accept.IsBackground = true;
            accept.Start();
        }

        public void deactivate()
        {
            if (!active_)
            {
                return;
            }
            active_ = false;
            if (listener_ != null)
            {
                listener_.Stop();
            }
            lock (connections_)
            {
                foreach (ConnectionI connection in connections_)
                {
                    connection.close(true);
                }
                connections_.Clear();
            }
            deactivated_.Set();
        }

        public void waitForDeactivate()
        {
            deactivated_.WaitOne();
        }

        public void destroy()
        {
            deactivate();
        }
    }

    /// <summary>Runs the application with a communicator made from an Ice config file.</summary>
    public abstract class Application
    {
        private static Communicator communicator_;
        private static string appName_ = AppDomain.CurrentDomain.FriendlyName;

        public abstract int run(string[] args);

        public int main(string[] args)
        {
            return main(args, (string)null);
        }

        public int main(string[] args, string configFile)
        {
            InitializationData initData = new InitializationData();
            initData.properties = Util.createProperties();
            if (configFile != null)
            {
                initData.properties.load(configFile);
            }
            return main(args, initData);
        }

        public int main(string[] args, InitializationData initData)
        {
            int status;
            communicator_ = Util.initialize(ref args, initData);
            ConsoleCancelEventHandler interrupt = (sender, e) =>
            {
                e.Cancel = true;
                communicator_.shutdown();
            };
            Console.CancelKeyPress += interrupt;
            try
            {
                status = run(args);
            }
            catch (System.Exception ex)
            {
                Console.Error.WriteLine(appName_ + ": " + ex);
                status = 1;
            }
            Console.CancelKeyPress -= interrupt;
            communicator_.destroy();
            return status;
        }

        public static Communicator communicator()
        {
            return communicator_;
        }

        public static string appName()
        {
            return appName_;
        }
    }
}

namespace Ice.Instrumentation
{
    public interface InvocationObserver
    {
    }
}
