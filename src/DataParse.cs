using System.IO;
using System.Reflection;

/// <summary>
/// 结构转字节: the public fields of a CMD_* struct in declaration order, little-endian, with no
/// padding, as the server's packed structs lay them out.
/// </summary>
public class DataParse
{
    public static byte[] StructToBytes(object structObj)
    {
        MemoryStream ms = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(ms);
        foreach (FieldInfo field in structObj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            object value = field.GetValue(structObj);
            if (value is int) writer.Write((int)value);
            else if (value is short) writer.Write((short)value);
            else if (value is ushort) writer.Write((ushort)value);
            else if (value is byte) writer.Write((byte)value);
            else if (value is long) writer.Write((long)value);
            else if (value is float) writer.Write((float)value);
            else if (value is bool) writer.Write((bool)value);
        }
        writer.Flush();
        return ms.ToArray();
    }
}
