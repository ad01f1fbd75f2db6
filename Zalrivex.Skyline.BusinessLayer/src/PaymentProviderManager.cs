/*
 * Links portals to payment providers and reads provider and order data through LLBLGen, opening
 * one DataAccessAdapter per call. AddPortalPaymentProvider relies on
 * GetPortalPaymentProviderEntity, so a portal with exactly one existing link gets that row
 * overwritten, and otherwise a new row is saved. The other methods are single lookups: by the
 * (provider, portal) key, all providers, or orders by PayPal transaction id. FillPaymentProviders
 * writes one provider row with a caller-chosen id.
 */
using System;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.Library;
using Zalrivex.Skyline.SqlServerDataLayer;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// This class holds all the business / Helper functions for the use of the PaymentProvider entity
    /// </summary>
    public class PaymentProviderManager
    {
        public static void AddPortalPaymentProvider(int providerId, Guid portalId, string payPalEmail, string currency)
        {
            // Returns the existing link only when the portal has exactly one. With zero or
            // several, a new entity comes back and SaveEntity inserts it.
            PortalPaymentProviderEntity providerEntity = GetPortalPaymentProviderEntity(portalId);
            providerEntity.PaymentProviderId = providerId;
            providerEntity.PortalId = portalId;
            providerEntity.PayPalEmail = payPalEmail;
            providerEntity.TransactionCurrency = currency;
            // Sandbox is set to false on every call, including when an existing row is updated.
            providerEntity.Sandbox = false;//default

            using (var dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.SaveEntity(providerEntity);
            }
        }

        public static PortalPaymentProviderEntity GetPortalPaymentProviderEntity(Guid portalId)
        {
            EntityCollection portalPaymentProviderCollection = new EntityCollection(new PortalPaymentProviderEntityFactory());
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            bucket.PredicateExpression.Add(PortalPaymentProviderFields.PortalId == portalId);

            //Fetch collection
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(portalPaymentProviderCollection, bucket);
            }

            //Apply
            if (portalPaymentProviderCollection.Count == 1)
            {
                return (PortalPaymentProviderEntity)portalPaymentProviderCollection[0];
            }

            return new PortalPaymentProviderEntity();
        }

        public static PortalPaymentProviderEntity GetPortalPaymentProviderEntityByType(Guid portalId, Library.Enums.PaymentProvider paymentProvider)
        {
            // The constructor sets the primary key from the provider's numeric enum value and the
            // portal id. FetchEntity then loads the remaining fields when a matching row exists.
            var paymentProviderEntity = new PortalPaymentProviderEntity((int)paymentProvider, portalId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(paymentProviderEntity);
            }

            // The entity is returned whether or not a row was found, since the fetch result is not
            // checked.
            return paymentProviderEntity;
        }

        public static EntityCollection<PaymentProviderEntity> GetAllPaymentProvider()
        {
            EntityCollection<PaymentProviderEntity> table = new EntityCollection<PaymentProviderEntity>(new PaymentProviderEntityFactory());

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // A null bucket means no filter, so every provider row is loaded.
                adapter.FetchEntityCollection(table, null);
            }

            return table;
        }

        /// <param name="txnId">The Transaction Id of the Order</param>
        /// <returns>A record with the transaction id from the order table</returns>
        public static EntityCollection GetOrdersWithTransactionId(string txnId)
        {
            EntityCollection orders = new EntityCollection(new OrderEntityFactory());
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Orders are matched by their stored PayPal transaction id. The collection is empty
            // when none match.
            bucket.PredicateExpression.Add(OrderFields.PayPalTxnId == txnId);

            //Fetch collection
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(orders, bucket);
            }

            return orders;
        }

        public static void FillPaymentProviders(string providername, int id)
        {
            // The entity is new with an explicit key, so SaveEntity issues an insert using the
            // given id and name.
            PaymentProviderEntity paymentProvider = new PaymentProviderEntity();
            paymentProvider.PaymentProviderId = id;
            paymentProvider.Name = providername;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(paymentProvider);
            }
        }
    }
}
