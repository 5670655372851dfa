using System.Diagnostics;
using Gateway;
using ObveRix;
using WebServiceConnect.com.elsavan.stpintapp11;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Start-up and shut-down of the link, through the COM class as the host calls it, against the
    /// stand-in's notify proxy and services.
    /// </summary>
    public class CommunicatorTests
    {
        [Fact]
        public void StartupRegistersWithTheGoAheadEventUntilShutDown()
        {
            using (GatewayServer gateway = TestHost.StartGateway())
            {
                CommunicatorInterfaceImplementation communicator = new CommunicatorInterfaceImplementation();
                Assert.Equal(0, communicator.Startup());
                // The registration is keyed by the client id that TestHost wrote to the registry,
                // so this lookup throws if Startup did not register.
                GpdsClientRegistration registration = gateway.Registrations[TestHost.ClientId];
                Assert.Equal("127.0.0.1", registration.clientIpAddress);
                Assert.Equal("127.0.0.1", registration.proxyAddress);
                // Port and process id depend on the machine, so the test only bounds them.
                Assert.True(int.Parse(registration.clientPortNumber) > 0);
                Assert.True(int.Parse(registration.processId) > 1000);

                // A second Startup still returns 0 but leaves the very same registration object in
                // place, so a repeated start does not register again.
                Assert.Equal(0, communicator.Startup());
                Assert.Same(registration, gateway.Registrations[TestHost.ClientId]);
                Assert.False(communicator.Creating());

                // ShutDown has to withdraw the registration, not only close the connection.
                communicator.ShutDown();
                Assert.False(gateway.Registrations.ContainsKey(TestHost.ClientId));

                Assert.Equal(0, communicator.ReInitialize());
                // ReInitialize registers anew, and its process id has to differ from the first
                // registration's.
                Assert.NotEqual(registration.processId, gateway.Registrations[TestHost.ClientId].processId);
                communicator.ShutDown();
            }
        }

        [Fact]
        public void AnUnreachableNotifyProxyGivesMinusOneAtOnce()
        {
            TestHost.SetRegistry("secret1");
            // FreePort stops its listener before returning, so nothing listens on either port and
            // the connection is refused at once.
            TestHost.WriteConfig(TestHost.FreePort(), TestHost.FreePort());
            Stopwatch watch = Stopwatch.StartNew();
            Assert.Equal(-1, new CommunicatorInterfaceImplementation().Startup());
            // The 5000 ms bound checks that the failure does not wait out a long timeout.
            Assert.True(watch.ElapsedMilliseconds < 5000);
        }

        [Fact]
        public void AnExpiredPasswordIsChangedAndStartupEndsRegistered()
        {
            // The gateway holds the login with password "old" marked expired, and the registry
            // holds the same "old".
            using (GatewayServer gateway = TestHost.StartGateway(TestHost.Login + " old expired\n", "old"))
            {
                CommunicatorInterfaceImplementation communicator = new CommunicatorInterfaceImplementation();
                Assert.Equal(0, communicator.Startup());
                // Startup has to change the expired password, store the new one in the registry
                // and leave the gateway holding that same value, unexpired.
                Assert.NotEqual("old", TestHost.StoredPassword());
                Assert.Equal(TestHost.StoredPassword(), gateway.Accounts[TestHost.Login].Password);
                Assert.False(gateway.Accounts[TestHost.Login].Expired);
                Assert.True(gateway.Registrations.ContainsKey(TestHost.ClientId));
                communicator.ShutDown();
            }
        }
    }
}
