// Stand-in helper: a small RGB canvas with lines and dots, written as a PNG (zlib from
// System.IO.Compression), for the graphs that the stand-in services draw.
using System.IO.Compression;
using System.Text;

namespace RemoteServices;

class Canvas(int width, int height)
{
    readonly byte[] pixels = Enumerable.Repeat((byte)255, width * height * 3).ToArray();

    public int Width => width;
    public int Height => height;

    public void Set(int x, int y, (byte R, byte G, byte B) color)
    {
        if (x < 0 || y < 0 || x >= width || y >= height)
            return;
        var i = (y * width + x) * 3;
        (pixels[i], pixels[i + 1], pixels[i + 2]) = color;
    }

    /// <summary>Bresenham line from (x0, y0) to (x1, y1), clipped to the canvas.</summary>
    public void Line(int x0, int y0, int x1, int y1, (byte, byte, byte) color)
    {
        int dx = Math.Abs(x1 - x0), dy = -Math.Abs(y1 - y0), sx = x0 < x1 ? 1 : -1, sy = y0 < y1 ? 1 : -1, err = dx + dy;
        while (true)
        {
            Set(x0, y0, color);
            if (x0 == x1 && y0 == y1)
                return;
            var e2 = 2 * err;
            if (e2 >= dy) { err += dy; x0 += sx; }
            if (e2 <= dx) { err += dx; y0 += sy; }
        }
    }

    public void Dot(int x, int y, int radius, (byte, byte, byte) color)
    {
        for (var i = -radius; i <= radius; i++)
            for (var j = -radius; j <= radius; j++)
                if (i * i + j * j <= radius * radius)
                    Set(x + i, y + j, color);
    }

    /// <summary>The canvas as PNG: 8-bit RGB, filter 0 on every row, one IDAT chunk.</summary>
    public byte[] ToPng()
    {
        var raw = new MemoryStream();
        using (var zlib = new ZLibStream(raw, CompressionLevel.Optimal, true))
            for (var y = 0; y < height; y++)
            {
                zlib.WriteByte(0);
                zlib.Write(pixels, y * width * 3, width * 3);
            }
        var png = new MemoryStream();
        png.Write([137, 80, 78, 71, 13, 10, 26, 10]);
        var header = new byte[13];
        BigEndian(header, 0, (uint)width);
        BigEndian(header, 4, (uint)height);
        header[8] = 8;
        header[9] = 2;
        Chunk(png, "IHDR", header);
        Chunk(png, "IDAT", raw.ToArray());
        Chunk(png, "IEND", []);
        return png.ToArray();
    }

    static void Chunk(Stream png, string type, byte[] data)
    {
        var chunk = new byte[data.Length + 12];
        BigEndian(chunk, 0, (uint)data.Length);
        Encoding.ASCII.GetBytes(type, 0, 4, chunk, 4);
        data.CopyTo(chunk, 8);
        BigEndian(chunk, data.Length + 8, Crc32(chunk.AsSpan(4, data.Length + 4)));
        png.Write(chunk);
    }

    static void BigEndian(byte[] buffer, int offset, uint value)
    {
        for (var i = 0; i < 4; i++)
            buffer[offset + i] = (byte)(value >> (24 - 8 * i));
    }

    static uint Crc32(ReadOnlySpan<byte> data)
    {
        var crc = 0xFFFFFFFFu;
        foreach (var b in data)
        {
            crc ^= b;
            for (var k = 0; k < 8; k++)
                crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
        }
        return ~crc;
    }
}
