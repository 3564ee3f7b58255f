namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class price {
        private double amountUnmatchedField;
        private double valueField;

        [System.Xml.Serialization.XmlAttribute]
        public double amountUnmatched { get { return amountUnmatchedField; } set { amountUnmatchedField = value; } }

        [System.Xml.Serialization.XmlText]
        public double Value { get { return valueField; } set { valueField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class resource {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class selectionSnapshotProfitAndLoss {
    }
}
