/*
 * A unit of measure stored without any check; once saved, its ID can be referenced by items.
 */
using Rose.Common.BusinessLayer;
using Rose.Common.BusinessLayer.Enums;
using System.Collections.Generic;

namespace Rose.Procurement.BusinessLayer
{
    public class UnitOfMeasure
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public MeasureType MeasureType { get; set; }

        /// <summary>
        /// Only file or serialization errors can make this fail.
        /// </summary>
        public bool Save(ref List<ServerError> errors) => DataStore.Add(this, errors);
    }
}
