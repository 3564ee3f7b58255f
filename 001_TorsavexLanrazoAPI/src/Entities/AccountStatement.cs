namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "urn:torsavex:games:api:v1", IsNullable = false)]
    public class accountStatement {
        private accountStatementItem[] itemField;

        [System.Xml.Serialization.XmlElement("item")]
        public accountStatementItem[] item { get { return itemField; } set { itemField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class accountStatementItem {
        private accountStatementItemAccountStatementDescription accountStatementDescriptionField;
        private System.DateTime placedDateField;
        private System.DateTime settledDateField;
        private double amountField;
        private double balanceField;

        public accountStatementItemAccountStatementDescription accountStatementDescription { get { return accountStatementDescriptionField; } set { accountStatementDescriptionField = value; } }

        public System.DateTime placedDate { get { return placedDateField; } set { placedDateField = value; } }

        public System.DateTime settledDate { get { return settledDateField; } set { settledDateField = value; } }

        public double amount { get { return amountField; } set { amountField = value; } }

        public double balance { get { return balanceField; } set { balanceField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class accountStatementBetDescription {
        private string channelNameField;
        private string selectionNameField;
        private betBidTypeEnum bidTypeField;
        private double priceField;
        private double sizeField;

        public string channelName { get { return channelNameField; } set { channelNameField = value; } }

        public string selectionName { get { return selectionNameField; } set { selectionNameField = value; } }

        public betBidTypeEnum bidType { get { return bidTypeField; } set { bidTypeField = value; } }

        public double price { get { return priceField; } set { priceField = value; } }

        public double size { get { return sizeField; } set { sizeField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class accountStatementCommissionDescription {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class accountStatementGameStateDescription {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class accountStatementTransferDescription {
    }
}
