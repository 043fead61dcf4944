// Stand-in for ZeroC Ice 3.5 for .NET (namespace IceInternal): marshalling, requests and connections.
// Wire format, this stand-in's own: a frame is an int32 length and a body; the body is a byte kind
// (0 request, 1 reply) and an int32 request id, then for a request the identity, facet, operation, mode,
// context and the parameter bytes, for a reply a status byte and the result bytes or an error text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ice;

namespace IceInternal
{
    public class BasicStream
    {
        private readonly Communicator communicator_;
        private readonly MemoryStream stream_;
        private readonly BinaryWriter writer_;
        private readonly BinaryReader reader_;

        public BasicStream(Communicator communicator) : this(communicator, new MemoryStream())
        {
        }

        public BasicStream(Communicator communicator, byte[] data) : this(communicator, new MemoryStream(data))
        {
        }

        private BasicStream(Communicator communicator, MemoryStream stream)
        {
            communicator_ = communicator;
            stream_ = stream;
            writer_ = new BinaryWriter(stream_, Encoding.UTF8);
            reader_ = new BinaryReader(stream_, Encoding.UTF8);
        }

        internal byte[] ToArray()
        {
            return stream_.ToArray();
        }

        private void check(int bytes)
        {
            if (bytes < 0 || stream_.Length - stream_.Position < bytes)
            {
                throw new LocalException("unmarshal out of bounds");
            }
        }

        public void writeSize(int v)
        {
            writer_.Write(v);
        }

        public int readSize()
        {
            check(4);
            int v = reader_.ReadInt32();
            check(v < 0 ? -1 : 0);
            return v;
        }

        public int readAndCheckSeqSize(int minSize)
        {
            int size = readSize();
            check(size > int.MaxValue / minSize ? -1 : size * minSize);
            return size;
        }

        public void writeString(string v)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(v ?? "");
            writeSize(bytes.Length);
            writer_.Write(bytes);
        }

        public string readString()
        {
            int size = readSize();
            check(size);
            return Encoding.UTF8.GetString(reader_.ReadBytes(size));
        }

        public void writeByteSeq(byte[] v)
        {
            writeSize(v == null ? 0 : v.Length);
            if (v != null)
            {
                writer_.Write(v);
            }
        }

        public byte[] readByteSeq()
        {
            int size = readSize();
            check(size);
            return reader_.ReadBytes(size);
        }

        public void writeByte(byte v)
        {
            writer_.Write(v);
        }

        public byte readByte()
        {
            check(1);
            return reader_.ReadByte();
        }

        public void writeBool(bool v)
        {
            writer_.Write(v);
        }

        public bool readBool()
        {
            check(1);
            return reader_.ReadBoolean();
        }

        public void writeInt(int v)
        {
            writer_.Write(v);
        }

        public int readInt()
        {
            check(4);
            return reader_.ReadInt32();
        }

        public void writeLong(long v)
        {
            writer_.Write(v);
        }

        public long readLong()
        {
            check(8);
            return reader_.ReadInt64();
        }

        /// <summary>A proxy travels as its string form.</summary>
        public void writeProxy(ObjectPrx v)
        {
            writeString(v == null ? "" : v.ToString());
        }

        public ObjectPrx readProxy()
        {
            return communicator_.stringToProxy(readString());
        }

        public void startWriteSlice(string typeId, int compactId, bool last)
        {
            writeString(typeId);
        }

        public void endWriteSlice()
        {
        }

        public void startReadSlice()
        {
            readString();
        }

