/*
 * Adapts a System.IO.Stream to the native stream interface by overriding Read, Seek and Write.
 * Each override forwards to the wrapped stream and reports a byte count or the new position as
 * uint.
 */
namespace Velnerio.DocumentFilters {
using System.IO;
using System.Runtime.InteropServices;

public class IGRStreamBridge : IGRStream {

    private System.IO.Stream m_stream;

    public IGRStreamBridge(System.IO.Stream stream)
    {
        m_stream = stream;
    }

    public override uint Read(uint Size, IGRStream_Data Dest)
    {
        byte[] bytes = new byte[Size];
        int size = m_stream.Read(bytes, 0, (int) Size);
        Dest.write(bytes, size);

        return (uint) size;
    }

    public override uint Seek(long Offset, int Origin)
    {
        long pos = m_stream.Seek(Offset, (System.IO.SeekOrigin) Origin);
        return (uint) pos;
    }

    public override uint Write([In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] bytes, uint size)
    {
        m_stream.Write(bytes, 0, (int) size);
        return size;
    }
}

}
