namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "urn:torsavex:games:api:v1", IsNullable = false)]
    public class channelSnapshot {
        private channelSnapshotChannel channelField;

        public channelSnapshotChannel channel { get { return channelField; } set { channelField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class channelSnapshotChannel {
        private string nameField;
        private channelSnapshotChannelGame gameField;
        private long idField;

        public string name { get { return nameField; } set { nameField = value; } }

        public channelSnapshotChannelGame game { get { return gameField; } set { gameField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public long id { get { return idField; } set { idField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class channelSnapshotChannelGame {
        private int roundField;
        private double bettingWindowPercentageCompleteField;
        private gameDataObject[] gameDataField;
        private channelSnapshotChannelGameMarkets marketsField;

        public int round { get { return roundField; } set { roundField = value; } }

        public double bettingWindowPercentageComplete { get { return bettingWindowPercentageCompleteField; } set { bettingWindowPercentageCompleteField = value; } }

        [System.Xml.Serialization.XmlArrayItem("object", IsNullable = false)]
        public gameDataObject[] gameData { get { return gameDataField; } set { gameDataField = value; } }

        public channelSnapshotChannelGameMarkets markets { get { return marketsField; } set { marketsField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class channelSnapshotChannelGameMarkets {
        private marketSnapshot[] marketField;

        [System.Xml.Serialization.XmlElement("market")]
        public marketSnapshot[] market { get { return marketField; } set { marketField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class gameDataObject {
        private string descriptionField;
        private gameDataObjectProperty[] propertyField;

        public string description { get { return descriptionField; } set { descriptionField = value; } }

        [System.Xml.Serialization.XmlElement("property")]
        public gameDataObjectProperty[] property { get { return propertyField; } set { propertyField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class gameDataObjectProperty {
        private string valueField;

        [System.Xml.Serialization.XmlAttribute]
        public string value { get { return valueField; } set { valueField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public class marketSnapshot {
        private marketStatusEnum statusField;
        private double commissionRateField;
        private marketSnapshotSelections selectionsField;
        private int idField;

        public marketStatusEnum status { get { return statusField; } set { statusField = value; } }

        public double commissionRate { get { return commissionRateField; } set { commissionRateField = value; } }

        public marketSnapshotSelections selections { get { return selectionsField; } set { selectionsField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public int id { get { return idField; } set { idField = value; } }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class marketSnapshotSelections {
        private selectionSnapshot[] selectionField;

        [System.Xml.Serialization.XmlElement("selection")]
        public selectionSnapshot[] selection { get { return selectionField; } set { selectionField = value; } }
    }
}
