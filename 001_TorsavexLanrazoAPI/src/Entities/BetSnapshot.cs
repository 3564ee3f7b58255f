namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "urn:torsavex:games:api:v1", IsNullable = false)]
    public class betSnapshot {
        private betSnapshotBetSnapshotItem[] betSnapshotItemField;

        [System.Xml.Serialization.XmlElement("betSnapshotItem")]
        public betSnapshotBetSnapshotItem[] betSnapshotItem { get { return betSnapshotItemField; } set { betSnapshotItemField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class betSnapshotBetSnapshotItem {
        private betBidTypeEnum bidTypeField;
        private double priceField;
        private double sizeField;
        private selectionReference selectionReferenceField;
        private long betIdField;

        public betBidTypeEnum bidType { get { return bidTypeField; } set { bidTypeField = value; } }

        public double price { get { return priceField; } set { priceField = value; } }

        public double size { get { return sizeField; } set { sizeField = value; } }

        public selectionReference selectionReference { get { return selectionReferenceField; } set { selectionReferenceField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public long betId { get { return betIdField; } set { betIdField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class selectionReference {
        private string selectionNameField;
        private marketReference marketReferenceField;
        private int selectionIdField;

        public string selectionName { get { return selectionNameField; } set { selectionNameField = value; } }

        public marketReference marketReference { get { return marketReferenceField; } set { marketReferenceField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public int selectionId { get { return selectionIdField; } set { selectionIdField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class marketReference {
        private int marketIdField;

        [System.Xml.Serialization.XmlAttribute]
        public int marketId { get { return marketIdField; } set { marketIdField = value; } }
    }
}
