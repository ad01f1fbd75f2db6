/*
 * Reads and stores one HTML email template per portal, plus a default template whose PortalId is
 * null. Each method builds an LLBLGen predicate on PortalId, fetches through its own short-lived
 * DataAccessAdapter, and takes the first matching row. Lookups fall back in a chain: the portal's
 * template, then the default, then an empty string. ApplyTemplateToEmail treats that empty string
 * as "no template" and returns the body unchanged. SaveEmailTemplate looks the row up first, so an
 * existing template is updated rather than a second one being added.
 */
using System;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// This class holds all the business / Helper functions for the use of the EmailTemplate entity
    /// </summary>
    public class EmailTemplateManager
    {
        /// <returns>The email template for a specific portal</returns>
        public static string GetEmailTemplateByPortal(Guid? portalId)
        {
            EntityCollection<EmailTemplateEntity> emailTemplateEntityCollection = new EntityCollection<EmailTemplateEntity>(new EmailTemplateEntityFactory());
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // Filters on PortalId equal to the given id. If several rows match, the first in fetch
            // order is used below.
            bucket.PredicateExpression.Add(EmailTemplateFields.PortalId == portalId);

            //Fetch collection
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(emailTemplateEntityCollection, bucket);
            }

            //Apply
            if (emailTemplateEntityCollection.Count > 0)
            {
                return emailTemplateEntityCollection[0].TemplateHtml;
            }
            // There is no row for this portal, so the shared default template is used instead.
            return GetDefaultEmailTemplate();
        }

        public static string GetDefaultEmailTemplate()
        {
            EntityCollection<EmailTemplateEntity> emailTemplateEntityCollection = new EntityCollection<EmailTemplateEntity>(new EmailTemplateEntityFactory());
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // DBNull.Value matches the row stored with no portal, which serves every portal that
            // lacks its own template.
            bucket.PredicateExpression.Add(EmailTemplateFields.PortalId == DBNull.Value);

            //Fetch collection
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(emailTemplateEntityCollection, bucket);
            }

            //Apply
            if (emailTemplateEntityCollection.Count > 0)
            {
                return emailTemplateEntityCollection[0].TemplateHtml;
            }
            // An empty string means no template exists at all. ApplyTemplateToEmail checks for
            // exactly this value.
            return String.Empty;
        }


        public static void SaveEmailTemplate(string emailTemplateHtml, Guid? portalId)
        {
            // Fetching first lets an existing portal row be updated in place instead of adding a
            // duplicate.
            EmailTemplateEntity emailTemplate = GetEmailTemplateEntityByPortal(portalId);

            // Only a new entity needs PortalId set. A fetched row already carries it.
            if (emailTemplate.IsNew)
            {
                emailTemplate.PortalId = portalId;
                emailTemplate.TemplateHtml = emailTemplateHtml;
            }
            else
            {
                emailTemplate.TemplateHtml = emailTemplateHtml;
            }

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // SaveEntity inserts or updates depending on the entity's IsNew state.
                adapter.SaveEntity(emailTemplate);
            }
        }

        private static EmailTemplateEntity GetEmailTemplateEntityByPortal(Guid? portalId)
        {
            EntityCollection<EmailTemplateEntity> emailTemplateEntityCollection = new EntityCollection<EmailTemplateEntity>(new EmailTemplateEntityFactory());
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            bucket.PredicateExpression.Add(EmailTemplateFields.PortalId == portalId);

            //Fetch collection
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(emailTemplateEntityCollection, bucket);
            }

            //Apply
            if (emailTemplateEntityCollection.Count > 0)
            {
                return emailTemplateEntityCollection[0];
            }
            // A fresh entity has IsNew true, which is how SaveEmailTemplate knows nothing was
            // found.
            return new EmailTemplateEntity();
        }

        public static string ApplyTemplateToEmail(Guid? portalId, string bodyText)
        {
            string emailTemplateHtml = GetEmailTemplateByPortal(portalId);
            //if there is no template dont change it
            if (emailTemplateHtml == String.Empty)
            {
                return bodyText;
            }
            // Every occurrence of the placeholder is replaced by the body. If the template has no
            // placeholder, the template is returned without the body.
            return emailTemplateHtml.Replace(Email.BodyTextPlaceHolder, bodyText);
        }
    }
}
