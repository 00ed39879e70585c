/*
 * Holds raw image bytes with an ImageType and derives from that type a short extension string and
 * a MIME type. JPG and JPEG differ in ContentType but share image/jpeg, and a type matched by
 * neither switch yields an empty string. Serialize returns the stored array itself, so changes
 * made to it affect this image, and Deserialize reads a whole stream into a new array.
 */
using System;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using System.IO;

namespace DocumentFormat.OpenXml.Lite.Shared
{
  public class Image : IDrawingElement, ISerializable
  {
    private byte[] data;
    private ImageType type;

    public ImageType Type
    {
      get { return type; }
      set { type = value; }
    }

    public Image(byte[] data, ImageType type)
    {
      // Keeps the caller's array reference, not a copy.
      this.data = data;
      this.Type = type;
    }

    public string ContentType
    {
      get
      {
        switch (Type)
        {
          case ImageType.BMP:
            return "bmp";
          case ImageType.GIF:
            return "gif";
          case ImageType.JPG:
            return "jpg";
          case ImageType.JPEG:
            return "jpeg";
          case ImageType.PNG:
            return "png";
          case ImageType.TIFF:
            return "tiff";
          default:
            return string.Empty;
        }
      }
    }

    public string MimeType
    {
      get
      {
        switch (Type)
        {
          case ImageType.BMP:
            return "image/bmp";
          case ImageType.GIF:
            return "image/gif";
          case ImageType.JPG:
            return "image/jpeg";
          case ImageType.JPEG:
            return "image/jpeg";
          case ImageType.PNG:
            return "image/png";
          case ImageType.TIFF:
            return "image/tiff";
          default:
            return string.Empty;
        }
      }
    }

    #region ISerializable Members

    public byte[] Serialize()
    {
      return data;
    }

    public void Deserialize(Stream content)
    {
      long position = 0;

      // Uses the same reading scheme as Embedding.Deserialize: rewind a seekable stream, double
      // the buffer when it fills, trim to the bytes read, then restore the position.
      if (content.CanSeek)
      {
        position = content.Position;
        content.Position = 0;
      }

      try
      {
        byte[] data = new byte[4096];

        int count = 0;
        int read;

        while ((read = content.Read(data, count, data.Length - count)) > 0)
        {
          count += read;

          // Probing one byte tells a stream that exactly fills the buffer apart from a longer one
          // before any doubling happens.
          if (count == data.Length)
          {
            int nextByte = content.ReadByte();

            if (nextByte != -1)
            {
              byte[] temp = new byte[data.Length * 2];
              Buffer.BlockCopy(data, 0, temp, 0, data.Length);

              Buffer.SetByte(temp, count, (byte)nextByte);
              data = temp;
              count++;
            }
          }
        }

        byte[] output = data;

        if (data.Length != count)
        {
          output = new byte[count];
          Buffer.BlockCopy(data, 0, output, 0, count);
        }

        this.data = output;
      }
      finally
      {
        if (content.CanSeek)
          content.Position = position;
      }
    }
    #endregion

  }
}
