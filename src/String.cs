/*
 * Holds text for a fixed-size field, keeping the decoded text and its encoded bytes together
 * through the encoding given at construction.
 */
using System;
using System.Text;

namespace H2.DataTypes
{
	public enum Length
	{
		Len32 = 32,
		Len64 = 64,
		Len256 = 256,
		Len512 = 512
	}
	[Serializable()]
	public class String
	{
		private string Cache = "";

		public Length Length
		{
			get
			{
				return (Length)_length;
			}
		}

		public string Value
		{
			get
			{
				return Cache;
			}
			set
			{
				// Bytes and text are replaced together, so ToString and Value keep matching the
				// last value set.
				data = _encoding.GetBytes(value);
				Cache = value;
			}
		}

		byte[] data;
		private int _length;
		private Encoding _encoding;

		public Encoding Encoding
		{
			get
			{
				return _encoding;
			}
		}

		public String(Length length, Encoding encoding)
		{
			_length = (int)length;
			_encoding = encoding;
		}

		public String(Length length, Encoding encoding, byte[] bytes)
		{
			_length = (int)length;
			_encoding = encoding;

			data = bytes;

			// Decodes every byte given, so trailing null padding stays in the text.
			Cache = _encoding.GetString(data);
		}

		public override string ToString()
		{
			return Cache;
		}

		public char[] ToCharArray()
		{
			return Cache.ToCharArray();
		}
	}
}
