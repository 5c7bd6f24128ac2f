/*
 * Unit tests for the task business layer; the transmittal test points the shared DataStore at a
 * new temporary folder, stores two documents and checks that the manager's lookup returns only the
 * one for the requested procurement item.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Rose.Common.BusinessLayer;
using Rose.Task.BusinessLayer;
using System;
using System.Collections.Generic;
using System.IO;

namespace RosePrcUnitTest
{
    [TestClass]
    public class TaskTest
    {
        [TestMethod]
        public void TimeReportTest()
        {
            List<int> ss = new List<int>() { 0x7b4, 0x7f2 ,0x794};
        }

        [TestMethod]
        public void TransmittalTest()
        {
            DocumentManager manager = new DocumentManager();
            Guid procurementItemID = Guid.Parse("7bc1794c-29b2-40f7-b040-ffa425c56365");
            // A GUID-named folder under the temp path gives this run its own store, keeping
            // documents from earlier runs out of the count asserted below.
            DataStore.Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            List<ServerError> errors = new List<ServerError>();
            DataStore.Add(new TransmittalDocument { ProcurementItemID = procurementItemID, Title = "Mine" }, errors);
            DataStore.Add(new TransmittalDocument { ProcurementItemID = Guid.NewGuid() }, errors);
            List<TransmittalDocument> list = manager.GetTransmittalDocumernts(procurementItemID);
            Assert.AreEqual(1, list.Count);
            Assert.AreEqual("Mine", list[0].Title);
        }
    }
}
