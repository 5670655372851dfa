/*
 * Brings a client online in a fixed order: it loads settings through XMLData, opens a Notify
 * connection to the configured proxy and registers the client ID, waits for a notify event whose
 * body is "0", and then registers with the web service using the address details carried by that
 * event. If registration returns 401, the notify agent is stopped, a password change is offered,
 * and the whole sequence repeats unless the change is cancelled. ShutDown deregisters and
 * disconnects, and ReInitialize runs both. The public entry points all lock on the Communicator
 * type. The alive and creating flags are shared between them and record whether registration
 * succeeded and whether a startup is in progress.
 */
using System;
using XMLDataSnake;
using WebServiceConnect.com.elsavan.stpintapp11;
using SituationHandler;
using WebServiceConnect;
using Notify_Agent;
using System.Threading;
using PasswordManager;

namespace CommunicatorNS
{
    public class Communicator
    {
        /// <summary>
        /// Parsed from the ini struct's portNum and used with proxyAddress to open the Notify
        /// connection.
        /// </summary>
        int port;
        string proxyAddress;
        string clientID;


        /// <summary>
        /// Filled by ref from Get_Notify_Event and reset to null at the start of every NotifyRead.
        /// StartUp copies cli_ip, cli_port, proc_id and proxy_ip into the registration struct once
        /// the wait loop ends.
        /// </summary>
        string cli_id;
        string cli_ip;
        string cli_port;
        string proc_id;
        string proxy_ip;
        string body;	
        /// <summary>
        /// Recreated on every pass of StartUp's outer loop. ShutDown deregisters through the last
        /// one created.
        /// </summary>
        WebServiceConnection wsc;

        /// <summary>
        /// Set only after a successful registration. It stops StartUp from running twice and makes
        /// ShutDown do nothing while false.
        /// </summary>
        bool alive;
        /// <summary>
        /// True while StartUp runs, and reset on each of its return paths.
        /// </summary>
        bool creating;
        Notify notify = null;

        //--------------------------------------------------------------------
        public Communicator()
        {
            SituationHandlerClass.Instance.SetLogFile("Communicator.txt");
            SituationHandlerClass.Instance.SetLogAppName("Communicator");
            alive = false;            
            creating = false;
       
        }
        
        /// <summary>
        /// Reads under the same type-wide lock as StartUp and ShutDown, so the call waits until any
        /// of them currently holding the lock has returned.
        /// </summary>
        public bool Creating()
        {
            lock (typeof(Communicator))
            {
                return creating;
            }
        }
        
