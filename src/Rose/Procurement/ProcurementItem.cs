/*
 * A procurement item can only be stored when its UnitOfMeasureID matches a stored unit of measure.
 */
using Rose.Common.BusinessLayer;
using System.Collections.Generic;

namespace Rose.Procurement.BusinessLayer
{
    public class ProcurementItem
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int UnitOfMeasureID { get; set; }

        public bool Save(ref List<ServerError> errors)
        {
            // The check reloads UnitOfMeasure.json on each save, so if no units are stored it
            // always rejects the item.
            return DataStore.Add(this, errors, () => DataStore.Load<UnitOfMeasure>().Exists(u => u.ID == UnitOfMeasureID)
                ? null : "Unit of measure " + UnitOfMeasureID + " does not exist");
        }
    }
}
