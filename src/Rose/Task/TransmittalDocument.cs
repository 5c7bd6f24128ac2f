/*
 * A titled document tied to a procurement item by Guid.
 */
using System;

namespace Rose.Task.BusinessLayer
{
    public class TransmittalDocument
    {
        public Guid ProcurementItemID { get; set; }
        public string Title { get; set; }
    }
}
