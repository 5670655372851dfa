using Gateway;
using PasswordManager;
using WebServiceConnect;
using WebServiceConnect.com.elsavan.stpintapp11;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The password change through the COM class, against the stand-in.
    /// </summary>
    public class PasswordTests
    {
        [Fact]
        public void ChangePasswordStoresTheNewPasswordThatTheServicesThenTake()
        {
            using (GatewayServer gateway = TestHost.StartGateway())
            {
                Assert.Equal(ChangePasswordResult.Changed, new PWManagerImplementation().ChangePassword());
                Assert.NotEqual("secret1", TestHost.StoredPassword());
                Assert.Equal(TestHost.StoredPassword(), gateway.Accounts[TestHost.Login].Password);
                // RegisterService returning 0 shows the services log in with the new password read
                // back from the registry.
                Assert.Equal(0, new WebServiceConnection().RegisterService(GPDSRegistrationOperationAction.E_RegisterService));
            }
        }

        [Fact]
        public void APasswordTheGatewayDoesNotHoldFailsAndIsKept()
        {
            // The gateway holds "secret1" while the registry holds "not-held", so the change is
            // refused and neither side may change.
            using (GatewayServer gateway = TestHost.StartGateway(TestHost.Login + " secret1\n", "not-held"))
            {
                Assert.Equal(ChangePasswordResult.Failed, new PWManagerImplementation().ChangePassword());
                Assert.Equal("not-held", TestHost.StoredPassword());
                Assert.Equal("secret1", gateway.Accounts[TestHost.Login].Password);
            }
        }
    }
}
