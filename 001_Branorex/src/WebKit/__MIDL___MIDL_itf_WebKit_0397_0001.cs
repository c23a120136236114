/*
 * Credential persistence choices: none 0, session 1, permanent 2.
 */
namespace WebKit
{
	public enum __MIDL___MIDL_itf_WebKit_0397_0001
	{
		WebURLCredentialPersistenceNone,
		WebURLCredentialPersistenceForSession,
		WebURLCredentialPersistencePermanent
	}
}
