namespace CcaPortal.CcaServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportDataType", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Enums")]
    public enum ReportDataType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unspecified = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        task = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        agent = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        String = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateRange = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        list = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        survey = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        vbscript = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ctscript = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        inboundgroup = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        datetimeinterval = 11,
    }
}
