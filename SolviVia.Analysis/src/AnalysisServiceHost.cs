/*
 * Publishes the analysis data service over WCF on a named pipe whose address comes from the
 * pipeAddress setting, the same value the launcher passes to the analysis program. Start wraps the
 * one given service instance in a ServiceHost, adds a single named-pipe endpoint for the contract
 * and opens it.
 */
using SolviVia.Analysis.Services;
using SolviVia.Common.Interfaces;
using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace SolviVia.Analysis
{
    public class AnalysisServiceHost
    {
        private string _address;
        private readonly IAnalysisDataService _service;
        private ServiceHost _host;
        
        public AnalysisServiceHost(IAnalysisDataService service, ISettingService setting)
        {
            _service = service;
            _address = setting.Get<string>("pipeAddress");
        }

        public void Start(bool meta = false)
        {
            // meta defaults to false, giving a host with no base address; true adds this localhost
            // HTTP base address and publishes service metadata there by HTTP GET.
            if (!meta)
                _host = new ServiceHost(_service);
            else
            {
                Uri httpUrl = new Uri("http://localhost:8734/Design_Time_Addresses/SolviVia.Analysis/AnalysisDataService/");
                _host = new ServiceHost(_service, httpUrl);
                ServiceMetadataBehavior behavior = new ServiceMetadataBehavior();
                behavior.HttpGetEnabled = true;
                behavior.HttpsGetEnabled = false;
                _host.Description.Behaviors.Add(behavior);
            }
            // The one-hour timeouts and the 1,000,000,000 limits on message size and array length
            // let large project, mesh and result byte arrays pass and keep a quiet channel open
            // far longer than WCF's small defaults.
            _host.AddServiceEndpoint(new ServiceEndpoint(
                ContractDescription.GetContract(typeof(IAnalysisDataService)),
                new NetNamedPipeBinding
                {
                    CloseTimeout = TimeSpan.FromHours(1),
                    OpenTimeout = TimeSpan.FromHours(1),
                    ReceiveTimeout = TimeSpan.FromHours(1),
                    SendTimeout = TimeSpan.FromHours(1),
                    MaxReceivedMessageSize = 1000000000,
                    ReaderQuotas = { MaxArrayLength = 1000000000 }
                },
                new EndpointAddress(_address)));
            // Find expects a ServiceDebugBehavior already in the description; with this flag,
            // exceptions thrown by service methods reach the analysis program as faults with their
            // details.
            _host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            _host.Open();
        }
    }
}
