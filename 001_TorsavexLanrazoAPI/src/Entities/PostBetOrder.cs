namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "urn:torsavex:games:api:v1", IsNullable = false)]
    public class postBetOrder {
        private postBetOrderBetPlace[] betPlaceField;
        private postBetOrderBetEdit[] betEditField;
        private postBetOrderBetCancel[] betCancelField;
        private int marketIdField;
        private int roundField;
        private string currencyField;

        [System.Xml.Serialization.XmlElement("betPlace")]
        public postBetOrderBetPlace[] betPlace { get { return betPlaceField; } set { betPlaceField = value; } }

        [System.Xml.Serialization.XmlElement("betEdit")]
        public postBetOrderBetEdit[] betEdit { get { return betEditField; } set { betEditField = value; } }

        [System.Xml.Serialization.XmlElement("betCancel")]
        public postBetOrderBetCancel[] betCancel { get { return betCancelField; } set { betCancelField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public int marketId { get { return marketIdField; } set { marketIdField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public int round { get { return roundField; } set { roundField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public string currency { get { return currencyField; } set { currencyField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class postBetOrderBetPlace {
        private betBidTypeEnum bidTypeField;
        private double priceField;
        private double sizeField;
        private int selectionIdField;

        public betBidTypeEnum bidType { get { return bidTypeField; } set { bidTypeField = value; } }

        public double price { get { return priceField; } set { priceField = value; } }

        public double size { get { return sizeField; } set { sizeField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public int selectionId { get { return selectionIdField; } set { selectionIdField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class postBetOrderBetEdit {
        private betBidTypeEnum bidTypeField;
        private double priceField;
        private double newPriceField;
        private double newUnmatchedSizeField;
        private int selectionIdField;

        public betBidTypeEnum bidType { get { return bidTypeField; } set { bidTypeField = value; } }

        public double price { get { return priceField; } set { priceField = value; } }

        public double newPrice { get { return newPriceField; } set { newPriceField = value; } }

        public double newUnmatchedSize { get { return newUnmatchedSizeField; } set { newUnmatchedSizeField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public int selectionId { get { return selectionIdField; } set { selectionIdField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class postBetOrderBetCancel {
        private long betIdField;

        [System.Xml.Serialization.XmlAttribute]
        public long betId { get { return betIdField; } set { betIdField = value; } }
    }
}
