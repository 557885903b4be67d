/*
 * Proxy authentication schemes with values 1, 2 and 8; the default value 0 has no name.
 */
namespace DataModel.Controllers.Service
{
    public enum ProxyAuthScheme
    {
        Basic = 1,
        Ntlm = 2,
        Digest = 8
    }
}
