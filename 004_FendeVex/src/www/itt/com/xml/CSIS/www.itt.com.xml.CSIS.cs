namespace www.itt.com.xml.CSIS {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Message", Namespace="http://www.welvinex.com/xml/CSIS/")]
    public partial class Message : object {
        
        private string ConsumerAppNameField;
        
        private string ConsumerProjIdField;
        
        private string ProviderAppNameField;
        
        private string ProviderProjIdField;
        
        private string ConsumerAppUserNameField;
        
        private string ProviderUserNameField;
        
        private string ProviderIttContactField;
        
        private bool MarkedStoredField;
        
        private string ProviderNativeDataField;
        
        private string ProviderCustomerField;
        
        private string ProviderProjectDescriptionField;
        
        private ArrayOfQuoteItem1 ListOfQuoteItemField;
        
        private ArrayOfSharedUsers1 ListOfSharedUsersField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ConsumerAppName {
            get {
                return this.ConsumerAppNameField;
            }
            set {
                this.ConsumerAppNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ConsumerProjId {
            get {
                return this.ConsumerProjIdField;
            }
            set {
                this.ConsumerProjIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ProviderAppName {
            get {
                return this.ProviderAppNameField;
            }
            set {
                this.ProviderAppNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ProviderProjId {
            get {
                return this.ProviderProjIdField;
            }
            set {
                this.ProviderProjIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ConsumerAppUserName {
            get {
                return this.ConsumerAppUserNameField;
            }
            set {
                this.ConsumerAppUserNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ProviderUserName {
            get {
                return this.ProviderUserNameField;
            }
            set {
                this.ProviderUserNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string ProviderIttContact {
            get {
                return this.ProviderIttContactField;
            }
            set {
                this.ProviderIttContactField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public bool MarkedStored {
            get {
                return this.MarkedStoredField;
            }
            set {
                this.MarkedStoredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string ProviderNativeData {
            get {
                return this.ProviderNativeDataField;
            }
            set {
                this.ProviderNativeDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string ProviderCustomer {
            get {
                return this.ProviderCustomerField;
            }
            set {
                this.ProviderCustomerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string ProviderProjectDescription {
            get {
                return this.ProviderProjectDescriptionField;
            }
            set {
                this.ProviderProjectDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public ArrayOfQuoteItem1 ListOfQuoteItem {
            get {
                return this.ListOfQuoteItemField;
            }
            set {
                this.ListOfQuoteItemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public ArrayOfSharedUsers1 ListOfSharedUsers {
            get {
                return this.ListOfSharedUsersField;
            }
            set {
                this.ListOfSharedUsersField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteItem", Namespace="http://www.welvinex.com/xml/CSIS/")]
    public partial class QuoteItem : object {
        
        private string ModelField;
        
        private string ProductIdField;
        
        private string ProductNameField;
        
        private int QuantityField;
        
        private double ListPriceField;
        
        private double LandedCostField;
        
        private string ListPriceCurrencyField;
        
        private double TransferPriceField;
        
        private string TransferPriceCurrencyField;
        
        private string DescriptionField;
        
        private string ProviderQuoteItemIdField;
        
        private string AlternativeProductIdField;
        
        private string ValueCenterField;
        
        private string BrandField;
        
        private string PlantField;
        
        private string PPNOField;
        
        private QuoteItemXa[] ListOfQuoteItemXAField;
        
        private QuoteItemDocument[] ListOfQuoteItemDocumentField;
        
        private QuoteItem[] ListOfQuoteItemField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Model {
            get {
                return this.ModelField;
            }
            set {
                this.ModelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProductId {
            get {
                return this.ProductIdField;
            }
            set {
                this.ProductIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ProductName {
            get {
                return this.ProductNameField;
            }
            set {
                this.ProductNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.QuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public double ListPrice {
            get {
                return this.ListPriceField;
            }
            set {
                this.ListPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public double LandedCost {
            get {
                return this.LandedCostField;
            }
            set {
                this.LandedCostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string ListPriceCurrency {
            get {
                return this.ListPriceCurrencyField;
            }
            set {
                this.ListPriceCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public double TransferPrice {
            get {
                return this.TransferPriceField;
            }
            set {
                this.TransferPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string TransferPriceCurrency {
            get {
                return this.TransferPriceCurrencyField;
            }
            set {
                this.TransferPriceCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string ProviderQuoteItemId {
            get {
                return this.ProviderQuoteItemIdField;
            }
            set {
                this.ProviderQuoteItemIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string AlternativeProductId {
            get {
                return this.AlternativeProductIdField;
            }
            set {
                this.AlternativeProductIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string ValueCenter {
            get {
                return this.ValueCenterField;
            }
            set {
                this.ValueCenterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string Brand {
            get {
                return this.BrandField;
            }
            set {
                this.BrandField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string Plant {
            get {
                return this.PlantField;
            }
            set {
                this.PlantField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string PPNO {
            get {
                return this.PPNOField;
            }
            set {
                this.PPNOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public QuoteItemXa[] ListOfQuoteItemXA {
            get {
                return this.ListOfQuoteItemXAField;
            }
            set {
                this.ListOfQuoteItemXAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public QuoteItemDocument[] ListOfQuoteItemDocument {
            get {
                return this.ListOfQuoteItemDocumentField;
            }
            set {
                this.ListOfQuoteItemDocumentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public QuoteItem[] ListOfQuoteItem {
            get {
                return this.ListOfQuoteItemField;
            }
            set {
                this.ListOfQuoteItemField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteItemXa", Namespace="http://www.welvinex.com/xml/CSIS/")]
    public partial class QuoteItemXa : object {
        
        private string NameField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteItemDocument", Namespace="http://www.welvinex.com/xml/CSIS/")]
    public partial class QuoteItemDocument : object {
        
        private string ExtensionField;
        
        private string ReferenceField;
        
        private string ContentIdField;
        
        private bool AttachmentIsTextDataField;
        
        private byte[] BinaryDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Extension {
            get {
                return this.ExtensionField;
            }
            set {
                this.ExtensionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                this.ReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ContentId {
            get {
                return this.ContentIdField;
            }
            set {
                this.ContentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public bool AttachmentIsTextData {
            get {
                return this.AttachmentIsTextDataField;
            }
            set {
                this.AttachmentIsTextDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public byte[] BinaryData {
            get {
                return this.BinaryDataField;
            }
            set {
                this.BinaryDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SharedUser", Namespace="http://www.welvinex.com/xml/CSIS/")]
    public partial class SharedUser : object {
        
        private string NameField;
        
        private string EmailField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfQuoteItem1", Namespace="http://www.welvinex.com/xml/CSIS/", ItemName="QuoteItem")]
    public class ArrayOfQuoteItem1 : System.Collections.Generic.List<QuoteItem> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfSharedUsers1", Namespace="http://www.welvinex.com/xml/CSIS/", ItemName="SharedUser")]
    public class ArrayOfSharedUsers1 : System.Collections.Generic.List<SharedUser> {
    }
}
