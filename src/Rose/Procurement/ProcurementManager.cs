/*
 * Creates blank vendors, units and items; nothing is stored until their Save is called.
 */
namespace Rose.Procurement.BusinessLayer
{
    public class ProcurementManager
    {
        public Vendor MakeVendorInstance() => new Vendor();

        public UnitOfMeasure MakeUnitOfMeasureInstance() => new UnitOfMeasure();

        public ProcurementItem MakeItemInstance() => new ProcurementItem();
    }
}
