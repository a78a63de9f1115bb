// Stand-in for the app's servers: builds the files the APIs hand out (labels, receipts, images of
// mailpieces) from the records they describe: a one-page PDF with the record's lines of text, and
// a PNG with a bar pattern drawn from the code it shows.
using System.IO.Compression;
using System.Text;

namespace Backend;

public static class Documents
{
    /// <summary>
    /// A single-page A4 PDF that prints the lines in Helvetica, top to bottom.
    /// </summary>
    public static byte[] Pdf(string title, IEnumerable<string> lines)
    {
        var text = new StringBuilder();
        text.Append("BT /F1 16 Tf 50 790 Td (").Append(Escape(title)).Append(") Tj ET\n");
        var y = 760;
        foreach (var line in lines)
        {
            text.Append("BT /F1 11 Tf 50 ").Append(y).Append(" Td (").Append(Escape(line)).Append(") Tj ET\n");
            y -= 16;
        }

        var content = text.ToString();
        var objects = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            $"<< /Length {Encoding.Latin1.GetByteCount(content)} >>\nstream\n{content}endstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (var i = 0; i < objects.Length; i++)
        {
            offsets.Add(Encoding.Latin1.GetByteCount(pdf.ToString()));
            pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
        }

        var xref = Encoding.Latin1.GetByteCount(pdf.ToString());
        pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
        foreach (var offset in offsets)
        {
            pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
        }

        pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
        return Encoding.Latin1.GetBytes(pdf.ToString());
    }

    /// <summary>
    /// A grey-scale PNG, width by height, with one bar pattern per character of the code (each
    /// character's bits as narrow black or white bars), framed by quiet zones; dark swaps black and
    /// white.
    /// </summary>
    public static byte[] Png(string code, int width = 400, int height = 160, bool dark = false)
    {
        var bars = new List<bool>();
        foreach (var b in Encoding.ASCII.GetBytes(code))
        {
            for (var bit = 7; bit >= 0; bit--)
            {
                bars.Add(((b >> bit) & 1) == 1);
            }

            bars.Add(false);
        }

        var raw = new byte[(width + 1) * height];
        for (var y = 0; y < height; y++)
        {
            raw[y * (width + 1)] = 0;
            for (var x = 0; x < width; x++)
            {
                var inner = x - 20;
                var black = inner >= 0 && inner < width - 40 && bars.Count > 0 && bars[inner * bars.Count / (width - 40)];
                raw[y * (width + 1) + 1 + x] = black != dark ? (byte)0 : (byte)255;
            }
        }

        using var compressed = new MemoryStream();
        using (var zlib = new ZLibStream(compressed, CompressionLevel.Optimal, true))
        {
            zlib.Write(raw);
        }

        using var png = new MemoryStream();
        png.Write([137, 80, 78, 71, 13, 10, 26, 10]);
        var header = new byte[13];
        WriteBigEndian(header, 0, (uint)width);
        WriteBigEndian(header, 4, (uint)height);
        header[8] = 8; // bit depth
        header[9] = 0; // grey scale
        Chunk(png, "IHDR", header);
        Chunk(png, "IDAT", compressed.ToArray());
        Chunk(png, "IEND", []);
        return png.ToArray();
    }

    private static void Chunk(Stream stream, string type, byte[] data)
    {
        var length = new byte[4];
        WriteBigEndian(length, 0, (uint)data.Length);
        stream.Write(length);
        var typeBytes = Encoding.ASCII.GetBytes(type);
        stream.Write(typeBytes);
        stream.Write(data);
        var crc = new byte[4];
        WriteBigEndian(crc, 0, Crc32([.. typeBytes, .. data]));
        stream.Write(crc);
    }

    private static uint Crc32(byte[] bytes)
    {
        var crc = 0xFFFFFFFFu;
        foreach (var b in bytes)
        {
            crc ^= b;
            for (var k = 0; k < 8; k++)
            {
                crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
        }

        return crc ^ 0xFFFFFFFFu;
    }

    private static void WriteBigEndian(byte[] target, int offset, uint value)
    {
        target[offset] = (byte)(value >> 24);
        target[offset + 1] = (byte)(value >> 16);
        target[offset + 2] = (byte)(value >> 8);
        target[offset + 3] = (byte)value;
    }

    private static string Escape(string text) => text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
}
