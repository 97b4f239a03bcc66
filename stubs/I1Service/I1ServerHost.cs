// Small working replacement for the I1 web service, the outside server that BxServerService talks
// to through its SOAP client (BxExtensionModules.I1Service.I1Service); the real server is not
// available here. It answers the client's SOAP calls (document/literal, namespace
// http://tempuri.org/) over System.Net.HttpListener on the prefix it is given, for instance
// http://127.0.0.1:<port>/I1Service/; the client reaches it through the Url that BxServerService
// is given (the proxy's Url). It does the work itself, in memory, per company:
// - GetNextSequenceNumber: the next number of a sequence defined on the server (DefineSequence),
//   0 for a sequence that doesn't exist;
// - Lock / Release / KeepLocked: exclusive semaphores per company, granted in the order they were
//   asked for; a waiting Lock gives up after its timeout (seconds) and answers false; a held lock
//   lapses timeout seconds after it was granted or last kept alive; the holder is the client and
//   application of the call;
// - DumpStatus: a text listing of the company's sequences and locks.
// Errors are answered as SOAP faults.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace I1Server
{
    public class I1ServerHost : IDisposable
    {
        const string ServiceNamespace = "http://tempuri.org/";
        const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        class SemaphoreState
        {
            public string Holder;
            public DateTime Expires;
            public readonly LinkedList<object> Waiting = new LinkedList<object>();
        }

        readonly HttpListener myListener = new HttpListener();
        readonly object mySync = new object();
        readonly Dictionary<string, long> mySequences = new Dictionary<string, long>();
        readonly Dictionary<string, SemaphoreState> mySemaphores = new Dictionary<string, SemaphoreState>();
        Thread myAcceptThread;

        /// <summary>
        /// The prefix the server listens on, ending with '/'.
        /// </summary>
        public string Url { get; private set; }

        public I1ServerHost(string url)
        {
            Url = url.EndsWith("/") ? url : url + "/";
            myListener.Prefixes.Add(Url);
        }

        /// <summary>
        /// Defines a sequence of a company; its first number is firstNumber.
        /// </summary>
        public void DefineSequence(string company, string sequence, long firstNumber)
        {
            lock (mySync) mySequences[Key(company, sequence)] = firstNumber;
        }

        public void Start()
        {
            myListener.Start();
            myAcceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "I1ServerHost" };
            myAcceptThread.Start();
        }

        public void Stop()
        {
            if (myListener.IsListening) myListener.Stop();
            myListener.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        void AcceptLoop()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = myListener.GetContext(); }
                catch (Exception) { return; }
                // A waiting Lock must not hold up the other calls.
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            string body;
            int status = 200;
            try
            {
                XmlDocument request = new XmlDocument();
                using (Stream input = context.Request.InputStream) request.Load(input);
                XmlElement call = FirstElement(request.DocumentElement, "Body");
                call = call == null ? null : FirstElement(call, null);
                if (call == null) throw new InvalidOperationException("No SOAP body");
                body = Envelope(Dispatch(call));
            }
            catch (Exception e)
            {
                status = 500;
                body = Envelope("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>"
                    + SecurityElement.Escape(e.Message) + "</faultstring></soap:Fault>");
            }
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // the client has gone
            }
        }

        string Dispatch(XmlElement call)
        {
            string operation = call.LocalName;
            string client = Arg(call, "client");
            string application = Arg(call, "application");
            string company = Arg(call, "company");
            string holder = client + "/" + application;
            switch (operation)
            {
                case "GetNextSequenceNumber":
                    return Result(operation, GetNextSequenceNumber(company, Arg(call, "sequence")).ToString(CultureInfo.InvariantCulture));
                case "Lock":
                    return Result(operation, XmlConvert.ToString(Lock(company, Arg(call, "semaphore"), holder, XmlConvert.ToSingle(Arg(call, "timeout")))));
                case "Release":
                    Release(company, Arg(call, "semaphore"), holder);
                    return Result(operation, null);
                case "KeepLocked":
                    KeepLocked(company, Arg(call, "semaphore"), holder, XmlConvert.ToSingle(Arg(call, "timeout")));
                    return Result(operation, null);
                case "DumpStatus":
                    return Result(operation, SecurityElement.Escape(DumpStatus(company)));
                default:
                    throw new InvalidOperationException("Unknown operation " + operation);
            }
        }

        long GetNextSequenceNumber(string company, string sequence)
        {
            lock (mySync)
            {
                long next;
                string key = Key(company, sequence);
                if (!mySequences.TryGetValue(key, out next)) return 0;
                mySequences[key] = next + 1;
                return next;
            }
        }

        bool Lock(string company, string semaphore, string holder, float timeout)
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(timeout);
            lock (mySync)
            {
                SemaphoreState state = Semaphore(company, semaphore);
                object ticket = new object();
                LinkedListNode<object> node = state.Waiting.AddLast(ticket);
                try
                {
                    while (true)
                    {
                        DateTime now = DateTime.UtcNow;
                        if (state.Holder != null && state.Expires <= now) state.Holder = null;
                        if (state.Holder == holder || (state.Holder == null && state.Waiting.First == node))
                        {
                            state.Holder = holder;
                            state.Expires = now.AddSeconds(timeout);
                            return true;
                        }
                        if (now >= deadline) return false;
                        TimeSpan wait = deadline - now;
                        if (state.Holder != null && state.Expires - now < wait) wait = state.Expires - now;
                        Monitor.Wait(mySync, wait);
                    }
                }
                finally
                {
                    state.Waiting.Remove(node);
                    Monitor.PulseAll(mySync);
                }
            }
        }

        void Release(string company, string semaphore, string holder)
        {
            lock (mySync)
            {
                SemaphoreState state = Semaphore(company, semaphore);
                if (state.Holder != holder) return;
                state.Holder = null;
                Monitor.PulseAll(mySync);
            }
        }

        void KeepLocked(string company, string semaphore, string holder, float timeout)
        {
            lock (mySync)
            {
                SemaphoreState state = Semaphore(company, semaphore);
                if (state.Holder == holder && state.Expires > DateTime.UtcNow)
                    state.Expires = DateTime.UtcNow.AddSeconds(timeout);
            }
        }

        string DumpStatus(string company)
        {
            StringBuilder text = new StringBuilder();
            string prefix = Key(company, "");
            lock (mySync)
            {
                DateTime now = DateTime.UtcNow;
                foreach (KeyValuePair<string, long> seq in mySequences)
                    if (seq.Key.StartsWith(prefix))
                        text.AppendLine("Sequence " + seq.Key.Substring(prefix.Length) + ": next " + seq.Value);
                foreach (KeyValuePair<string, SemaphoreState> sem in mySemaphores)
                    if (sem.Key.StartsWith(prefix) && sem.Value.Holder != null && sem.Value.Expires > now)
                        text.AppendLine("Lock " + sem.Key.Substring(prefix.Length) + ": held by " + sem.Value.Holder
                            + ", " + sem.Value.Waiting.Count + " waiting");
            }
            return text.ToString();
        }

        SemaphoreState Semaphore(string company, string semaphore)
        {
            SemaphoreState state;
            string key = Key(company, semaphore);
            if (!mySemaphores.TryGetValue(key, out state)) mySemaphores.Add(key, state = new SemaphoreState());
            return state;
        }

        static string Key(string company, string name)
        {
            return company + "\n" + name;
        }

        static XmlElement FirstElement(XmlElement parent, string localName)
        {
            foreach (XmlNode node in parent.ChildNodes)
                if (node is XmlElement && (localName == null || node.LocalName == localName)) return (XmlElement)node;
            return null;
        }

        static string Arg(XmlElement call, string name)
        {
            XmlElement arg = FirstElement(call, name);
            return arg == null ? null : arg.InnerText;
        }

        static string Result(string operation, string value)
        {
            return "<" + operation + "Response xmlns=\"" + ServiceNamespace + "\">"
                + (value == null ? "" : "<" + operation + "Result>" + value + "</" + operation + "Result>")
                + "</" + operation + "Response>";
        }

        static string Envelope(string content)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>"
                + content + "</soap:Body></soap:Envelope>";
        }
    }
}
