using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// This helper class is used to support all versions of EventTable data
	/// </summary>
    public class EventTableHelper1 : LedmHelper
    {
        /// <summary>
        /// the object to be returned from the deserialized event table xml data
        /// </summary>
        private EventTable _eventTable;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="eventTable">A deserialized xml EventTable object</param>
		public EventTableHelper1(EventTable eventTable)
		{
			this._eventTable = eventTable;
		}

		/// <summary>
		///  Property for getting the deserialized Event array contained in the EventTable.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.Eventing.Event[] GetEventTable
		{
			get
			{
                // An absent Event element comes back as null, not an empty array.
                if (this._eventTable.Event != null)
                {
                    return this._eventTable.Event;
                }
                return null;
			}
		}

        /// <summary>
        ///  Returns all events that are newer than the given sequence number.
        /// </summary>
        /// <param name="beginningSequenceNumber">A sequence number of the form "main-incremental".</param>
        /// <returns>The events whose aging stamp follows the given sequence number.</returns>
		public ArrayList GetEventsAfterSequenceNumber(String beginningSequenceNumber)
		{
			// Without an event table the result is null, and the sequence argument is not checked.
			if(this._eventTable != null )
			{
                if (beginningSequenceNumber != null)
                {
                    ArrayList eventTableArray = new ArrayList();
                    // extract the main sequence number value and the incremental sequence number
                    String[] seqArray = beginningSequenceNumber.Split('-');
                    // Both stamps must hold at least one '-' with integers on each side; otherwise
                    // Split or int.Parse throws.
                    int seq1 = int.Parse(seqArray[0]);
                    int seq2 = int.Parse(seqArray[1]);
                    // for each event check the beginning sequence number
                    foreach (Com.HP.HPXML.DD.LEDMObjects.Eventing.Event currEvent in this._eventTable.Event ?? new Com.HP.HPXML.DD.LEDMObjects.Eventing.Event[0])
                    {
                        // A table with no Event element yields no iterations, because the null
                        // array is replaced by an empty one.
                        String[] currSeqArray = currEvent.AgingStamp.Split('-');
                        int currSeq1 = int.Parse(currSeqArray[0]);
                        int currSeq2 = int.Parse(currSeqArray[1]);

                        // Events are ordered by main number first and by the incremental number
                        // only when main numbers are equal; for example, with "5-3" the stamp
                        // "5-4" and "6-0" pass, while "5-3" and "4-9" do not.
                        if (currSeq1 >= seq1 )									
                        {
                            if (currSeq1 == seq1)
                            {
                                if (currSeq2 > seq2)							
                                {
                                    eventTableArray.Add(currEvent);
                                }
                            }
                            else
                            {
                                eventTableArray.Add(currEvent);
                            }
                        }
                    }
                    // The list may be empty when no event is newer; each event's original table
                    // order is kept.
                    return eventTableArray;
                }
                else
                {
                    throw new System.InvalidOperationException("beginningSequenceNumber is null");
                }
             }
			return null;
		}
	}
}
