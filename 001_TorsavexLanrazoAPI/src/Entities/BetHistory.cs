namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "urn:torsavex:games:api:v1", IsNullable = false)]
    public class betHistory {
        private betHistoryItem[] itemField;

        [System.Xml.Serialization.XmlElement("item")]
        public betHistoryItem[] item { get { return itemField; } set { itemField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class betHistoryItem {
        private string channelNameField;
        private string selectionNameField;
        private betBidTypeEnum bidTypeField;
        private double priceField;
        private double sizeField;
        private System.DateTime placedDateField;
        private System.DateTime settledDateField;
        private double profitAndLossField;
        private string statusField;
        private long betIdField;

        public string channelName { get { return channelNameField; } set { channelNameField = value; } }

        public string selectionName { get { return selectionNameField; } set { selectionNameField = value; } }

        public betBidTypeEnum bidType { get { return bidTypeField; } set { bidTypeField = value; } }

        public double price { get { return priceField; } set { priceField = value; } }

        public double size { get { return sizeField; } set { sizeField = value; } }

        public System.DateTime placedDate { get { return placedDateField; } set { placedDateField = value; } }

        public System.DateTime settledDate { get { return settledDateField; } set { settledDateField = value; } }

        public double profitAndLoss { get { return profitAndLossField; } set { profitAndLossField = value; } }

        public string status { get { return statusField; } set { statusField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public long betId { get { return betIdField; } set { betIdField = value; } }
    }
}
