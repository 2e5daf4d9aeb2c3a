/*
 * Copies a Thrift CSIS message into the generated SOAP types field by field. Message is the entry
 * point: it puts the top-level quote items into an ArrayOfQuoteItem1 collection and the shared
 * users into an ArrayOfSharedUsers1. Each QuoteItem turns its extras, documents and child items
 * into plain arrays, recursing through QuoteItemListToArray for nested items. Every list it reads
 * must be non-null, since foreach and Count throw on null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using MineVan;
using MineVan.CSIS;


namespace FendeVex.CSIS
{
    using Basics;

    /// <summary>
    /// Class converting Thrift datemodel into SOAP datamodel for CSIS
    /// </summary>
    internal class CSISThriftToWsdl
    {
        private static www.itt.com.xml.CSIS.ArrayOfSharedUsers1 SharedUserListToArray(List<MineVan.CSIS.SharedUser> lSu)
        {
            var aSu = new www.itt.com.xml.CSIS.ArrayOfSharedUsers1();
            // Empty input yields an empty collection, and input order is kept.
            foreach (var su in lSu)
            {
                var xSu = new www.itt.com.xml.CSIS.SharedUser
                {
                    Name  = su.Name,
                    Email = su.Email
                };
                aSu.Add(xSu);
            }
            return aSu;
        }

        private static www.itt.com.xml.CSIS.QuoteItemXa[] QuoteItemXaListToArray(List<MineVan.CSIS.QuoteItemXa> lSu)
        {
            // Sized from Count up front, so the output length equals the input length; for
            // example, three extras give a three-slot array filled by index.
            var aSu = new www.itt.com.xml.CSIS.QuoteItemXa[lSu.Count];
            for (int i = 0; i < lSu.Count; i++)
            {
                aSu[i] = new www.itt.com.xml.CSIS.QuoteItemXa();
                aSu[i].Name  = lSu[i].Name;
                aSu[i].Value = lSu[i].Value;
            }
            return aSu;
        }

        private static www.itt.com.xml.CSIS.QuoteItemDocument[] QuoteItemDocumentListToArray(List<MineVan.CSIS.QuoteItemDocument> lQi)
        {
            var a = new www.itt.com.xml.CSIS.QuoteItemDocument[lQi.Count];
            for (int i = 0; i < lQi.Count; i++)
            {
                a[i] = new www.itt.com.xml.CSIS.QuoteItemDocument();
                a[i].Extension               = lQi[i].Extension;
                a[i].Reference               = lQi[i].Reference;
                a[i].ContentId               = lQi[i].ContentId;
                a[i].AttachmentIsTextData    = lQi[i].AttachmentIsTextData;
                a[i].BinaryData              = lQi[i].BinaryData;
            }
            return a;
        }
        
        private static www.itt.com.xml.CSIS.QuoteItem QuoteItem(MineVan.CSIS.QuoteItem qi)
        {
            // Single item to item
            var q = new www.itt.com.xml.CSIS.QuoteItem();
            q.Model                   = qi.Model;
            q.ProductId               = qi.ProductId;
            q.ProductName             = qi.ProductId; // may not be relevant
            q.Quantity                = qi.Quantity;
            q.ListPrice               = qi.ListPrice;
            q.LandedCost              = qi.LandedCost;
            q.ListPriceCurrency       = qi.ListPriceCurrency;
            q.TransferPrice           = qi.TransferPrice;
            q.TransferPriceCurrency   = qi.TransferPriceCurrency;
            q.Description             = qi.Description;
            q.ProviderQuoteItemId     = qi.ProviderQuoteItemId;
            // AlternativeProductID on the Thrift side maps to AlternativeProductId, differing only
            // in case.
            q.AlternativeProductId    = qi.AlternativeProductID;
            q.ValueCenter             = qi.ValueCenter;
            q.Brand                   = qi.Brand;
            q.Plant                   = qi.Plant;
            q.PPNO                    = qi.PPNO;

            // The specialties
            q.ListOfQuoteItemXA       = QuoteItemXaListToArray(qi.ListOfQuoteItemXA);
            q.ListOfQuoteItemDocument = QuoteItemDocumentListToArray(qi.ListOfQuoteItemDocument);

            // Recurses: each child item goes through QuoteItem again, so nesting depth in the
            // output matches the input and stops where a child list is empty.
            q.ListOfQuoteItem         = QuoteItemListToArray(qi.ListOfQuoteItem);

            return q;
        }

        /// <summary>
        /// Builds the collection form used for Message.ListOfQuoteItem; QuoteItemListToArray is the
        /// array form used for nested items.
        /// </summary>
        private static www.itt.com.xml.CSIS.ArrayOfQuoteItem1 QuoteItemListToArrayA(List<MineVan.CSIS.QuoteItem> lQi)
        {
            var   aQi = new www.itt.com.xml.CSIS.ArrayOfQuoteItem1();
            foreach (var qi in lQi)
            {
                var q = QuoteItem(qi);
                aQi.Add(q);
            }
            return aQi;
        }

        private static www.itt.com.xml.CSIS.QuoteItem[] QuoteItemListToArray(List<MineVan.CSIS.QuoteItem> lQi)
        {
            var   aQi = new www.itt.com.xml.CSIS.QuoteItem[lQi.Count];
            for (int i=0; i<lQi.Count; i++) 
            {
                aQi[i] = QuoteItem(lQi[i]);
            }
            return aQi;
        }

        /// <summary>
        /// Public entry used by CSISImpl.StoreAsync just before the SOAP call.
        /// </summary>
        public static www.itt.com.xml.CSIS.Message Message(MineVan.CSIS.Message msg)
        {
            var  m = new www.itt.com.xml.CSIS.Message();
            m.ConsumerAppName       = msg.ConsumerAppName;
            m.ConsumerProjId        = msg.ConsumerProjId;
            m.ProviderAppName       = msg.ProviderAppName;
            m.ProviderProjId        = msg.ProviderProjId;
            m.ConsumerAppUserName   = msg.ConsumerAppUserName;
            m.ProviderUserName      = msg.ProviderUserName;
            m.ProviderIttContact    = msg.ProviderIttContact;
            m.MarkedStored          = msg.MarkedStored;
            m.ProviderNativeData    = msg.ProviderNativeData;
            m.ProviderCustomer      = msg.ProviderCustomer;
            // The source name ProviderProjDescription maps to ProviderProjectDescription on the
            // SOAP side.
            m.ProviderProjectDescription = msg.ProviderProjDescription;

            // Quote items are converted before shared users, so a null quote-item list throws
            // before shared users are read.
            m.ListOfQuoteItem       = QuoteItemListToArrayA(msg.ListOfQuoteItem);
            m.ListOfSharedUsers     = SharedUserListToArray(msg.ListOfSharedUsers);
            return m;
        }
    }
}
