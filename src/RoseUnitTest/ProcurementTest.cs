/*
 * Procurement tests build each entity through a ProcurementManager factory method, fill its
 * fields, call Save with an error list and then read the DataStore back to check what was written.
 * Unlike the task tests they do not set DataStore.Folder, so they share whatever store is current,
 * and the read-back checks rely on IDs counting from 1 in list order.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Rose.Common.BusinessLayer;
using Rose.Common.BusinessLayer.Enums;
using Rose.Procurement.BusinessLayer;
using System.Collections.Generic;

namespace RoseUnitTest
{
    [TestClass]
    public class ProcurementTest
    {
        [TestMethod]
        public void AddVendorTest()
        {
                ProcurementManager manager = new ProcurementManager();
                List<ServerError> errors = new List<ServerError>();
                Vendor newVendor = manager.MakeVendorInstance();
                newVendor.Address = "Sample St. No.3";
                newVendor.ContactName = @"Doe";
                newVendor.Email = "j.doe.vendor.example";
                newVendor.Fax = "12345";
                newVendor.Name = @"store12";
                newVendor.ShortName = "MRT";
                newVendor.Tel = "02100000000";
                newVendor.VendorManager = "smith";
                newVendor.WebSite = "www.vendor.example";
                VendorItem vi = newVendor.MakeVendorItemInstance();
                vi.ItemInfo.ID = 1;
                vi.State = States.New;
                newVendor.VendorItems.Add(vi);
                bool result = newVendor.Save(ref errors);
                Assert.IsTrue(result);
                // Save must both assign the vendor its ID and persist the vendor's items, since
                // the check looks for a stored VendorItem linked by that ID.
                Assert.IsTrue(DataStore.Load<VendorItem>().Exists(i => i.VendorID == newVendor.ID && i.ItemInfo.ID == 1));
        }

        [TestMethod]
        public void DeleteVendorTest()
        {
        }

        [TestMethod]
        public void AddMeasureTest()
        {
            ProcurementManager manager = new ProcurementManager();
            List<ServerError> errors = new List<ServerError>();
            UnitOfMeasure unit = manager.MakeUnitOfMeasureInstance();
            unit.Title = "Number";
            unit.MeasureType = MeasureType.Count;
            bool result = unit.Save(ref errors);
            Assert.IsTrue(result);
            // ID - 1 turns the assigned ID into a list index; an ID of 3 reads the third stored
            // unit.
            Assert.AreEqual("Number", DataStore.Load<UnitOfMeasure>()[unit.ID - 1].Title);
        }

        [TestMethod]
        public void AddItemTest()
        {
            ProcurementManager manager = new ProcurementManager();
            List<ServerError> errors = new List<ServerError>();
            // A unit is saved first so that unit ID 1, used below, refers to a stored unit when
            // the store starts empty.
            manager.MakeUnitOfMeasureInstance().Save(ref errors);
            ProcurementItem newItem = manager.MakeItemInstance();
            newItem.Title = "Test";
            newItem.UnitOfMeasureID = 1;
            newItem.Description = "Description";

            bool result = newItem.Save(ref errors);
            Assert.IsTrue(result);
            Assert.AreEqual("Test", DataStore.Load<ProcurementItem>()[newItem.ID - 1].Title);
            // A fresh list isolates the errors from the second Save, so the count checks only the
            // invalid unit reference.
            List<ServerError> missing = new List<ServerError>();
            newItem.UnitOfMeasureID = -1;
            Assert.IsFalse(newItem.Save(ref missing));
            Assert.AreEqual(1, missing.Count);
        }
    }
}
