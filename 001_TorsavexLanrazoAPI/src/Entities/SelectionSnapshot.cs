using System;

namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThrough]
    public class selectionSnapshot {
        private string nameField;
        private resource resourceField;
        private selectionStatusEnum statusField;
        private double amountMatchedField;
        private bool amountMatchedFieldSpecified;
        private object itemField;
        private price[] bestAvailableToBackPricesField;
        private price[] bestAvailableToLayPricesField;
        private int idField;

        public selectionSnapshotProfitAndLoss ProfitAndLoss { get { if (Item is selectionSnapshotProfitAndLoss) { return Item as selectionSnapshotProfitAndLoss; } return null; } }
        public decimal ProfitLoss { get { if (Item is double) { return (decimal)(double)Item; } if (Item is decimal) { return (decimal)Item; } return 0; } }

        public string name { get { return nameField; } set { nameField = value; } }

        public resource resource { get { return resourceField; } set { resourceField = value; } }

        public selectionStatusEnum status { get { return statusField; } set { statusField = value; } }

        public double amountMatched { get { return amountMatchedField; } set { amountMatchedField = value; } }

        [System.Xml.Serialization.XmlIgnore]
        public bool amountMatchedSpecified { get { return amountMatchedFieldSpecified; } set { amountMatchedFieldSpecified = value; } }

        [System.Xml.Serialization.XmlElement("profitLoss", typeof(double))]
        [System.Xml.Serialization.XmlElement("profitAndLoss", typeof(selectionSnapshotProfitAndLoss))]
        public object Item { get { return itemField; } set { itemField = value; } }

        [System.Xml.Serialization.XmlArrayItem(IsNullable = false)]
        public price[] bestAvailableToBackPrices { get { return bestAvailableToBackPricesField; } set { bestAvailableToBackPricesField = value; } }

        [System.Xml.Serialization.XmlArrayItem(IsNullable = false)]
        public price[] bestAvailableToLayPrices { get { return bestAvailableToLayPricesField; } set { bestAvailableToLayPricesField = value; } }

        [System.Xml.Serialization.XmlAttribute]
        public int id { get { return idField; } set { idField = value; } }
    }
}
