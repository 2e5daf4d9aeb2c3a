/*
 * Turns HTTP responses from the Documents service into MineVan.Documents objects. Each async entry
 * point parses the body into a DataModel class with Json.ParseResponseAsync. It then hands the
 * nested container to an overloaded Convert, which descends through container, list and element in
 * turn; the parameter type picks the overload. Every Convert returns null for null input, so a
 * missing container or list comes out as null rather than as an empty collection, and a null
 * element stays a null entry in its list.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using FendeVex.Documents.DataModel;
using MineVan.Documents;

namespace FendeVex.Documents
{
    internal class RESTToThrift
    {
        /// <summary>
        /// sDownloadUrlPrefix is passed unchanged down to every Document;
        /// Client.GetDownloadUrlPrefix supplies one ending in a slash.
        /// </summary>
        internal static async Task<DocumentMetaData> DocumentMetaDataAsync(HttpResponseMessage response, string sDownloadUrlPrefix)
        {
            var model = await Json.ParseResponseAsync<DocumentMetaDataResponse>(response);
            var retval = new MineVan.Documents.DocumentMetaData();
            retval.Documents = Convert(model.Documents, sDownloadUrlPrefix);
            return retval;
        }
        internal static async Task<CategoryInfo> CategoryInfoAsync(HttpResponseMessage response)
        {
            var model = await Json.ParseResponseAsync<CategoriesResponse>(response);
            var retval = new MineVan.Documents.CategoryInfo();
            retval.Categories = Convert(model.Categories);
            return retval;
        }

        private static CategoryContainer Convert(CategoriesResponse.CategoriesContainer data)
        {
            if(data == null)
                return null;
            return new CategoryContainer()
            {
                Category = Convert(data.Category)
            };
        }
        private static List<Category> Convert(List<CategoriesResponse.Category> data)
        {
            if(data == null)
                return null;
            // A new list is built so the result holds MineVan.Documents.Category objects, in the
            // same order as the parsed list.
            var retval = new List<Category>();
            foreach(var e in data)
                retval.Add(Convert(e));
            return retval;
        }
        private static DocumentContainer Convert(DocumentMetaDataResponse.DocumentsContainer data, string sDownloadUrlPrefix)
        {
            if(data == null)
                return null;
            return new DocumentContainer()
            {
                Document = Convert(data.Document, sDownloadUrlPrefix)
            };
        }
        private static List<Document> Convert(List<DocumentMetaDataResponse.Document> data, string sDownloadUrlPrefix)
        {
            if(data == null)
                return null;
            // Empty input gives an empty list; only null gives null.
            var retval = new List<Document>();
            foreach(var e in data)
                retval.Add(Convert(e, sDownloadUrlPrefix));
            return retval;
        }
        private static Document Convert(DocumentMetaDataResponse.Document data, string sDownloadUrlPrefix)
        {
            if(data == null)
                return null;
            // Every field is copied as a string. DownloadURL is the prefix plus ID, so prefix
            // S/PLM/Documents/ and ID 42 give S/PLM/Documents/42, and a null ID leaves just the
            // prefix.
            return new Document()
            {
                ID = data.ID,
                BrandName = data.BrandName,
                DisplayName = data.DisplayName,
                DocumentType = data.DocumentType,
                FileName = data.FileName,
                Frequency = data.Frequency,
                HydraulicEndType = data.HydraulicEndType,
                InstallationType = data.InstallationType,
                Issue = data.Issue,
                Language = data.Language,
                LifecycleState = data.LifecycleState,
                ModifiedDate = data.ModifiedDate,
                PressureCharacteristic = data.PressureCharacteristic,
                Region = data.Region,
                Revision = data.Revision,
                SalesCode = data.SalesCode,
                ValidFrom = data.ValidFrom,
                ValidThru = data.ValidThru,
                VersionCode = data.VersionCode,
                DownloadURL = sDownloadUrlPrefix + data.ID
            };
        }
        private static Category Convert(CategoriesResponse.Category data)
        {
            if(data == null)
                return null;
            return new Category()
            {
                ID = data.ID,
                Name = data.Name
            };
        }
        /// <summary>
        /// Returns the same list instance, not a copy.
        /// </summary>
        private static List<string> Convert(List<string> data)
        {
            return data;
        }
    }
}
