/*
 * Extension methods that turn a value into an XML string and back with XmlSerializer. Both
 * directions use the static type T, so the same T must be used for both.
 */
using System.IO;
using System.Xml.Serialization;
 
public static class Helper
{
    public static string Serialize<T>(this T toSerialize)
    {
        var xml = new XmlSerializer(typeof(T));
        var writer = new StringWriter();
        xml.Serialize(writer, toSerialize);
        return writer.ToString();
    }
    public static T Deserialize<T>(this string toDeserialize)
    {
        var xml = new XmlSerializer(typeof(T));
        var reader = new StringReader(toDeserialize);
        return (T)xml.Deserialize(reader);
    }
}
