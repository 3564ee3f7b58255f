namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "urn:torsavex:games:api:v1", IsNullable = false)]
    public class channelLanding {
        private channelLandingChannel[] channelField;

        [System.Xml.Serialization.XmlElement("channel")]
        public channelLandingChannel[] channel { get { return channelField; } set { channelField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class channelLandingChannel {
        private string nameField;
        private string gameTypeField;
        private long idField;

        public string name { get { return nameField; } set { nameField = value; } }

        public string gameType { get { return gameTypeField; } set { gameTypeField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public long id { get { return idField; } set { idField = value; } }
    }
}
