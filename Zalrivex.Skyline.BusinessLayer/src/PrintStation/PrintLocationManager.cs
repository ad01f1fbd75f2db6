/*
 * Static data-access operations for print location rows through LLBLGen. Each method creates its
 * own DataAccessAdapter in a using block, so every call runs on its own adapter that is disposed
 * before the method returns, and no state is shared between calls.
 */
using System;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer.PrintStation
{
    public class PrintLocationManager
    {
        public static void AddPrintLocation(PrintLocationEntity ent)
        {
            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.SaveEntity(ent);
            }
        }

        /// <summary>
        /// Fetches the stored row by the given entity's PrintLocationId and copies over only Type,
        /// Name and PrintType before saving; any other changed fields on ent are not written.
        /// </summary>
        public static void UpdatePrintLocation(PrintLocationEntity ent)
        {
            PrintLocationEntity printLocationEntity = new PrintLocationEntity(ent.PrintLocationId);
            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.FetchEntity(printLocationEntity);
                printLocationEntity.Type = ent.Type;
                printLocationEntity.Name = ent.Name;
                printLocationEntity.PrintType = ent.PrintType;
                dataAccessAdapter.SaveEntity(printLocationEntity);
            }
        }


        public static void DeletePrintLocation(Guid id)
        {
            // Only the primary key is set; the delete goes by that key without loading the row
            // first.
            PrintLocationEntity printLocationEntity = new PrintLocationEntity(id);
            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.DeleteEntity(printLocationEntity);
            }
        }

        /// <summary>
        /// The id is a print station id: returns that station's print locations sorted by Type
        /// ascending, or an empty collection when it has none. The 0 passed to
        /// FetchEntityCollection sets no row limit.
        /// </summary>
        public static EntityCollection GetPrintLocations(Guid id)
        {
            EntityCollection entities = new EntityCollection(new PrintLocationEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(PrintLocationFields.PrintstationId == id);
            SortExpression orderBy = new SortExpression(PrintLocationFields.Type | SortOperator.Ascending);
            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.FetchEntityCollection(entities, filter, 0, orderBy);
            }
            return entities;
        }

        public static PrintLocationEntity GetPrintLocation(Guid id)
        {
            PrintLocationEntity oPrintLocation = new PrintLocationEntity(id);
            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.FetchEntity(oPrintLocation);
            }
            return oPrintLocation;
        }
    }
}
