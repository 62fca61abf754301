#pragma warning disable 1591

namespace CcaPortal.CcaServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://localhost", ConfigurationName="CcaServiceReference.ICcaReports")]
    public interface ICcaReports {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaReports/getReports", ReplyAction="http://localhost/ICcaReports/getReportsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaReports/getReportsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getReports(string token, int[] ids, string[] properties, ReportSettings settings, ref Report[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaReports/LstReportParameters", ReplyAction="http://localhost/ICcaReports/LstReportParametersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaReports/LstReportParametersFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short LstReportParameters(string token, int id, ref ReportParam[] parLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaReports/RunReport", ReplyAction="http://localhost/ICcaReports/RunReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaReports/RunReportFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short RunReport(string token, int id, ReportParam[] prms, ref long qid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaReports/StopReport", ReplyAction="http://localhost/ICcaReports/StopReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaReports/StopReportFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short StopReport(string token, long qid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaReports/DownloadReport", ReplyAction="http://localhost/ICcaReports/DownloadReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaReports/DownloadReportFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short DownloadReport(string token, string path, ref byte[] bytes);
    }
}

#pragma warning restore 1591
