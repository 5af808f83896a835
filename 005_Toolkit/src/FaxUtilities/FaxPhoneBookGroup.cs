namespace Toolkit.FaxUtilities
{
    using Tools.Utilities;
    
    using System;
    using System.Text;

    #region FaxPhoneBookGroup
	/// <summary>
	/// Phone book groups makeup by n-bits (where n is based on the number of entries in the phone book).
	/// 
	/// The phone book groups are stored as n-bits in the xml file, but Web Services gives the information
	///  to us as an ASCII hex string where each byte is represented as a two character ASCII string.
	///  
	/// Example: (for a 8 entry fax phone book)
	/// device64.xml: 
	///  <PhBkGroup bit0="1" bit1="1" bit2="1" bit3="1" bit4="1" bit5="1" bit6="1" bit7="1" />
	///  
	/// 
	/// Web Services returns the equal string: "FF"
	/// </summary>
	public class FaxPhoneBookGroup
	{
		// Max Number of entries that the BFI device will support at this time:
		private const int m_faxBFIMaxPhBkEntries			= 400;
		/// <summary>
		/// Clamped to m_faxBFIMaxPhBkEntries (400) in every constructor, so the array never exceeds
		/// 50 bytes.
		/// </summary>
		private int       m_maxPhBkEntries					= 0;	// Actual number of entries that this device supports.

		private byte[] m_groupEntries						= null;
		private int    m_byteArraySize						= 0;	// Size to use for to determine the size of the m_groupEntries
		private int    m_numStorageBits						= 0;	// Equals m_byteArraySize * 8
		/// <summary>
		/// Only used as the counter for the zeroing loops.
		/// </summary>
		private int    m_bitIndex							= 0;	// Increments through byte array of group entries

		public FaxPhoneBookGroup(int iPhBkEntries)
		{
			//set the phone book maximum # of entries (or default to the max possible)
        	if (iPhBkEntries > m_faxBFIMaxPhBkEntries)
            	this.m_maxPhBkEntries = m_faxBFIMaxPhBkEntries;
            else
            	this.m_maxPhBkEntries = iPhBkEntries;
            
            //We need enough bits to store the group based on the number of phone book entries.
            //Example: if there are 8 entries, it takes one byte group to store them:
            if(m_maxPhBkEntries % 8 == 0)
            	//we can divide down to bytes without causing any remainders. 
            	m_byteArraySize = this.m_maxPhBkEntries / 8;
            else
            	//we must add one byte because the bits don't fit exactly into a number of bytes:
            	m_byteArraySize = this.m_maxPhBkEntries / 8 + 1;
            // Whole bytes are allocated, so there can be up to seven padding bits. For example, 10
            // entries give 2 bytes and 16 storage bits.
            m_numStorageBits = m_byteArraySize * 8;
            
			//create byte array to keep track of which entries make up the current phone group
			m_groupEntries = new byte[m_byteArraySize];
			
			//Zero out the group mask array
            m_bitIndex = 0;
            while(m_bitIndex < m_byteArraySize)
            {
                m_groupEntries[m_bitIndex] = 0;
                m_bitIndex++;
            }
            
            DebugOutput.WriteLine("FaxPhoneBookGroup(entries) Exiting constructor using entries.", 5);
		}
		
		public FaxPhoneBookGroup(int[] groupEntries, int iPhBkEntries)
		{
			//set the phone book maximum # of entries (or default to the max possible)
        	if (iPhBkEntries > m_faxBFIMaxPhBkEntries)
            	this.m_maxPhBkEntries = m_faxBFIMaxPhBkEntries;
            else
            	this.m_maxPhBkEntries = iPhBkEntries;
            
            //We need enough bits to store the group based on the number of phone book entries.
            //Example: if there are 8 entries, it takes one byte group to store them:
            if(m_maxPhBkEntries % 8 == 0)
            	//we can divide down to bytes without causing any remainders. 
            	m_byteArraySize = this.m_maxPhBkEntries / 8;
            else
            	//we must add one byte because the bits don't fit exactly into a number of bytes:
            	m_byteArraySize = this.m_maxPhBkEntries / 8 + 1;
            m_numStorageBits = m_byteArraySize * 8;
            
			//create byte array to keep track of which entries make up the current phone group
			m_groupEntries = new byte[m_byteArraySize];
			
			//Zero out the group mask array
            m_bitIndex = 0;
            while(m_bitIndex < m_byteArraySize)
            {
                m_groupEntries[m_bitIndex] = 0;
                m_bitIndex++;
            }
            
            // Now populate it with the integer array of group entries:
            for(int i = 0; i < groupEntries.Length; i++)
            {
                // These are 1-based entry numbers, not bit positions. A duplicate just sets the
                // same bit again.
                AddEntryToGroup(groupEntries[i]);
            }
            DebugOutput.WriteLine("FaxPhoneBookGroup(group, entries) Exiting constructor using Integer array.", 5);
		}		

		/// <summary>
		/// Constructor for the PhoneBookGroup used to set up the internal structures based on the string received
		/// </summary>
		/// <param name="groupEntriesString">
		/// A <see cref="System.String"/>
		/// </param>
		/// <param name="iPhBkEntries">
		/// A <see cref="System.Int32"/>
		/// </param>
		public FaxPhoneBookGroup(string groupEntriesString, int iPhBkEntries)
        {
            // Any failure in here lands in the catch below: a length mismatch, a null string, or a
            // pair that isn't hex. A bad string therefore doesn't escape as an exception, and the
            // caller gets an empty group sized for iPhBkEntries.
            try
            {
                //set the phone book maximum
                if (iPhBkEntries > m_faxBFIMaxPhBkEntries)
                    this.m_maxPhBkEntries = m_faxBFIMaxPhBkEntries;
                else
                    this.m_maxPhBkEntries = iPhBkEntries;

                //We need enough bytes to store the group based on the number of phone book entries.  The BFI
                //produces hex strings, i.e. "FF" being a full byte.
                if (m_maxPhBkEntries % 8 == 0)
                    //we can divide down to bytes without causing any remainders. 
                    m_byteArraySize = this.m_maxPhBkEntries / 8;
                else
                    //we must add one byte because the bits don't fit exactly into a number of bytes:
                    m_byteArraySize = this.m_maxPhBkEntries / 8 + 1;

                // check sizes:
                if (groupEntriesString.Length != (m_byteArraySize * 2))
                {
                    // String does not contain enough characters to fill the entire bit field.  It's
                    // either a overly long string of ASCII data, or a truncated one.  We cannot
                    // trust the string.  FaxUtility will fall back to the MaxPhBkEntries which will
                    // be 0 (no groups).
                    DebugOutput.WriteLine("FaxPhoneBookGroup: Invalid String format.  Group string contains invalid number of characters.", 1);
                    // Two hex characters are needed per byte. For example, 10 entries need 2 bytes
                    // and so exactly 4 characters. This throw is caught by this constructor's own
                    // catch.
                    throw new System.Exception("Invalid String format.  Group string contains invalid number of characters.");
                }

                //create byte array to keep track of which entries make up the current phone group
                m_numStorageBits = m_byteArraySize * 8;
                m_groupEntries = new byte[m_byteArraySize];

                int i = 0;
                int j = 0;
                int uIntNtoConvert = 0;

                for (i = 0, j = 0; i < m_byteArraySize && j < groupEntriesString.Length; i++, j += 2)
                {
                    // parse off two parts at a time of the hex string:

                    // i.e. j = 0:
                    //      groupEntriesString.Substring(0, 2) = first two characters of string

                    uIntNtoConvert =
                            Int32.Parse(groupEntriesString.Substring(j, 2), System.Globalization.NumberStyles.HexNumber);
                    // The device's hex string holds entry 1 in the highest bit of each byte, while
                    // AddEntryToGroup and IsEntryInGroup keep entry 1 in bit 0. So each parsed
                    // byte is mirrored. Example: "80" is stored as 0x01, which puts entry 1 in the
                    // group.
                    m_groupEntries[i] = (byte)this.BitSwap(uIntNtoConvert);
                }
                DebugOutput.WriteLine("FaxPhoneBookGroup(string, entries) constructor complete!", 5);
            }
            catch
            {
                DebugOutput.WriteLine("FaxPhoneBookGroup: redoing using entries!", 3);
                // Everything is recomputed and a fresh array is allocated. Any bytes parsed before
                // a bad pair are discarded, and the group ends up empty.
                m_maxPhBkEntries = iPhBkEntries > m_faxBFIMaxPhBkEntries ? m_faxBFIMaxPhBkEntries : iPhBkEntries;

                // We need enough bytes to store the group based on the number of phone book entries.  The BFI
                // produces hex strings, i.e. "FF" being a full byte.
                if (m_maxPhBkEntries % 8 == 0)
                    // we can divide down to bytes without causing any remainders. 
                    m_byteArraySize = this.m_maxPhBkEntries / 8;
                else
                    // we must add one byte because the bits don't fit exactly into a number of bytes:
                    m_byteArraySize = this.m_maxPhBkEntries / 8 + 1;

                // Set max bit size:
                m_numStorageBits = m_byteArraySize * 8;

                //create byte array to keep track of which entries make up the current phone group
                m_groupEntries = new byte[m_byteArraySize];

                // Zero out the group mask array
                m_bitIndex = 0;
                while (m_bitIndex < m_byteArraySize)
                {
                    m_groupEntries[m_bitIndex] = 0x00;
                    m_bitIndex++;
                }
                DebugOutput.WriteLine("FaxPhoneBookGroup: Exiting constructor using entries.", 5);
            }
        }
        #endregion

        #region PhoneBookGroup functions

        public void RemoveAllEntriesFromGroup()
        {
            // Clears entries 1 to m_maxPhBkEntries one at a time. Padding bits above that in the
            // last byte are left as they are.
            for (int index = 1; index <= m_maxPhBkEntries; index++)
            {
                // Remove each entry from the current group:
                RemoveEntryFromGroup(index);
            }
        }

        /// <summary>
        /// Add a given entry (index) to the current group
        /// <paramref name="index"/> (index is the number of entry to add to the group.
        /// </summary>
        /// <param name="index"></param>
        public void AddEntryToGroup(int index)
        {
            // Compute a bit mask based on the index passed in and the
            // byte stored in the group entry.  Use the byte stored in
            // the group entry array to OR the mask.
            m_groupEntries[ByteNum(index)] |= BitMask(index);
        }
		
		/// <summary>
		/// Remove the given entry (index) from the current group
		/// </summary>
		public void RemoveEntryFromGroup(int index)
		{
            // Compute a bit mask based on the index passed in and the
            // byte stored in the group entry.  Use the byte stored in
            // the group entry array to AND the inverted mask.
            m_groupEntries[ByteNum(index)] &= (byte)~BitMask(index);
		}
		
		/// <summary>
		/// This functions asks the question: Is the current entry (index) in the group based on the mask?
		/// A return value of false indicates no; a return value of true indicates yes, the entry is included in the group.
		/// </summary>
		public bool IsEntryInGroup(int index)
		{
            if ((m_groupEntries[ByteNum(index)] & BitMask(index)) == 0)
                return false;   // no
            return true;        // yes
		}
		
		/// <summary>
		/// Converts the group string into a string with ASCII decimal entry numbers in a comma delimited list
		/// EX: Entry Group? 0x3C (check 3rd through 6th entries)
		/// results in string: "3,4,5,6"
		/// </summary>
		/// <returns>A comma delimited ASCII string of the entries in the group</returns>
		public string GetGroupEntriesString()
		{
            StringBuilder sb = new StringBuilder();

            bool emptyGroup = true;

            //loop through the byte mask and mark individual bits:
            for (int index = 1; index <= m_maxPhBkEntries; index++)
            {
                if (IsEntryInGroup(index))
                {
                    emptyGroup = false;
                    sb.Append(index).Append(',');
                }
            }

            // Guards the trim: with no entries the builder is empty and Remove(-1, 1) would throw.
            // An empty group returns an empty string.
            if (!emptyGroup)
                // remove last comma as this would mean we're at the end:
                sb.Remove(sb.Length - 1, 1);
            
            return sb.ToString();
		}
		
		/// <summary>
		/// Returns the group as a hex string
		/// </summary>
		public string GetGroupEntriesHex()
		{
            // This is the device-order hex string from ToString, not the internal byte layout.
            return this.ToString();
        }

		/// <summary>
		/// Finds the byte portion of the mask to manipulate based on the index.
		/// Ex: if groupEntries is 2 bytes long (16 bits)
		///   an entry number (1 - 16) could belong to byte location 0 (1-8), or byte location 1 (9-16).
		///   If the index into the group entries is greater than the byte number of the group (0 based!),
		///   we have a problem and need to return zero
		/// </summary>
		private int ByteNum(int index)
		{
			if (index <= 0)
				return 0;

			if (index > m_numStorageBits)
				return 0;

			// Entries are numbered from 1, and entry n lives in byte (n - 1) / 8. For example,
			// entry 8 is in byte 0 and entry 9 is in byte 1.
			return (int)((index - 1) / 8);
		}
				
		/// <summary>
		/// Using the abstracted group mask, determine the bit in mask
		/// (limit the bit test to one byte only)
		/// </summary>
		private byte BitMask(int index)
		{
			// Picks bit (n - 1) % 8 within the byte. Entry 1 gives 0x01, entry 8 gives 0x80, and
			// entry 9 gives 0x01 again in the next byte.
			return (byte)(1 << (((int)(index - 1)) % 8));
		}
		
		/// <summary>
		/// Swap the bits in theValue to be ordered opposite from what they are now.
		/// Example: 0x80 (bit 7 is set) would return a 0x01 (bit 0 is SET)
        /// Another Example: 0x83 - given to method and this would return 0xC1
		/// </summary>
		private int BitSwap(int theValue)
		{
            int newByte = theValue;

            // 0x00 and 0xFF read the same when mirrored, so they are returned unchanged.
            if (theValue == 0) return newByte;
            if (theValue == 0xFF) return newByte;
            
			newByte = 0;
            int bitVal = 0;
            int tempValue = 0;
            for (int i = 0; i < 8; i++)
            {
                // for each bit, calculate hex value equivalent and see if it is set, if
                // it is set, then set bit in opposite byte:
                bitVal = 1 << (i & 0x1F);
                if ((bitVal & theValue) > 0)
                {
                    // Bit i moves to bit 7 - i. Math.Pow returns a double, and the cast is exact
                    // for these powers of two.
                    tempValue = (int)Math.Pow(2, (7 - i));
                    newByte += tempValue;
                }
            }
            return newByte;
		}

		/// <summary>
		/// Returns the internal array itself, not a copy, in bit-0-first order rather than device
		/// order. Writes to it change this group.
		/// </summary>
		public byte[] GetGroupEntries()
		{
			return m_groupEntries;
		}

		/// <summary>
		/// Builds the device format, the inverse of the string constructor. Each byte becomes two
		/// hex characters of four entries each, with the lowest-numbered entry as the high bit.
		/// Example: 10 entries with entries 1 and 10 set give "8040".
		/// </summary>
		public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            int index = 1;
            string tmp = null;

            for (int byteCount = 0; byteCount < m_byteArraySize * 2; byteCount++)
            {
                // A nibble whose first entry lies beyond m_maxPhBkEntries is written as "0"
                // without reading its bits. A nibble that starts inside the range reads all four
                // bits, including padding bits past the last entry.
                if (index > m_maxPhBkEntries)
                {
                    tmp = "0";
                }
                else
                {
                    int tmpVal = 0;

                    for (int bitCount = 1; bitCount <= 4; bitCount++)
                    {
                        if (IsEntryInGroup(index))
                        {
                            tmpVal += (int)Math.Pow(2, (4 - bitCount));
                        }
                        index++;
                    }
                    // Values 0 to 15 format as a single character, so the result is always
                    // m_byteArraySize * 2 characters long.
                    tmp = tmpVal.ToString("X");
                }
                sb.Append(tmp);
            }
            return sb.ToString();
        }
		#endregion        
	}
}
