/*
 * Defines the plain classes that Documents service JSON responses are parsed into, plus an error
 * shape. Each response nests a container object that holds a list, so Documents.Document is the
 * list of documents. Every value, dates included, is kept as a string. RESTToThrift walks these
 * nestings and copies the strings unchanged.
 */
using System;
using System.Collections.Generic;

namespace FendeVex.Documents.DataModel
{
    /// <summary>
    /// No constructor sets Message, so a catcher finds the details only in error.
    /// </summary>
    public class DocumentsException : Exception
    {
        public DocsError error { get; set; }
    }
    /// <summary>
    /// Wraps a DocsError one level down, under a property named error.
    /// </summary>
    public class DocsErrorHelper
    {
        public DocsError error { get; set; }
    }
    public class DocsError
    {
        public string code { get; set; }
        public string status { get; set; }
        public string message { get; set; }
    }

    public class DocumentMetaDataResponse
    {
        public DocumentsContainer Documents { get; set; }
        public class DocumentsContainer
        {
            public List<Document> Document { get; set; }
        }
        public class Document
        {
            public string BrandName { get; set; }
            public string DisplayName { get; set; }
            public string DocumentType { get; set; }
            public string FileName { get; set; }
            public string Frequency { get; set; }
            public string HydraulicEndType { get; set; }
            public string ID { get; set; }
            public string InstallationType { get; set; }
            public string Issue { get; set; }
            public string Language { get; set; }
            public string LifecycleState { get; set; }
            /// <summary>
            /// ModifiedDate, ValidFrom and ValidThru are raw strings; no date parsing happens here
            /// or in RESTToThrift.
            /// </summary>
            public string ModifiedDate { get; set; }
            public string PressureCharacteristic { get; set; }
            public string Region { get; set; }
            public string Revision { get; set; }
            public string SalesCode { get; set; }
            public string ValidFrom { get; set; }
            public string ValidThru { get; set; }
            public string VersionCode { get; set; }
        }
    }
    /// <summary>
    /// Uses the same container-and-list nesting as DocumentMetaDataResponse. This class and
    /// CategoriesResponse have no access modifier, so they are internal.
    /// </summary>
    class LanguagesResponse
    {
        public LanguagesContainer Languages { get; set; }
        public class LanguagesContainer
        {
            public List<Language> Language { get; set; }
        }
        public class Language
        {
            public string ID { get; set; }
            public string Name { get; set; }
        }
    }
    class CategoriesResponse
    {
        public CategoriesContainer Categories { get; set; }
        public class CategoriesContainer
        {
            public List<Category> Category { get; set; }
        }
        public class Category
        {
            public string ID { get; set; }
            public string Name { get; set; }
        }
    }
}
