/*
 * The native PrivateKeyStatus enum: whether an asymmetric key holds its private part.
 */
namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public enum PrivateKeyStatus
    {
        Exists,
        DoesNotExist,
        Unknown
    }
}
