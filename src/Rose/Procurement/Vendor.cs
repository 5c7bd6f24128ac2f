/*
 * Saves a vendor first and then its new vendor items, each type to its own JSON file. Saving stops
 * at the first failure, and earlier writes stay stored.
 */
using Rose.Common.BusinessLayer;
using Rose.Common.BusinessLayer.Enums;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Rose.Procurement.BusinessLayer
{
    public class Vendor
    {
        public int ID { get; set; }
        public string Address { get; set; }
        public string ContactName { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Tel { get; set; }
        public string VendorManager { get; set; }
        public string WebSite { get; set; }
        /// <summary>
        /// Left out of Vendor.json because the items are written separately to VendorItem.json.
        /// </summary>
        [JsonIgnore]
        public List<VendorItem> VendorItems { get; } = new List<VendorItem>();

        /// <summary>
        /// ItemInfo is serialized inside the vendor item; it does not go through
        /// ProcurementItem.Save.
        /// </summary>
        public VendorItem MakeVendorItemInstance() => new VendorItem { ItemInfo = new ProcurementItem() };

        public bool Save(ref List<ServerError> errors)
        {
            if (!DataStore.Add(this, errors))
            {
                return false;
            }
            foreach (VendorItem item in VendorItems)
            {
                // The ID was set by DataStore.Add above: the third stored vendor gets 3, and every
                // item records 3. Unchanged items are stamped but not written.
                item.VendorID = ID;
                if (item.State == States.New && !DataStore.Add(item, errors))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
