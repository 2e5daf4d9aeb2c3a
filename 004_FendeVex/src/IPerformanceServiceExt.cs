[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IPerformanceServiceExt")]
public interface IPerformanceServiceExt {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPerformanceServiceExt/RecalculatePerformance", ReplyAction="http://tempuri.org/IPerformanceServiceExt/RecalculatePerformanceResponse")]
    Jaltelio.Performance.SalesCurve.Model.ServiceModel.RecalculatePerformanceResponse RecalculatePerformance(Jaltelio.Performance.SalesCurve.Model.ServiceModel.RecalculatePerformanceRequest request);
}
