/*
 * Exposes the communicator through an interface marked with a fixed COM GUID. Startup creates the
 * wrapped Communicator once, and the other members forward to it.
 */
namespace ObveRix
{
    [System.Runtime.InteropServices.GuidAttribute("EB6DD11D-A6FB-4f95-AD09-C35A647C1FE8")]
    public class CommunicatorInterfaceImplementation : ICommunicatorInterface
    {
        private CommunicatorNS.Communicator communicator;

        #region ICommunicatorInterface Members

        public int Startup()
        {
            // Reusing the same instance keeps its alive state, so a repeated Startup returns 0
            // without registering again.
            if (communicator == null)
            {
                communicator = new CommunicatorNS.Communicator();
            }
            return communicator.StartUp();
        }

        public void ShutDown()
        {
            communicator.ShutDown();
        }

        public bool Creating()
        {
            return communicator.Creating();
        }
        public int ReInitialize() {
            return communicator.ReInitialize();
        }
        #endregion
    }


    [System.Runtime.InteropServices.GuidAttribute("59899DE1-057C-4196-A19E-E6781BEBB46A")]
    public interface ICommunicatorInterface
    {
        bool Creating();
        int Startup();
        void ShutDown();
        int ReInitialize();
    }
}
