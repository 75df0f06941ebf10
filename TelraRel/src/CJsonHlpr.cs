using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace TelraRel
{
  /// <summary>
  /// Helper for (de)serializing JSON objects.
  /// Uses <see cref="JsonConvert.DeserializeObject{T}(string)"/>
  /// and <see cref="JsonConvert.SerializeObject(object)"/>.
  /// </summary>
	public class CJsonHlpr
  {
    /// <summary>
    /// Wrapper for <see cref="JsonConvert.DeserializeObject{T}(string)"/>.
    /// </summary>
    /// <typeparam name="T">The type of the object represented by the JSON.</typeparam>
    /// <param name="pJson">The JSON text.</param>
    /// <returns>The deserialized object.</returns>
    public static T DeserializeObject<T>(String pJson)
    {
      // Json.NET throws ArgumentNullException for null text and JsonReaderException for malformed
      // text.
      return JsonConvert.DeserializeObject<T>(pJson);      
    }

    /// <summary>
    /// Converts the specified object, if it is a <see cref="JContainer"/>, into an object of type T.
    /// </summary>
    /// <typeparam name="T">Target type.</typeparam>
    /// <param name="pJContainer">The object to convert.</param>
    /// <returns>The converted value, or the default of T if the object is no <see cref="JContainer"/>.</returns>
    public static T GetObject<T>(Object pJContainer)
    {
      // Only JObject or JArray values, as Json.NET produces for Object-typed members, are
      // converted. A JValue, an already typed object or null yields default(T).
      return GetObject<T>(pJContainer as JContainer);
    }

    private static T GetObject<T>(JContainer pJContainer)
    {
      return (pJContainer == null ? default(T) : pJContainer.ToObject<T>());
    }

    /// <summary>
    /// Wrapper for <see cref="JsonConvert.SerializeObject(object)"/>.
    /// </summary>
    /// <param name="pObject"></param>
    /// <returns></returns>
    public static string SerializeObject(Object pObject)
    {
      return JsonConvert.SerializeObject(pObject);
    }
  }
}