        #region files
        //--------------------------------------------------------------------
        public int StartUp()
        {
            // Locking the type means all instances share one monitor. Monitors are re-entrant, so
            // the nested calls from ReInitialize do not block themselves.
            lock (typeof(Communicator))
            {
                creating = true;               
                if (alive)
                {
                    SituationHandlerClass.Instance.ShowMessage("Communicator already alive");                    
                    creating = false;
                    return 0;
                }
                XMLData snakes;
                // The loop repeats only through the continue after a password change that was not
                // cancelled. Every other failure returns, and success sets alive, which ends the
                // loop.
                do
                {
                    snakes = new XMLData(true);
                    if (snakes == null)
                    {
                        SituationHandlerClass.Instance.ShowErrorMessage("Error with snakes loadData!", "Startup,Controller.cs");
                    }
                    SituationHandlerClass.Instance.ShowMessage("Time:" + System.DateTime.Now);

                    SituationHandlerClass.Instance.ShowMessage("Startup");

                    wsc = new WebServiceConnection();

                    #region Snake
                    iniStruct tempIniSnake = snakes.ReturnIniStruct();
                    registerServiceStruct tempRegServSnake = snakes.ReturnRegisterServStruct();
                    // Convert.ToInt32 throws if portNum is not numeric, and nothing here catches
                    // it.
                    port = Convert.ToInt32(tempIniSnake.portNum);
                    proxyAddress = tempRegServSnake.proxyAddress;
                    clientID = SituationHandlerClass.Instance.GetRegistryClientIdentifier();
                    SituationHandlerClass.Instance.ShowMessage("Client ID is " + clientID);
                    #endregion

                    bool isNotifyAgentStarted = NotifyAgentStart();
                    if (!isNotifyAgentStarted)
                    {
                        SituationHandlerClass.Instance.ShowErrorMessage("Error with NotifyAgentStart", "Startup,Controller.cs");
                        creating = false;
                        return (int)ReturnCodeEnum.Error;
                    }

                    // Polls once a second and leaves as soon as a read yields body "0". The
                    // counter exceeds 1000 after 1001 reads and sleeps, about 16.7 minutes, and
                    // then the agent is stopped and Error is returned.
                    int i = 0;
                    do
                    {
                        NotifyRead();
                        // Events with any other body are only logged by NotifyRead and are
                        // otherwise ignored.
                        if (body == "0") {
                            SituationHandlerClass.Instance.ShowMessage("Notify Event Received");
                            break;
                        }
                        System.Threading.Thread.Sleep(1000);
                        i++;
                        if (i > 1000) {
                            SituationHandlerClass.Instance.ShowErrorMessage("No Notify Event Recieved", "Startup, Controller.cs");
                            NotifyAgentStop();
                            creating = false;
                            return (int)ReturnCodeEnum.Error;
                        }
                    }
                    while (true);

                    #region Snake - set wsc reg structure
                    // The struct is fetched again and overwritten with the values from the last
                    // event read, so the proxy address comes from the event rather than from the
                    // config. It is stored both in snakes and on wsc.rss before RegisterService is
                    // called.
                    registerServiceStruct temps = snakes.ReturnRegisterServStruct();
                    temps.clientIpAddress = cli_ip;
                    temps.clientPortNumber = cli_port;
                    temps.processId = proc_id;
                    temps.proxyAddress = proxy_ip;
                    snakes.SetRegisterStruct(temps);
                    wsc.rss = temps;
                    #endregion

                    // Zero is success, 401 is handled as a credential problem, and any other code
                    // is returned to the caller unchanged.
                    int returnCode = wsc.RegisterService(GPDSRegistrationOperationAction.E_RegisterService);
                    if (returnCode == 0) {
                        SituationHandlerClass.Instance.ShowMessage("Registered with web service");
                        alive = true;
                    }
                    else
                    {
                        if (returnCode == 401)
                        {
                            // The agent is stopped first because the next pass calls
                            // NotifyAgentStart, which creates a new Notify. Any result other than
                            // Cancelled loops back to redo the full startup.
                            NotifyAgentStop();
                            PWManager pwm = new PWManager();
                            ChangePasswordResult pwResult = pwm.ChangePassword();
                            if (pwResult != ChangePasswordResult.Cancelled)
                            {
                                continue;
                            }
                            creating = false;
                            return (int)ReturnCodeEnum.Error;
                        }
                        SituationHandlerClass.Instance.ShowErrorMessage("wsc.registerService " + returnCode, "Startup, Controller.cs");
                        NotifyAgentStop();
                        creating = false;
                        return returnCode;
                    }
                }
                while (!alive);

                creating = false;
                return (int) ReturnCodeEnum.Success;
            }
    }

