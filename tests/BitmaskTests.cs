/*
 * Checks how Bitmask maps bytes to bools: bit i is bit i%8 of byte i/8, least significant first.
 * It also checks that ConvertToByteArray packs the bools back in that same layout.
 */
using System;
using Xunit;

namespace H2.DataTypes.Tests
{
	public class BitmaskTests
	{
		[Fact]
		public void ReadsLeastSignificantBitFirstAndWritesChangedBits()
		{
			Bitmask mask = new Bitmask(new byte[] { 0x05, 0x80 });
			Assert.Equal(16, mask.Bits.Length);
			for (int i = 0; i < 16; i++)
			{
				// 0x05 sets bits 0 and 2, and 0x80 sets the top bit of byte 1, which is index 15.
				Assert.Equal(i == 0 || i == 2 || i == 15, mask.Bits[i]);
			}
			mask.Bits[2] = false;
			mask.Bits[9] = true;
			// Clearing bit 2 turns 0x05 into 0x01, and setting bit 9 adds 0x02 to byte 1, giving
			// 0x82.
			Assert.Equal(new byte[] { 0x01, 0x82 }, Bitmask.ConvertToByteArray(mask));
		}

		[Fact]
		public void BlankMaskStartsClearAndWritesSetBits()
		{
			Bitmask mask = new Bitmask(new string[] { "Visible", "Locked" }, 2);
			Assert.Equal(new byte[] { 0, 0 }, Bitmask.ConvertToByteArray(mask));
			mask.Bits[1] = true;
			Assert.Equal(new byte[] { 0x02, 0x00 }, Bitmask.ConvertToByteArray(mask));
		}

		[Fact]
		public void ConvertToByteArrayThrowsWhenBitsAreShort()
		{
			Bitmask mask = new Bitmask(new byte[] { 0xFF, 0xFF });
			mask.Bits = new bool[8];
			// Eight bools against a two-byte mask is expected to throw rather than be padded.
			Assert.Throws<IndexOutOfRangeException>(() => Bitmask.ConvertToByteArray(mask));
		}
	}
}
