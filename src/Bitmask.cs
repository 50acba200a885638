/*
 * Stores a fixed number of bytes as a flat bool array, eight flags per byte, with optional names
 * for the flags. Bytes come in through a constructor or SetAllData and go back out through
 * ConvertToByteArray.
 */
using System;

namespace H2.DataTypes
{
	[Serializable()]
	public class Bitmask
	{
		private bool[] _bits;
		public bool[] Bits
		{
			get
			{
				return _bits;
			}
			set
			{
				_bits = value;
			}
		}

		private string[] _names;
		public string[] BitNames
		{
			get
			{
				return _names;
			}
			set
			{
				_names = value;
			}
		}

		private int _length;
		public int ByteCountLength
		{
			get
			{
				return _length;
			}
		}

		public Bitmask(string[] bitNames, int byteCountLength)
		{
			BitNames = bitNames;
			_length = byteCountLength;
			Bits = new bool[byteCountLength * 8];
		}

		public Bitmask(byte[] Bytes)
		{
			Bits = ConvertToBoolArray(Bytes);
			_length = Bytes.Length;
		}

		public void SetAllData(byte[] Bytes)
		{
			Bits = ConvertToBoolArray(Bytes);
			_length = Bytes.Length;
		}
			
		/// <summary>
		/// Bit x of byte i lands at index i*8+x, least significant bit first, so byte 0x05 sets
		/// indexes 0 and 2.
		/// </summary>
		private static bool[] ConvertToBoolArray(byte[] data)
		{
			bool[] ret = new bool[data.Length * 8];
			{
				byte test;
				for (int i = 0; i < data.Length; i++)
				{
					test = 1;
					for (int x = 0; x < 8; x++)
					{
						ret[(i * 8) + x] = ((data[i] & test) == test);
						test = (byte)(test << 1);
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Reads ByteCountLength*8 flags, so Bits must hold at least that many entries.
		/// </summary>
		public static byte[] ConvertToByteArray(Bitmask bits)
		{
			byte[] ret = new byte[bits._length];
			byte test = 1;
			for (int i = 0; i < ret.Length; i++)
			{
				test = 1;
				for (int x = 0; x < 8; x++)
				{
					if (bits._bits[(i * 8) + x])
					{
						ret[i] |= test;
					}
					test = (byte)(test << 1);
				}
			}
			return ret;
		}
	}
}
