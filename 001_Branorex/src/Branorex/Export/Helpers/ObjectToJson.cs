/*
 * Serializes any object to a JSON string using Json.NET's default settings.
 */
namespace Branorex.Export.Helpers
{
    public static class ObjectToJson
    {
        public static string Serialize(object input)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(input);
        }
    }
}
