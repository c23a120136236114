/*
 * Lists the request modes: Get, Urlencoded, Multipart, Raw and Put.
 */
namespace Branorex.Business.Api
{
    public enum PostMode
    {
        Get,
        Urlencoded,
        Multipart,
        Raw,
        Put
    }
}