        public void endReadSlice()
        {
        }
    }

    internal class Endpoint
    {
        public string host = "127.0.0.1";
        public int port;
        public int timeout = -1;

        /// <summary>"tcp -h HOST -p PORT [-t TIMEOUT]"; of several endpoints the first; null when there is none.</summary>
        public static Endpoint parse(string endpoints)
        {
            string first = (endpoints ?? "").Split(':')[0].Trim();
            if (first.Length == 0)
            {
                return null;
            }
            Endpoint endpoint = new Endpoint();
            string[] tokens = first.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (tokens[0] != "tcp" && tokens[0] != "default")
            {
                throw new ProxyParseException("unsupported endpoint `" + first + "'");
            }
            for (int i = 1; i + 1 < tokens.Length; i += 2)
            {
                switch (tokens[i])
                {
                    case "-h": endpoint.host = tokens[i + 1]; break;
                    case "-p": endpoint.port = int.Parse(tokens[i + 1]); break;
                    case "-t": endpoint.timeout = int.Parse(tokens[i + 1]); break;
                }
            }
            return endpoint;
        }

        public Endpoint withTimeout(int timeout)
        {
            Endpoint endpoint = (Endpoint)MemberwiseClone();
            endpoint.timeout = timeout;
            return endpoint;
        }

        public override string ToString()
        {
            return "tcp -h " + host + " -p " + port + (timeout >= 0 ? " -t " + timeout : "");
        }
    }

    /// <summary>What a proxy points at: an identity behind an endpoint, or behind a connection (bidirectional).</summary>
    internal class Reference
    {
        public readonly Communicator communicator;
        public readonly Identity identity;
        public readonly string facet;
        public readonly Endpoint endpoint;
        public readonly ConnectionI fixedConnection;

        public Reference(Communicator communicator, Identity identity, string facet, Endpoint endpoint, ConnectionI fixedConnection)
        {
            this.communicator = communicator;
            this.identity = identity;
            this.facet = facet;
            this.endpoint = endpoint;
            this.fixedConnection = fixedConnection;
        }

        /// <summary>"IDENTITY [-f FACET]:tcp -h HOST -p PORT -t TIMEOUT"</summary>
        public static Reference parse(Communicator communicator, string str)
        {
            int colon = str.IndexOf(':');
            string[] head = (colon < 0 ? str : str.Substring(0, colon)).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (head.Length == 0)
            {
                throw new ProxyParseException(str);
            }
            string facet = head.Length > 2 && head[1] == "-f" ? head[2] : "";
            return new Reference(communicator, Util.stringToIdentity(head[0]), facet,
                colon < 0 ? null : Endpoint.parse(str.Substring(colon + 1)), null);
        }

        public int timeout
        {
            get { return endpoint == null ? -1 : endpoint.timeout; }
        }

        public Reference change(string newFacet, int newTimeout)
        {
            return new Reference(communicator, identity, newFacet, endpoint == null ? null : endpoint.withTimeout(newTimeout), fixedConnection);
        }

        public ConnectionI getConnection()
        {
            if (fixedConnection != null)
            {
                return fixedConnection;
            }
            if (endpoint == null)
            {
                throw new LocalException("no endpoint for " + Util.identityToString(identity));
            }
            return communicator.getConnection(endpoint);
        }

        public ObjectAdapter findCollocated()
        {
            return fixedConnection == null ? communicator.findAdapter(endpoint) : null;
        }

        public override string ToString()
        {
            return Util.identityToString(identity) + (facet.Length > 0 ? " -f " + facet : "") + (endpoint != null ? ":" + endpoint : "");
        }
    }

    /// <summary>One request on its way: its parameters, then its reply or the local exception that ended it.</summary>
    public class Request
    {
        internal readonly Reference reference_;
        internal string operation_;
        internal OperationMode mode_;
        internal Dictionary<string, string> context_;
        internal BasicStream os_;
        internal BasicStream is_;
        private byte status_;
        private string message_;
        private LocalException exception_;
        private readonly ManualResetEvent done_ = new ManualResetEvent(false);

        internal Request(Reference reference, string operation, OperationMode mode, Dictionary<string, string> context)
        {
            reference_ = reference;
            operation_ = operation;
            mode_ = mode;
            context_ = context;
            os_ = new BasicStream(reference.communicator);
        }

        internal void finished(byte status, BasicStream reply)
        {
            status_ = status;
            if (status == ReplyStatus.OK)
            {
                is_ = new BasicStream(reference_.communicator, reply.readByteSeq());
            }
            else
            {
                message_ = reply.readString();
            }
            done_.Set();
        }

        internal void failed(LocalException ex)
        {
            exception_ = ex;
            done_.Set();
        }

        /// <summary>Sends the request and waits for its reply within the proxy's timeout.</summary>
        internal bool invokeAndWait()
        {
            ConnectionI connection = reference_.getConnection();
            int id = connection.send(this);
            if (!done_.WaitOne(reference_.timeout))
            {
                connection.forget(id);
                throw new Ice.TimeoutException(operation_ + " on " + reference_);
            }
            if (exception_ != null)
            {
                throw exception_;
            }
            switch (status_)
            {
                case ReplyStatus.OK:
                    return true;
                case ReplyStatus.ObjectNotExist:
                    throw new ObjectNotExistException(reference_.identity, reference_.facet, operation_);
                case ReplyStatus.OperationNotExist:
                    throw new OperationNotExistException(reference_.identity, reference_.facet, operation_);
                case ReplyStatus.UnknownLocal:
                    throw new UnknownLocalException(message_);
                default:
                    throw new UnknownException(message_);
            }
        }
    }

    internal static class ReplyStatus
    {
        public const byte OK = 0;
        public const byte ObjectNotExist = 2;
        public const byte OperationNotExist = 4;
        public const byte UnknownLocal = 5;
        public const byte Unknown = 6;
    }

    public class Outgoing : Request
    {
        internal Outgoing(Reference reference, string operation, OperationMode mode, Dictionary<string, string> context)
            : base(reference, operation, mode, context)
        {
        }

        public BasicStream startWriteParams(FormatType format)
        {
            return os_;
        }

        public void endWriteParams()
        {
        }

        public void writeEmptyParams()
        {
        }

        public bool invoke()
        {
            return invokeAndWait();
        }

        public BasicStream startReadParams()
        {
            return is_;
        }

        public void endReadParams()
        {
        }

        public void readEmptyParams()
        {
        }

        public void throwUserException()
        {
            throw new UnknownUserException(operation_);
        }

        public void abort(LocalException ex)
        {
            throw ex;
        }
    }

    public class RequestHandler
    {
        private readonly Reference reference_;

        internal RequestHandler(Reference reference)
        {
            reference_ = reference;
        }

        public Outgoing getOutgoing(string operation, OperationMode mode, Dictionary<string, string> context, Ice.Instrumentation.InvocationObserver observer)
        {
            return new Outgoing(reference_, operation, mode, context);
        }

        public void reclaimOutgoing(Outgoing og)
        {
        }
    }

    /// <summary>The request as the servant sees it: its parameters to read, its results to write.</summary>
    public class Incoming
    {
        private readonly BasicStream is_;
        private readonly BasicStream os_;
        internal System.Exception exception_;

        internal Incoming(Communicator communicator, byte[] inParams)
        {
            is_ = new BasicStream(communicator, inParams);
            os_ = new BasicStream(communicator);
        }

        internal byte[] results()
        {
            return os_.ToArray();
        }

        public BasicStream startReadParams()
        {
            return is_;
        }

        public void endReadParams()
        {
        }

        public void readEmptyParams()
        {
        }

        public BasicStream startWriteParams__(FormatType format)
        {
            return os_;
        }

        public void endWriteParams__(bool ok)
        {
        }

        public void writeEmptyParams__()
        {
        }

        public void setException(System.Exception ex)
        {
            exception_ = ex;
        }
    }

    /// <summary>A collocated call: the generated context's Dispatch runs on the servant found for the current.</summary>
    public class Direct
    {
        public delegate DispatchStatus RunDelegate(Ice.Object target);

        private readonly RunDelegate run_;
        private readonly Ice.Object servant_;

        public Direct(Current current, RunDelegate run)
        {
            run_ = run;
            servant_ = current.adapter.findServant(current);
        }

        public Ice.Object getServant()
        {
            return servant_;
        }

        public DispatchStatus run(Ice.Object servant)
        {
            return run_(servant);
        }

        public void destroy()
        {
        }
    }

    public delegate void ProxyTwowayCallback<T>(AsyncResult r, T cb, ExceptionCallback excb);

    /// <summary>An asynchronous call: the request runs on its own thread, the callbacks run when it completes.</summary>
    public class OutgoingAsync : Request, AsyncResult
    {
        private readonly ObjectPrx proxy_;
        private readonly object cookie_;
        private readonly List<Action> callbacks_ = new List<Action>();
        private readonly ManualResetEvent completed_ = new ManualResetEvent(false);
        private bool ok_;
        private LocalException asyncException_;

        public OutgoingAsync(ObjectPrx proxy, string operation, object cookie)
            : base(((ObjectPrxHelperBase)proxy).reference(), operation, OperationMode.Normal, null)
        {
            proxy_ = proxy;
            cookie_ = cookie;
        }

        public void prepare__(string operation, OperationMode mode, Dictionary<string, string> context, bool explicitContext)
        {
            operation_ = operation;
            mode_ = mode;
            context_ = context;
        }

        public BasicStream startWriteParams__(FormatType format)
        {
            return os_;
        }

        public void endWriteParams__()
        {
        }

        public void writeEmptyParams__()
        {
        }

        public void send__(bool synchronous)
        {
            Thread thread = new Thread(() =>
            {
                try
                {
                    ok_ = invokeAndWait();
                }
                catch (LocalException ex)
                {
                    asyncException_ = ex;
                }
                complete();
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void exceptionAsync__(LocalException ex)
        {
            asyncException_ = ex;
            complete();
        }

        private void complete()
        {
            List<Action> callbacks;
            lock (callbacks_)
            {
                completed_.Set();
                callbacks = new List<Action>(callbacks_);
            }
            callbacks.ForEach(cb => cb());
        }

        protected void addCallback(Action cb)
        {
            lock (callbacks_)
            {
                if (!completed_.WaitOne(0))
                {
                    callbacks_.Add(cb);
                    return;
                }
            }
            cb();
        }

        public void whenCompletedWithAsyncCallback(Ice.AsyncCallback cb)
        {
            addCallback(() => cb(this));
        }

        public bool wait__()
        {
            completed_.WaitOne();
            if (asyncException_ != null)
            {
                throw asyncException_;
            }
            return ok_;
        }

        public BasicStream startReadParams__()
        {
            return is_;
        }

        public void endReadParams__()
        {
        }

        public void readEmptyParams__()
        {
        }

        public void throwUserException__()
        {
            throw new UnknownUserException(operation_);
        }

        public Ice.Instrumentation.InvocationObserver getObserver__()
        {
            return null;
        }

        public static void check__(AsyncResult r, ObjectPrx prx, string operation)
        {
            if (r == null || r.getOperation() != operation || !ReferenceEquals(r.getProxy(), prx))
            {
                throw new ArgumentException("the AsyncResult is not one of " + operation + " on this proxy");
            }
        }

        public Communicator getCommunicator()
        {
            return reference_.communicator;
        }

        public ObjectPrx getProxy()
        {
            return proxy_;
        }

        public string getOperation()
        {
            return operation_;
        }

        public bool isCompleted()
        {
            return completed_.WaitOne(0);
        }

        public void waitForCompleted()
        {
            completed_.WaitOne();
        }

        public bool isSent()
        {
            return true;
        }

        public object AsyncState
        {
            get { return cookie_; }
        }
    }

    public class TwowayOutgoingAsync<T> : OutgoingAsync, AsyncResult<T>
    {
        private readonly ProxyTwowayCallback<T> completedCallback_;

        public TwowayOutgoingAsync(ObjectPrx proxy, string operation, ProxyTwowayCallback<T> completedCallback, object cookie)
            : base(proxy, operation, cookie)
        {
            completedCallback_ = completedCallback;
        }

        public AsyncResult<T> whenCompleted(T cb, ExceptionCallback excb)
        {
            addCallback(() => completedCallback_(this, cb, excb));
            return this;
        }

        public AsyncResult<T> whenCompleted(ExceptionCallback excb)
        {
            return whenCompleted(default(T), excb);
        }
    }

    /// <summary>A TCP connection both ends of which may send requests: the accepting end dispatches to its adapter,
    /// the connecting end to the adapter given with setAdapter (bidirectional calls).</summary>
    internal class ConnectionI : Connection
    {
        private const byte RequestKind = 0;
        private const byte ReplyKind = 1;

        private readonly Communicator communicator_;
        private readonly TcpClient client_;
        private readonly NetworkStream stream_;
        private readonly Dictionary<int, Request> pending_ = new Dictionary<int, Request>();
        private readonly object writeMutex_ = new object();
        private ObjectAdapter adapter_;
        private int nextId_;
        private bool closed_;

        public ConnectionI(Communicator communicator, TcpClient client, ObjectAdapter adapter, int timeout)
        {
            communicator_ = communicator;
            client_ = client;
            client_.NoDelay = true;
            stream_ = client.GetStream();
            adapter_ = adapter;
            Thread reader = new Thread(readLoop);
            reader.IsBackground = true;
            reader.Start();
        }

        public static ConnectionI connect(Communicator communicator, Endpoint endpoint)
        {
            TcpClient client = new TcpClient();
            try
            {
                IAsyncResult ar = client.BeginConnect(endpoint.host, endpoint.port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(endpoint.timeout))
                {
                    client.Close();
                    throw new Ice.TimeoutException("connect to " + endpoint);
                }
                client.EndConnect(ar);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                client.Close();
                throw new ConnectFailedException("connect to " + endpoint + " failed: " + ex.Message, ex);
            }
            return new ConnectionI(communicator, client, null, endpoint.timeout);
        }

        public bool isClosed()
        {
            return closed_;
        }

        public int send(Request request)
        {
            int id;
            lock (pending_)
            {
                if (closed_)
                {
                    throw new ConnectionLostException("connection closed");
                }
                id = ++nextId_;
                pending_[id] = request;
            }
            BasicStream os = new BasicStream(communicator_);
            os.writeByte(RequestKind);
            os.writeInt(id);
            request.reference_.identity.write__(os);
            os.writeString(request.reference_.facet);
            os.writeString(request.operation_);
            os.writeByte((byte)request.mode_);
            Dictionary<string, string> context = request.context_ ?? new Dictionary<string, string>();
            os.writeSize(context.Count);
            foreach (KeyValuePair<string, string> entry in context)
            {
                os.writeString(entry.Key);
                os.writeString(entry.Value);
            }
            os.writeByteSeq(request.os_.ToArray());
            try
            {
                write(os);
            }
            catch (IOException ex)
            {
                forget(id);
                close(true);
                throw new ConnectionLostException(ex.Message);
            }
            return id;
        }

        public void forget(int id)
        {
            lock (pending_)
            {
                pending_.Remove(id);
            }
        }

        private void write(BasicStream os)
        {
            byte[] body = os.ToArray();
            lock (writeMutex_)
            {
                stream_.Write(BitConverter.GetBytes(body.Length), 0, 4);
                stream_.Write(body, 0, body.Length);
                stream_.Flush();
            }
        }

        private byte[] readExactly(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream_.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    throw new IOException("connection closed by peer");
                }
                read += n;
            }
            return buffer;
        }

        private void readLoop()
        {
            try
            {
                while (true)
                {
                    BasicStream frame = new BasicStream(communicator_, readExactly(BitConverter.ToInt32(readExactly(4), 0)));
                    byte kind = frame.readByte();
                    int id = frame.readInt();
                    if (kind == ReplyKind)
                    {
                        Request request;
                        lock (pending_)
                        {
                            if (pending_.TryGetValue(id, out request))
                            {
                                pending_.Remove(id);
                            }
                        }
                        if (request != null)
                        {
                            request.finished(frame.readByte(), frame);
                        }
                    }
                    else
                    {
                        Thread dispatcher = new Thread(() => dispatch(id, frame));
                        dispatcher.IsBackground = true;
                        dispatcher.Start();
                    }
                }
            }
            catch (System.Exception)
            {
                close(true);
            }
        }

        private void dispatch(int id, BasicStream frame)
        {
            Current current = new Current();
            current.con = this;
            current.adapter = adapter_;
            current.requestId = id;
            current.id.read__(frame);
            current.facet = frame.readString();
            current.operation = frame.readString();
            current.mode = (OperationMode)frame.readByte();
            for (int n = frame.readSize(); n > 0; n--)
            {
                current.ctx[frame.readString()] = frame.readString();
            }
            Incoming inS = new Incoming(communicator_, frame.readByteSeq());
            BasicStream os = new BasicStream(communicator_);
            os.writeByte(ReplyKind);
            os.writeInt(id);
            try
            {
                Ice.Object servant = adapter_ == null ? null : adapter_.find(current.id);
                if (servant == null)
                {
                    throw new ObjectNotExistException(current.id, current.facet, current.operation);
                }
                servant.dispatch__(inS, current);
                if (inS.exception_ != null)
                {
                    throw inS.exception_;
                }
                os.writeByte(ReplyStatus.OK);
                os.writeByteSeq(inS.results());
            }
            catch (System.Exception ex)
            {
                os.writeByte(ex is ObjectNotExistException ? ReplyStatus.ObjectNotExist
                    : ex is OperationNotExistException ? ReplyStatus.OperationNotExist
                    : ex is LocalException ? ReplyStatus.UnknownLocal : ReplyStatus.Unknown);
                os.writeString(ex.ToString());
            }
            try
            {
                write(os);
            }
            catch (IOException)
            {
                close(true);
            }
        }

        public void setAdapter(ObjectAdapter adapter)
        {
            adapter_ = adapter;
        }

        public ObjectAdapter getAdapter()
        {
            return adapter_;
        }

        public ObjectPrx createProxy(Identity id)
        {
            return ObjectPrxHelperBase.create(new Reference(communicator_, id, "", null, this));
        }

        public void close(bool force)
        {
            List<Request> lost;
            lock (pending_)
            {
                if (closed_)
                {
                    return;
                }
                closed_ = true;
                lost = new List<Request>(pending_.Values);
                pending_.Clear();
            }
            client_.Close();
            foreach (Request request in lost)
            {
                request.failed(new ConnectionLostException("connection closed"));
            }
        }
    }
}
