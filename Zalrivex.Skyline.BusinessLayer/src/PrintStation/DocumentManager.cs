/*
 * Finds the file behind an order detail. The order detail is joined to its order, which gives the
 * portal, and to its document record, which gives the final extension. The file is then read from
 * that portal's configured document directory. Null is returned when no joined row exists or when
 * the file is not on disk, so callers cannot tell these cases apart.
 */
using Zalrivex.Skyline.BusinessLayer;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;
using System;
using System.IO;
using System.Linq;

namespace Zalrivex.Skyline.BusinessLayer.PrintStation
{
    public class DocumentManager
    {
        public static Byte[] GetDocumentBytes(Guid orderdetailId)
        {
            using (var context = UserManager.GetContextPerRequest())
            {
                // These are inner joins, so an order detail whose order or document row is missing
                // yields no row at all and the method returns null.
                var document = (from od in context.OrderDetails.Where(od => od.OrderDetailId == orderdetailId)
                               join o in context.Orders on od.OrderId equals o.OrderId
                               join d in context.Documents on od.DocumentId equals d.DocumentId
                               select new
                               {
                                   PortalId = o.PortalId,
                                   DocumentId = od.DocumentId,
                                   FinalExt = d.FinalExtension
                               }).FirstOrDefault();

                if (document == null)
                {
                    return null;
                }

                // Serve file
                var documentID = document.DocumentId.Value;
                // Plain concatenation, so a document id G with FinalExtension ".pdf" gives the
                // file name "G.pdf".
                var fileName = documentID + document.FinalExt;
                // The directory setting is resolved per portal, so the same document id can live
                // under different roots for different portals.
                var dir = ConfigurationManager.GetValue("Document.Directory", document.PortalId);
                // The layout is dir/{documentId}/{documentId}{ext}; FinalExtension has to include
                // its leading dot, e.g. ".pdf".
                var fullFilePath = Path.Combine(dir, documentID.ToString(), fileName);

                if (File.Exists(fullFilePath))
                {
                    return File.ReadAllBytes(fullFilePath);
                }

                return null;                
            }
        }
    }
}
