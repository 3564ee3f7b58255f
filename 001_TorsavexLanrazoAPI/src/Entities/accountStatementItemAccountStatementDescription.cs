using System;

namespace Torsavex.Lanrazo.API.Entities
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThrough]
    public class accountStatementItemAccountStatementDescription
    {
        private object itemField;

        public accountStatementBetDescription accountStatementBetDescription { get { if (Item is accountStatementBetDescription) { return Item as accountStatementBetDescription; } return null; } }
        public accountStatementCommissionDescription accountStatementCommissionDescription { get { if (Item is accountStatementCommissionDescription) { return Item as accountStatementCommissionDescription; } return null; } }
        public accountStatementGameStateDescription accountStatementGameStateDescription { get { if (Item is accountStatementGameStateDescription) { return Item as accountStatementGameStateDescription; } return null; } }
        public accountStatementTransferDescription accountStatementTransferDescription { get { if (Item is accountStatementTransferDescription) { return Item as accountStatementTransferDescription; } return null; } }

        [System.Xml.Serialization.XmlElement("accountStatementBetDescription", typeof(accountStatementBetDescription))]
        [System.Xml.Serialization.XmlElement("accountStatementGameStateDescription", typeof(accountStatementGameStateDescription))]
        [System.Xml.Serialization.XmlElement("accountStatementCommissionDescription", typeof(accountStatementCommissionDescription))]
        [System.Xml.Serialization.XmlElement("accountStatementTransferDescription", typeof(accountStatementTransferDescription))]
        public object Item { get { return itemField; } set { itemField = value; } }
    }
}
