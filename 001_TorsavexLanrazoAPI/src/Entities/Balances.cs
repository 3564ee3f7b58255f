namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "urn:torsavex:games:api:v1", IsNullable = false)]
    public class torsavexAvailableBalance {
        private double availableToTransferInField;
        private string currencyField;

        public double availableToTransferIn { get { return availableToTransferInField; } set { availableToTransferInField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public string currency { get { return currencyField; } set { currencyField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "urn:torsavex:games:api:v1", IsNullable = false)]
    public class responseTransferOrder {
        private balanceResponseTypeEnum messageField;

        public balanceResponseTypeEnum message { get { return messageField; } set { messageField = value; } }
    }
}
