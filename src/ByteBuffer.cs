using System.IO;

/// <summary>
/// Reader and writer of one message: the 7-byte inner header (seq int, channel byte, proto id
/// short) and the body. Ints and shorts are big-endian (network order), like the length prefix
/// SocketClient writes.
/// </summary>
public class ByteBuffer
{
    private MemoryStream stream = null;
    private BinaryWriter writer = null;
    private BinaryReader reader = null;

    public ByteBuffer()
    {
        stream = new MemoryStream();
        writer = new BinaryWriter(stream);
    }

    public ByteBuffer(byte[] data)
    {
        stream = new MemoryStream(data);
        reader = new BinaryReader(stream);
    }

    public void Close()
    {
        if (writer != null) writer.Close();
        if (reader != null) reader.Close();
        stream.Close();
        writer = null;
        reader = null;
        stream = null;
    }

    public void WriteByte(byte v)
    {
        writer.Write(v);
    }

    public void WriteShort(short v)
    {
        writer.Write((byte)(v >> 8));
        writer.Write((byte)v);
    }

    public void WriteInt(int v)
    {
        writer.Write((byte)(v >> 24));
        writer.Write((byte)(v >> 16));
        writer.Write((byte)(v >> 8));
        writer.Write((byte)v);
    }

    public void WriteBytes(byte[] v)
    {
        writer.Write(v);
    }

    public byte ReadByte()
    {
        return reader.ReadByte();
    }

    public short ReadShort()
    {
        byte[] b = reader.ReadBytes(2);
        return (short)((b[0] << 8) | b[1]);
    }

    public int ReadInt()
    {
        byte[] b = reader.ReadBytes(4);
        return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
    }

    /// <summary>
    /// Returns fewer bytes than asked when the buffer ends first.
    /// </summary>
    public byte[] ReadBytes(int len)
    {
        return reader.ReadBytes(len);
    }

    public byte[] ToBytes()
    {
        writer.Flush();
        return stream.ToArray();
    }
}
