#pragma warning disable 1591

namespace mirevik.GalteZa {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProposalTypeTotals", Namespace="http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standa" +
        "rds.OFDA.Order")]
    public class ProposalTypeTotals : ProposalTotalsType {
    }
}
#pragma warning restore 1591
