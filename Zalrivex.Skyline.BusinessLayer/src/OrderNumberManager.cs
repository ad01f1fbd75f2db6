/*
 * Builds order numbers from a per-portal counter kept as one OrderNumber row per portal.
 * GetNextOrderNumber reads the row, adds one and saves it, creating the row at 0 through
 * AddOrderNumber when it is missing, so a new portal's first number is 1. GetMaskedOrderNumber
 * takes that next number and fills a text mask with it, the portal name and parts of the current
 * date. GetLastOrderNumber reads the counter without advancing it, AddOrderNumber sets it to a
 * given value, and DeletePortalOrderNumber removes the portal's row.
 */
namespace Zalrivex.Skyline.BusinessLayer
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Zalrivex.Skyline.DatabaseLayer;
	using Zalrivex.Skyline.SqlServerDataLayer;
	using Zalrivex.Skyline.EntityClasses;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.HelperClasses;
	using Zalrivex.Skyline.RelationClasses;	
	
    /// <summary>
    /// Class for robust access to SqlServer create, read, update and delete methods for the OrderNumber table.
    /// </summary>
    public class OrderNumberManager
    {
        /// <summary>
        /// The counter is advanced before the mask is checked, so every call uses up a number, even
        /// when the mask is empty. Example: the mask "[PortalName,3]-[Year]-[#####]" with the
        /// portal "Skyline" and next number 42 gives "Sky-" followed by the current year and
        /// "-00042".
        /// </summary>
        public static string GetMaskedOrderNumber(Guid portalId, string orderNumberMask)
        {
            string parsedOrderNumber=string.Empty;
            string orderNumber=GetNextOrderNumber(portalId).ToString();
            string PortalName=PortalManager.GetPortal(portalId).PortalName;
            if(string.IsNullOrEmpty(orderNumberMask))
                return orderNumber;
            if (orderNumberMask.Contains("[PortalName,"))
            {
                // The 12 skips the twelve characters of "[PortalName,", so temp starts at the
                // length digits. For "[PortalName,3]-X", temp is "3]-X".
                string temp=orderNumberMask.Substring(orderNumberMask.IndexOf("[PortalName,")+12,orderNumberMask.Length-(orderNumberMask.IndexOf("[PortalName,")+12));
                // Only the first "[PortalName,n]" is parsed. Replace then swaps every copy that
                // has that same n.
                string length=temp.Substring(0,temp.IndexOf("]"));
                // The name is cut to n characters, or left whole when it is shorter than n. For
                // example, n=3 turns "Skyline" into "Sky".
                parsedOrderNumber=orderNumberMask.Replace("[PortalName,"+length+"]",PortalName.Substring(0,Math.Min(int.Parse(length),PortalName.Length)));
            }
            // When there was no "[PortalName,n]" token, the work continues from the raw mask.
            if (parsedOrderNumber!=string.Empty)
                parsedOrderNumber=parsedOrderNumber.Replace("[PortalName]",PortalName);
            else
                parsedOrderNumber=orderNumberMask.Replace("[PortalName]",PortalName);
            parsedOrderNumber=parsedOrderNumber.Replace("[Year]",DateTime.Now.Year.ToString());
            parsedOrderNumber=parsedOrderNumber.Replace("[Day]",DateTime.Now.Day.ToString());
            parsedOrderNumber=parsedOrderNumber.Replace("[Month]",DateTime.Now.Month.ToString());
            // The format depends on the current culture, so the date may add separators such as
            // "/" to the number.
            parsedOrderNumber=parsedOrderNumber.Replace("[Date]",DateTime.Now.ToShortDateString());
            parsedOrderNumber=parsedOrderNumber.Replace("[OrderNumber]",orderNumber);
            if (parsedOrderNumber.Contains("[#"))
                parsedOrderNumber=ReplaceHashes(orderNumber,parsedOrderNumber);
            return parsedOrderNumber;
        }

        /// <summary>
        /// Only the first "[#...#]" group is handled. Its width is the count of characters between
        /// the brackets. For "[#####]" and "42", the width is 5 and the result is "00042". A number
        /// longer than the width is left as it is.
        /// </summary>
        protected static string ReplaceHashes(string orderNumber, string newOrderNumber)
        {
            if (!newOrderNumber.Contains("#]"))
                return newOrderNumber;
            int startIndex=newOrderNumber.IndexOf("[#");
            int endIndex=newOrderNumber.IndexOf("#]")+2;
            string replaceString=newOrderNumber.Substring(startIndex,endIndex-startIndex);
            // The brackets are stripped and outer whitespace is trimmed, so the width counts the
            // "#" characters inside.
            int hashes=replaceString.Replace("[",String.Empty).Replace("]",String.Empty).Trim().Length;
            int orderNumLength=orderNumber.Length;
            string newOrderNumberString;
            if (orderNumLength <hashes)
                newOrderNumberString=orderNumber.PadLeft((hashes-orderNumLength)+orderNumLength,System.Convert.ToChar("0"));
            else
                newOrderNumberString=orderNumber;

            newOrderNumber=newOrderNumber.Replace(replaceString,newOrderNumberString);
            return newOrderNumber;
        }
        /// <summary>
        /// Returns the current counter without advancing it. As a side effect, it creates the
        /// portal's row at 0 when there is none.
        /// </summary>
        public static int GetLastOrderNumber(Guid portalId)
        {
            EntityCollection metaData=new EntityCollection(new OrderNumberEntityFactory());
            IRelationPredicateBucket filter=new RelationPredicateBucket();
            filter.PredicateExpression.Add(new PredicateExpression(OrderNumberFields.PortalId==portalId));
            OrderNumberEntity orderNumberEntity;

            using(DataAccessAdapter adapter=new DataAccessAdapter()) 
            {				
                adapter.FetchEntityCollection(metaData,filter);
            }
            // A missing row is stored with the value 0 before the keyed fetch, so the read below
            // finds a row.
            if (metaData.Count==0)
                AddOrderNumber(portalId,0);
           
            // Building the entity from portalId and fetching it loads the row by that key.
            orderNumberEntity=new OrderNumberEntity(portalId);
            using(DataAccessAdapter adapter=new DataAccessAdapter()) 
            {				
                adapter.FetchEntity(orderNumberEntity);
            }
            return orderNumberEntity.OrderNumber;

        }
        /// <summary>Serializes reading, advancing and saving the counter.</summary>
        private static readonly object _orderNumberLock = new object();

        /// <summary>
        /// Returns the counter plus one and stores it. The read and the save are separate round
        /// trips, made under one lock so concurrent calls in this process get different numbers.
        /// </summary>
        public static int GetNextOrderNumber(Guid portalId)
        {
            EntityCollection metaData=new EntityCollection(new OrderNumberEntityFactory());
            IRelationPredicateBucket filter=new RelationPredicateBucket();
            filter.PredicateExpression.Add(OrderNumberFields.PortalId==portalId);
            OrderNumberEntity orderNumberEntity;
            int orderNumber;

            lock (_orderNumberLock)
            {
                using(DataAccessAdapter adapter=new DataAccessAdapter()) 
                {				
                    adapter.FetchEntityCollection(metaData,filter);
                }
                // With no row yet, the counter starts at 0, so this call returns 1.
                if (metaData.Count==0)
                    AddOrderNumber(portalId,0);
           
                orderNumberEntity=new OrderNumberEntity(portalId);
                using(DataAccessAdapter adapter=new DataAccessAdapter()) 
                {				
                    adapter.FetchEntity(orderNumberEntity);
                }
                // The new value is written back before it is returned, so the next call continues
                // from it.
                orderNumber=orderNumberEntity.OrderNumber+1;
                orderNumberEntity.OrderNumber=orderNumber;
                using(DataAccessAdapter adapter=new DataAccessAdapter()) 
                {				
                    adapter.SaveEntity(orderNumberEntity);
                }
            }
            return orderNumber;
        }

        /// <summary>
        /// Sets the portal's counter to startNumber, inserting a row when none exists and
        /// overwriting the stored value otherwise. The next number handed out is startNumber + 1.
        /// </summary>
        public static void AddOrderNumber(Guid portalId,int startNumber)
        {
            OrderNumberEntity orderNumberEntity;
            using(EntityCollection metaData=new EntityCollection(new OrderNumberEntityFactory())) 
            {
                IRelationPredicateBucket filter=new RelationPredicateBucket();
                filter.PredicateExpression.Add(new PredicateExpression(OrderNumberFields.PortalId==portalId));
                using(DataAccessAdapter adapter=new DataAccessAdapter()) 
                {				
                    adapter.FetchEntityCollection(metaData,filter);
                }
                // A new entity is inserted on save. The fetched one in the else branch is updated
                // instead.
                if (metaData.Count==0)
                {
                    orderNumberEntity=new OrderNumberEntity();
                    orderNumberEntity.PortalId=portalId;
                    orderNumberEntity.OrderNumber=startNumber;
                }
                else
                {
                    orderNumberEntity=new OrderNumberEntity(portalId);
                    using(DataAccessAdapter adapter=new DataAccessAdapter()) 
                    {				
                        adapter.FetchEntity(orderNumberEntity);
                    }
                    orderNumberEntity.OrderNumber=startNumber;
                }
            }
            
            using(DataAccessAdapter adapter=new DataAccessAdapter()) 
            {				
                adapter.SaveEntity(orderNumberEntity);
            }


        }
        /// <summary>
        /// Deletes by key without loading the row first.
        /// </summary>
        public static void DeletePortalOrderNumber(Guid portalId)
        {
            OrderNumberEntity orderNumberEntity=new OrderNumberEntity(portalId);
            using(DataAccessAdapter adapter=new DataAccessAdapter()) 
            {				
                adapter.DeleteEntity(orderNumberEntity);
            }
        }
        
    }


}