        /// <summary>
        /// Error is -1, so callers cannot tell it apart from a web service code of -1, which
        /// StartUp also returns.
        /// </summary>
        private enum ReturnCodeEnum : int {
            Success = 0,
            Error = -1
        }
        /// <summary>
        /// Creates the Notify with proxyAddress, port and 100, then registers clientID. Returns
        /// true only if neither step throws NotifyException; on that exception it calls
        /// NotifyAgentStop and returns false.
        /// </summary>
        private bool NotifyAgentStart() {
            bool connected = false;
            try {
                notify = new Notify(proxyAddress, port, 100);
                SituationHandlerClass.Instance.ShowMessage("State: Notify CONNECTED");
                if (notify != null) {
                    notify.Register(clientID);
                    SituationHandlerClass.Instance.ShowMessage("State: Notify Registered");
                }
                connected = true;
            }
            catch (NotifyException re) {
                SituationHandlerClass.Instance.ShowErrorMessage(re.Message + "\n" + re.InnerException.Message, "NotifyAgentStart,Controller.cs");
                NotifyAgentStop();
            }
            return connected;
        }
        //--------------------------------------------------------------------
        private bool NotifyRead() {
            // The fields are cleared first so that values from an earlier read never survive. When
            // nothing is read, body stays null and StartUp's "0" test fails. Returns true only
            // when an event was read and more are still pending.
            bool check = false;
            cli_id = null;
            cli_ip = null;
            cli_port = null;
            proc_id = null;
            proxy_ip = null;
            body = null;

            if (notify == null) {
                return false;
            }

            // A queue depth of zero or less returns before Get_Notify_Event is called.
            if (notify.Get_Event_Queue_Depth() <= 0) {
                SituationHandlerClass.Instance.ShowMessage("No data available to read, 0 queue length");
                return check;
            }

            int queue_size = notify.Get_Notify_Event(ref cli_id, ref cli_ip, ref cli_port, ref proc_id, ref proxy_ip, ref body);


            //if returned queueSize is -1, queue is empty, there is nothing to be done
            if (queue_size == -1) {
                SituationHandlerClass.Instance.ShowMessage("No data available to read");
                return check;
            }

            SituationHandlerClass.Instance.ShowMessage("State: Messages Pending: " + Convert.ToString(queue_size));

            // if returned -2, bad request
            if (queue_size == -2) {
                SituationHandlerClass.Instance.ShowMessage("State: Bad request");
                return check;
            }

            // if returned positive integer, messages are still pending
            if (queue_size > 0) {
                // A result of 0 means this was the last pending event. The event is still logged,
                // but false is returned.
                check = true;
            }

            string cat = "\nNotify Event Message:";
            cat += "\nclient ID: " + cli_id;
            cat += "\nclient IP: " + cli_ip;
            cat += "\nclient port: " + cli_port;
            cat += "\nProcID: " + proc_id;
            cat += "\nProxy IP: " + proxy_ip;
            cat += "\nbody: " + body + "\n";

            SituationHandlerClass.Instance.ShowMessage(cat);
            return check;
        }



        //--------------------------------------------------------------------
        private bool NotifyAgentStop() {
            // Also reports true when notify is null, and returns false only if Disconnect throws.
            // The notify field is left as it is.
            bool disconnected = false;

            try {
                if (notify != null) {
                    notify.Disconnect();
                }
                disconnected = true;
                SituationHandlerClass.Instance.ShowMessage("State: Notify DISCONNECTED");                
            }
            catch (NotifyException re) {
                SituationHandlerClass.Instance.ShowErrorMessage(re.Message + "\n" + re.InnerException.Message, "NotifyAgentStop,Controller.cs");
            }
            return disconnected;
        }



        #endregion 


        #region functions
        //--------------------------------------------------------------------

        public void ShutDown()
        {
            int returnCode;
            lock (typeof(Communicator))
            {
                // Deregistration is attempted only if StartUp completed registration.
                if (alive == false)
                {
                    return;
                }
                SituationHandlerClass.Instance.ShowMessage("ShutDown");

                returnCode = wsc.RegisterService(GPDSRegistrationOperationAction.E_DeRegisterService);
                // A failed deregistration is logged, but shutdown carries on: the agent is still
                // stopped and alive is still cleared.
                if (returnCode != 0)
                {
                    SituationHandlerClass.Instance.ShowErrorMessage("wsc.registerService " + returnCode, "Shutdown, Controller.cs");
                }
                else
                {
                    SituationHandlerClass.Instance.ShowMessage("Removed Registration with web service");
                }


                NotifyAgentStop();

                SituationHandlerClass.Instance.ShowMessage("Closing");

                alive = false;
            }
        }
        //--------------------------------------------------------------------

        public int ReInitialize()
        {
            // Holding the lock across both calls keeps other threads from starting or stopping in
            // between. Returns StartUp's code, which is 0 when it succeeds.
            lock (typeof(Communicator))
            {
                ShutDown();
                return StartUp();
            }
        }
        #endregion
    }
}
