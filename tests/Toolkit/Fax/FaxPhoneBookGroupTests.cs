/*
 * Checks fax group masks, which hold one bit per phone book entry with entry 1 as the highest bit
 * and are written in hex. A mask gives its list of entries and converts back, and adding or
 * removing entries changes the mask.
 */
using Toolkit.FaxUtilities;
using Xunit;

namespace Tests.Toolkit.Fax
{
	public class FaxPhoneBookGroupTests
	{
		[Theory]
		// device hex string (entry 1 = high bit), phone book size, entries in the group
		[InlineData("8040", 10, "1,10")]
		[InlineData("3C", 8, "3,4,5,6")]
		[InlineData("0180", 16, "8,9")]
		public void DeviceMaskGivesTheGroupEntriesAndBack(string mask, int entries, string members)
		{
			FaxPhoneBookGroup group = new FaxPhoneBookGroup(mask, entries);
			Assert.Equal(members, group.GetGroupEntriesString());
			Assert.Equal(mask, group.ToString());
		}

		[Fact]
		public void AddedEntriesGiveTheDeviceMask()
		{
			FaxPhoneBookGroup group = new FaxPhoneBookGroup(new int[] { 2, 9 }, 12);
			group.AddEntryToGroup(12);
			group.RemoveEntryFromGroup(9);
			Assert.True(group.IsEntryInGroup(2));
			Assert.False(group.IsEntryInGroup(9));
			// Entries 2 and 12 remain. The first byte is 40, which sets entry 2, and the second
			// byte is 10, which sets entry 12 as the fourth of entries 9 to 16.
			Assert.Equal("4010", group.ToString());
		}

		[Fact]
		public void MaskOfWrongLengthGivesAnEmptyGroup()
		{
			// Sixteen entries need four hex digits, so the two-digit mask is dropped and the empty
			// group prints as 0000.
			FaxPhoneBookGroup group = new FaxPhoneBookGroup("FF", 16);
			Assert.Equal(string.Empty, group.GetGroupEntriesString());
			Assert.Equal("0000", group.ToString());
		}
	}
}
