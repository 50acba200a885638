namespace H2.DataTypes
{
	/// <summary>
	/// Pairs an item with its raw data so both travel together.
	/// </summary>
	public class TagContainer
	{
		public object Tag;   //User defined, can point to anything
		public object RawData;	//This should point to the appropriate raw data
	}
}
