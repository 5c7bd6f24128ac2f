/*
 * Finds the transmittal documents for one procurement item by scanning every stored
 * TransmittalDocument. If nothing matches, the list is empty.
 */
using Rose.Common.BusinessLayer;
using System;
using System.Collections.Generic;

namespace Rose.Task.BusinessLayer
{
    public class DocumentManager
    {
        public List<TransmittalDocument> GetTransmittalDocumernts(Guid procurementItemID)
        {
            return DataStore.Load<TransmittalDocument>().FindAll(d => d.ProcurementItemID == procurementItemID);
        }
    }
}
