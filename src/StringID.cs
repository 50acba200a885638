/*
 * Keeps a name in a 128-character buffer together with a count of the characters in use, and
 * ToString returns only that many.
 */
using System;

namespace H2.DataTypes
{
	[Serializable]
	public class StringID
	{
		public bool NOTINSTRINGIDTABLE = false;
		char[] chars;
		byte _length = 0;

		public byte Length
		{
			get
			{
				return _length;
			}
		}

		public StringID()
		{
			chars = new char[128];
			// A new identifier counts all 128 buffer characters as in use, so ToString returns
			// them all.
			_length = 128;
		}

		public StringID(string name)
		{
			// Throws when name has fewer than 128 characters; the length excludes trailing null
			// padding and stops at 128.
			chars = name.ToCharArray(0, 128);
			_length = (byte)Math.Min(name.TrimEnd(new char[] { '\0' }).Length, chars.Length);
		}

		public override string ToString()
		{
			return new string(chars, 0, this.Length);
		}

		public char[] ToCharArray()
		{
			return chars;
		}

		public void Rename(string newName)
		{
			char[] chars = newName.ToCharArray();
			// Resize pads with null characters or cuts off past 128, so "abc" gives 125 trailing
			// nulls and Length 3.
			Array.Resize(ref chars, 128);
			this.chars = chars;
			_length = (byte)Math.Min(newName.Length, chars.Length);
		}
	}
}
