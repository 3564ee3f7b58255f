namespace Torsavex.Lanrazo.API.Entities {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1", IncludeInSchema = false)]
    public enum ItemsChoiceType { availableToBetBalance, availableToTransferOut, torsavexGamesBalance, currentExposure, retainedCommission, message }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public enum selectionStatusEnum { ACTIVE, Winner, Tied, Eliminated, EliminatedCantWin, EliminatedCantLose, DISQUALIFIED }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public enum marketStatusEnum { ACTIVE, SUSPENDED, SETTLED }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public enum betBidTypeEnum { Back, Lay }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public enum betResultEnum { Success, PartialSuccess, Cancelled, MarketNotActive, InvalidBet, InsufficientFunds, BetNotOpen }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:torsavex:games:api:v1")]
    public enum balanceResponseTypeEnum { ok, insufficientFunds, unknown }

    /// <summary>
    /// Bet states asked for in a bet snapshot; they combine with |.
    /// </summary>
    [System.Flags]
    public enum BetSnapshotBetStatus { Matched = 1, UnmatchedOrPartiallyMatchedAndStillOpen = 2 }

    public enum BetSnapshotOrderBy { TIME, GameId }
}
