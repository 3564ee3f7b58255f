namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "urn:torsavex:games:api:v1", IsNullable = false)]
    public class responseBetOrder {
        private betPlacementResultType[] betPlacementResultField;
        private betEditResultType[] betEditResultField;
        private betCancelResultType[] betCancelResultField;

        [System.Xml.Serialization.XmlElement("betPlacementResult")]
        public betPlacementResultType[] betPlacementResult { get { return betPlacementResultField; } set { betPlacementResultField = value; } }

        [System.Xml.Serialization.XmlElement("betEditResult")]
        public betEditResultType[] betEditResult { get { return betEditResultField; } set { betEditResultField = value; } }

        [System.Xml.Serialization.XmlElement("betCancelResult")]
        public betCancelResultType[] betCancelResult { get { return betCancelResultField; } set { betCancelResultField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class betPlacementResultType {
        private betResultEnum resultCodeField;
        private long betIdField;

        public betResultEnum resultCode { get { return resultCodeField; } set { resultCodeField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public long betId { get { return betIdField; } set { betIdField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class betEditResultType {
        private betResultEnum resultCodeField;
        private long betIdField;

        public betResultEnum resultCode { get { return resultCodeField; } set { resultCodeField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public long betId { get { return betIdField; } set { betIdField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class betCancelResultType {
        private betResultEnum resultCodeField;
        private long betIdField;

        public betResultEnum resultCode { get { return resultCodeField; } set { resultCodeField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public long betId { get { return betIdField; } set { betIdField = value; } }
    }
}
