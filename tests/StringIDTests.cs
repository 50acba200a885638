/*
 * Checks StringID's 128-character limit: the constructor trims trailing nulls and drops anything
 * past 128, and Rename caps names the same way.
 */
using System;
using Xunit;

namespace H2.DataTypes.Tests
{
	public class StringIDTests
	{
		[Fact]
		public void PaddedNameGivesTrimmedNameAndLength()
		{
			StringID id = new StringID("default".PadRight(128, '\0'));
			Assert.Equal("default", id.ToString());
			Assert.Equal(7, id.Length);
			// A 130-character name loses its last two characters.
			id = new StringID(new string('a', 130));
			Assert.Equal(new string('a', 128), id.ToString());
			Assert.Equal(128, id.Length);
		}

		[Fact]
		public void RenameKeepsAtMost128Characters()
		{
			StringID id = new StringID("default".PadRight(128, '\0'));
			id.Rename("fire");
			Assert.Equal("fire", id.ToString());
			Assert.Equal(4, id.Length);
			string longName = new string('a', 128) + "bc";
			id.Rename(longName);
			Assert.Equal(new string('a', 128), id.ToString());
			Assert.Equal(128, id.Length);
		}

		[Fact]
		public void ShortNameMakesConstructorThrow()
		{
			// A name shorter than 128 characters makes the constructor throw.
			Assert.Throws<ArgumentOutOfRangeException>(() => new StringID("default"));
		}
	}
}
