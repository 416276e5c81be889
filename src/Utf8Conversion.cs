using System;
using System.Security;
using System.Text;

/// <summary>
/// Global helper functions of the component.
/// </summary>
internal class Utf8Conversion
{
  #region Static methods

  /// <summary>
  /// Converts text from UTF 8 to UTF 16.
  /// </summary>
  /// <param name="src">Pointer to text to convert to UTF-16 text.</param>
  internal static unsafe string convertUTF8toUTF16(SByte* src)
  {
    int length = 0;
    // Make a maximum search of 2^16 bytes.
    const int MAX = 65536;
    for (int t = 0; t < MAX; t++)
    {
      if (src[t] == '\0')
      {
        length = t;
        break;
      }
    }
    // With no terminator in the first MAX bytes, length stays 0 and an empty string is returned.
    byte[] bytes = new byte[length];
    for (int i = 0; i < length; i++)
    {
      bytes[i] = (Byte)src[i];
    }
    // The default UTF8Encoding replaces invalid bytes with U+FFFD rather than throwing.
    UTF8Encoding encoding = new UTF8Encoding();
    return encoding.GetString(bytes);
  }

  #endregion static methods
}
