namespace Sense.RotateServer;

/// <summary>
/// Saves and loads objects as XML. A file written with a namespace must be read with the same
/// namespace, and a file written without one must be read with the overload that takes none.
/// </summary>
public class APSerializer
{
    /// <summary>
    /// Serialize Object
    /// </summary>
    /// <typeparam name="T">Type should be serialized</typeparam>
    /// <param name="obj">The serialized object</param>
    /// <param name="filePath">File path</param>
    /// <param name="nameSpace">xml nameSpace</param>
    public static void XmlSerialize<T>(T obj, string filePath, string nameSpace)
    {
        //allow set The default namespace
        System.Xml.Serialization.XmlSerializer xmlsl = new System.Xml.Serialization.XmlSerializer(typeof(T), nameSpace);
        using System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
        // FileMode.Create replaces any existing file at filePath, so earlier content is lost.
        System.IO.StreamWriter writer = new System.IO.StreamWriter(fs);
        xmlsl.Serialize(writer, obj);
    }

    /// <summary>
    /// 反序列化
    /// </summary>
    /// <typeparam name="T">目标反序列化类型</typeparam>
    /// <param name="filePath">文件地址</param>
    /// <param name="nameSpace">绑定的命名空间</param>
    public static T XmlDeserialize<T>(string filePath, string nameSpace)
    {
        using System.IO.StreamReader sr = new System.IO.StreamReader(filePath);
        // If the file's root namespace differs from nameSpace, Deserialize throws
        // InvalidOperationException.
        System.Xml.Serialization.XmlSerializer xmldes = new System.Xml.Serialization.XmlSerializer(typeof(T), nameSpace);
        return (T)xmldes.Deserialize(sr);
    }

    /// <summary>
    /// 序列化无命名空间的静态
    /// </summary>
    /// <typeparam name="T">The type of serde</typeparam>
    /// <param name="obj">The object of serde</param>
    /// <param name="filePath">FilePath</param>
    public static void XmlSerialize<T>(T obj, string filePath)
    {
        // With no namespace given, the root element is written without a namespace.
        System.Xml.Serialization.XmlSerializer xmlsl = new System.Xml.Serialization.XmlSerializer(typeof(T));
        using System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
        System.IO.StreamWriter writer = new System.IO.StreamWriter(fs);
        xmlsl.Serialize(writer, obj);
    }

    /// <summary>
    /// 反序列化无命名空间的静态
    /// </summary>
    /// <typeparam name="T">目标反序列化类型</typeparam>
    /// <param name="filePath">文件地址</param>
    public static T XmlDeserialize<T>(string filePath)
    {
        using System.IO.StreamReader sr = new System.IO.StreamReader(filePath);
        System.Xml.Serialization.XmlSerializer xmldes = new System.Xml.Serialization.XmlSerializer(typeof(T));
        // The cast fails if the stored root maps to a type other than T.
        return (T)xmldes.Deserialize(sr);
    }


}
