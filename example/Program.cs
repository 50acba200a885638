using System;
using System.Text;
using H2.DataTypes;

// A flags field: a blank mask with bit names, filled from the bytes a map holds.
Bitmask flags = new Bitmask(new string[] { "Visible", "Solid", "Breakable" }, 2);
flags.SetAllData(new byte[] { 0x05, 0x00 });
for (int i = 0; i < flags.BitNames.Length; i++)
{
	if (flags.Bits[i])
	{
		Console.WriteLine("Set bit: " + flags.BitNames[i]);
	}
}
flags.Bits[1] = true;
Console.WriteLine("Flags written back: " + BitConverter.ToString(Bitmask.ConvertToByteArray(flags)));

// A 32-byte ASCII name field.
byte[] nameBytes = new byte[32];
Encoding.ASCII.GetBytes("warthog").CopyTo(nameBytes, 0);
H2.DataTypes.String name = new H2.DataTypes.String(Length.Len32, Encoding.ASCII, nameBytes);
Console.WriteLine("Name: " + name.ToString().TrimEnd('\0') + " (" + name.Length + ")");
name.Value = "ghost";
Console.WriteLine("New name: " + name);

// A StringID from a padded name, then renamed.
StringID id = new StringID("default".PadRight(128, '\0'));
Console.WriteLine("StringID: " + id + " (" + id.Length + " characters)");
id.Rename("fire");
Console.WriteLine("Renamed: " + id + " (" + id.Length + " characters)");

// The StringID carried with its raw bytes, and the kind of map it belongs to.
TagContainer container = new TagContainer();
container.Tag = id;
container.RawData = Encoding.ASCII.GetBytes(id.ToCharArray());
Console.WriteLine("Carried: " + container.Tag + " with " + ((byte[])container.RawData).Length + " raw bytes");
Console.WriteLine("Map type: " + MapType.MultiplayerMap);
