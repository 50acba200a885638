/*
 * Checks that a Len32 String decodes all 32 bytes with trailing nulls kept.
 */
using System.Text;
using Xunit;

namespace H2.DataTypes.Tests
{
	public class StringTests
	{
		[Fact]
		public void DecodesPaddedFieldAndTakesNewValue()
		{
			byte[] bytes = new byte[32];
			Encoding.ASCII.GetBytes("ascension").CopyTo(bytes, 0);
			String field = new String(Length.Len32, Encoding.ASCII, bytes);
			Assert.Equal(Length.Len32, field.Length);
			Assert.Equal("ascension".PadRight(32, '\0'), field.ToString());
			field.Value = "lockout";
			// The assigned value reads back without padding.
			Assert.Equal("lockout", field.ToString());
		}
	}
}
