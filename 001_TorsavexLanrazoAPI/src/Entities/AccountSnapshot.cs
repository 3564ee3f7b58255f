namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "urn:torsavex:games:api:v1", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class accountSnapshot {
        private double exposureLimitField;
        private object[] itemsField;
        private ItemsChoiceType[] itemsElementNameField;
        private string currencyField;
        
        public double availableToBetBalance {get {if (Items.Length==5){return (double)Items[0];}else{return 0;}}}
        
        public double availableToTransferOut {get {if (Items.Length==5){return (double)Items[1];}else{return 0;}}}
        public double torsavexGamesBalance {get {if (Items.Length==5){return (double)Items[2];}else{return 0;}}}
        public double currentExposure {get {if (Items.Length==5){return (double)Items[3];}else{return 0;}}}
        public double retainedCommission {get {if (Items.Length==5){return (double)Items[4];}else{return 0;}}}
        public double exposureLimit { get { return exposureLimitField; } set { exposureLimitField = value; } }

        [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
        [System.Xml.Serialization.XmlElement("availableToTransferOut", typeof(double))]
        [System.Xml.Serialization.XmlElement("torsavexGamesBalance", typeof(double))]
        [System.Xml.Serialization.XmlElement("currentExposure", typeof(double))]
        [System.Xml.Serialization.XmlElement("retainedCommission", typeof(double))]
        [System.Xml.Serialization.XmlElement("message", typeof(string))]
        [System.Xml.Serialization.XmlElement("availableToBetBalance", typeof(double))]
        public object[] Items { get { return itemsField; } set { itemsField = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement("ItemsElementName")]
        public ItemsChoiceType[] ItemsElementName { get { return itemsElementNameField; } set { itemsElementNameField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public string currency { get { return currencyField; } set { currencyField = value; } }
    }
}
