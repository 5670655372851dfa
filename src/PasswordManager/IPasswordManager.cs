namespace PasswordManager
{
    /// <summary>
    /// The outcome of a password change. Communicator starts its registration again on any value
    /// but Cancelled.
    /// </summary>
    public enum ChangePasswordResult
    {
        Changed = 0,
        Failed = 1,
        Cancelled = 2,
    }

    /// <summary>
    /// The COM interface of PWManagerImplementation.
    /// </summary>
    public interface IPasswordManager
    {
        ChangePasswordResult ChangePassword();
    }
}
