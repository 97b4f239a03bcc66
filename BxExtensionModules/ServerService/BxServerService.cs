namespace BxExtensionModules.ServerService {
    using System;
    using System.Threading;
    using System.Web.Services.Protocols;
    using BxExtensionModules.I1Service;
    using AlbeTix;
    using TxLocalization;

    /// <summary>
    /// Client class for communicating with I1Server web service.
    /// </summary>
    public partial class BxServerService {

        /// <summary>
        /// Both fields are static, so constructing a second BxServerService replaces the web
        /// service proxy used by every instance.
        /// </summary>
        static BxServerService myInstance = null;
        static I1Service webServ = null;

        string myCompany;
        string myClient;
        string myPassword;
        string myApplication;

        /// <summary>
        /// Get BxServerService singleton object
        /// </summary>
        public static BxServerService Me {
            get {
                // Me never creates the object; Initialize must run first or every caller gets this
                // exception.
                if (myInstance == null)
                    throw new Exception("BxServerService not initialized yet, use Initialize method");
                return myInstance;
            }
        }
        /// <summary>
        /// Company database
        /// </summary>
        public string Company {
            get { return myCompany; }
			set { myCompany = value; }
        }
        /// <summary>
        /// Client, by default the SAP DI username
        /// </summary>
        public string Client {
            get { return myClient; }
			set { myClient = value; }
        }

        /// <summary>
        /// Client's password.
        /// </summary>
        public string Password {
            get { return myPassword; }
			set { myPassword = value; }
        }

        /// <summary>
        /// Application that uses I1Server
        /// </summary>
        public string Application {
            get { return myApplication; }
			set { myApplication = value; }
        }
        /// <summary>
        /// Get the BxApplication object
        /// </summary>
        public BxApplication App {
            get { return myApp; }
        }

        /// <summary>
        /// Creates new BxServerService object.
        /// </summary>
        public BxServerService(BxApplication app, string client, string application, string password, string company, string url) {
            myApp = app;
            myCompany = company;
            myApplication = application;
            myPassword = password;
            myClient = client;
            // Assigning webServ here points all later calls, including those on an older instance,
            // at this url.
            webServ = new I1Service();
            webServ.Url = url;
        }

        /// <summary>
        /// Simple startup test - communication with the server - used in Initialize() method.
        /// It is necessary, because we don't want to check web service url and web service accessibility on application startup.
        /// </summary>
        public void StartupTest() {
            // Two unique ids joined give a semaphore name no other client should already hold, so
            // the lock is granted at once if the server answers.
            string lockString = myApp.GetNewUniqueId8() + myApp.GetNewUniqueId8();
            try {
                // A 30 second timeout bounds how long startup waits when the server is reachable
                // but the semaphore is busy.
                Lock(lockString, 30);
                Release(lockString);
            }
            catch (Exception exception) {
                // Only the message is kept here; the inner exception and its stack trace are
                // dropped.
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Initialize BxServerService singleton object.
        /// </summary>
        public static void Initialize(BxApplication app, string application, string password, string url) {

            string user = app.DICompany.UserName;
            string company = app.SBOCompany.DatabaseName;

            // The singleton is stored before the test, so Me works even when the startup test
            // fails.
            myInstance = new BxServerService(app, user, application, password, company, url);
            try {
                myInstance.StartupTest();
            }
            catch(Exception exception) {
                // A failed test is only shown to the user and does not stop the application; later
                // calls may still fail against the same url.
                app.MessageBox(F.ProblemWithServerServiceStartupFormat(exception.Message));
            }
        }

        /// <summary>
        /// Get the next number from a sequence.
        /// If the sequence doesn't exist, 0 is returned.
        /// </summary>
        public long GetNextSequenceNumber(string sequence) {
            try {
                // Only SoapException is wrapped; network or other failures reach the caller
                // unchanged.
                return webServ.GetNextSequenceNumber(myClient, myApplication, myPassword, myCompany, sequence);
            }
            catch (SoapException exception) {
                throw new Exception("I1WebService Exception: "+exception.Message);
            } 
        }

        /// <summary>
        /// Try to acquire lock on a semaphore. When the lock attempt is successful, client acquired exclusive access to the semaphore.
        /// When the client releases the semaphore (or when the client connection is closed), oer calls to Lock() are served (locks are acquired in the same order they were requested)
        /// </summary>
        /// <param name="semaphore">Semaphore name</param>
        /// <param name="timeout">Timeout, if lock is not acquired after this amount of time, method returns false, otherwise true</param>
        public bool Lock(string semaphore, float timeout) {
            // Unlike GetNextSequenceNumber, exceptions from Lock, Release and KeepLocked are not
            // wrapped.
            return webServ.Lock(myClient, myApplication, myPassword, myCompany, semaphore, timeout);
        }

        /// <summary>
        /// Release semaphore. If we do not hold the lock on the semaphore, nothing happens.
        /// </summary>
        /// <param name="semaphore"></param>
        public void Release(string semaphore) {
            webServ.Release(myClient, myApplication, myPassword, myCompany, semaphore);
        }

        /// <summary>
        /// If we hold the lock of a semaphore, this method restart the keep alive call for the lock.
        /// </summary>
        /// <param name="semaphore">Semaphore business key</param>
        /// <param name="timeout">Lock expire in this many seconds after the lock is acquired/last keep alive call</param>
        public void KeepLocked(string semaphore, float timeout) {
            webServ.KeepLocked(myClient, myApplication, myPassword, myCompany, semaphore, timeout);
        }
    }
}
