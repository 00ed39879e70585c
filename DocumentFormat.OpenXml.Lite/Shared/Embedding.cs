/*
 * Holds a byte array with a file name; Serialize hands back the Data array itself, and Deserialize
 * replaces Data with the full content of a stream.
 */
using System;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using System.IO;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Shared
{
  public class Embedding : ISerializable
  {
    private byte[] data;

    public byte[] Data
    {
      get { return data; }
      set { data = value; }
    }

    private string fileName;

    public string FileName
    {
      get { return fileName; }
      set { fileName = value; }
    }

    public Embedding(byte[] data, string filename)
    {
      Data = data;
      FileName = filename;
    }

    #region ISerializable Members

    public byte[] Serialize()
    {
      return Data;
    }

    public void Deserialize(Stream content)
    {
      long position = 0;

      // A seekable stream is read from its start, and its position is restored in finally even if
      // reading throws; any other stream is read from where it stands.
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

          // A full buffer may mark the end of the stream, so one byte is probed: a 4096-byte
          // stream returns -1 and the next zero-length Read ends the loop, while a 5000-byte
          // stream doubles the buffer to 8192 holding 4097 bytes and then reads the remaining 903.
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

        // Trims the buffer to the bytes actually read; Data is assigned only after the whole read
        // succeeds.
        if (data.Length != count)
        {
          output = new byte[count];
          Buffer.BlockCopy(data, 0, output, 0, count);
        }

        Data = output;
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
