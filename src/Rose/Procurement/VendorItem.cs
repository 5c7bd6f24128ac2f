using Rose.Common.BusinessLayer.Enums;

namespace Rose.Procurement.BusinessLayer
{
    /// <summary>
    /// Links a procurement item to a vendor; having no ID, it stays unnumbered.
    /// </summary>
    public class VendorItem
    {
        public ProcurementItem ItemInfo { get; set; }
        public States State { get; set; }
        public int VendorID { get; set; }
    }
}
