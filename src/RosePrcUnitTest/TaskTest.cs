using Microsoft.VisualStudio.TestTools.UnitTesting;
using Rose.Task.BusinessLayer;
using System;
using System.Collections.Generic;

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
            // Nothing here is asserted, so the test fails only if constructing the manager or
            // loading the documents throws.
            DocumentManager manager = new DocumentManager();
            // The item ID is fixed, so the loaded list depends on what the data store holds for
            // this item.
            Guid procurementItemID = Guid.Parse("7bc1794c-29b2-40f7-b040-ffa425c56365");
            List<TransmittalDocument> list = manager.GetTransmittalDocumernts(procurementItemID);

        }
    }
}
