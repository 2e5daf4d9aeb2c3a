/*
 * WCF client endpoint behavior that installs a message inspector on each client runtime it is
 * applied to. The inspector keeps the XML and timestamp of the request it most recently sent. When
 * a reply is a fault, it writes that request and the fault reply as two XML files into a
 * per-service log directory obtained from Config.LogPath. Replies that are not faults leave no
 * files.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;


namespace FendeVex {
	/// <summary>
	/// Chooses the log directory in SaveFile; IVAN and ConcertorOffline share the IVAN directory.
	/// </summary>
	public enum ServiceName {
		CSIS,
		EnergyAnalysis,
		TeldaviaREST,
		IVAN,
		DPGuarantee,
		DimDrawings,
		SludgeHandling,
		DRATEZO,
		PerformanceExt,
		ConcertorOffline,
	}

	public class InspectorBehavior : IEndpointBehavior {
		private readonly string fktName;
		private readonly ServiceName service;
		private readonly string configName;

		public InspectorBehavior(string configName, ServiceName service, string fktName)
		{
			this.fktName = fktName;
			this.service = service;
			this.configName = configName;
		}

		/// <summary>
		/// A new inspector is created for each client runtime, so the captured request state is per
		/// client runtime.
		/// </summary>
		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
			=> clientRuntime.ClientMessageInspectors.Add(new MessageInspector(configName, service, fktName));

		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{ /* nothing to add here */ }

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{ /* no inspection of received messages */ }

		public void Validate(ServiceEndpoint endpoint)
		{ /* nothing to verify here */ }
	}

	internal class MessageInspector : IClientMessageInspector {
		/// <summary>
		/// Holds only the last sent request; AfterReceiveReply reads these two fields.
		/// </summary>
		string requestXML;
		string requestTS;
		private readonly string fktName;
		private readonly string configName;
		private readonly ServiceName service;

		public MessageInspector(string configName, ServiceName service, string fktName)
		{
			this.fktName = fktName;
			this.service = service;
			this.configName = configName;
		}

		public void AfterReceiveReply(ref Message reply, object correlationState)
		{
			if (reply.IsFault) {
				// Writes "<request time>_Request_<fktName>.xml" and "<reply
				// time>_Response_<fktName>.xml". The two timestamps differ, so a pair is linked by
				// fktName and order, not by a shared name.
				var requestFileName = requestTS + "_Request_" + fktName + ".xml";
				SaveFile(configName, requestFileName, requestXML);
				var replyXML = reply.ToString();
				requestFileName = GetTimeStamp() + "_Response_" + fktName + ".xml";
				SaveFile(configName, requestFileName, replyXML);
			}
		}

		public object BeforeSendRequest(ref Message request, IClientChannel channel)
		{
			// Captured before sending so it is still available if the reply turns out to be a
			// fault.
			requestXML = request.ToString();
			requestTS = GetTimeStamp();

			return null;
		}

		private string GetTimeStamp()
		{
			// Local time with four fractional digits; for example, 14:03:07.1234 ends in
			// "_1403071234". The fixed-width format sorts chronologically as text.
			return DateTime.Now.ToString("yyyyMMdd_HHmmssffff");
		}
		private void SaveFile(string config, string fileName, string fileContent)
		{
			var path = "";
			switch (service) {
			case ServiceName.CSIS:
				path = Config.LogPath.CSIS(config);
				break;
			case ServiceName.TeldaviaREST:
				path = Config.LogPath.TeldaviaREST(config);
				break;
			case ServiceName.EnergyAnalysis:
				path = Config.LogPath.EnergyAnalysis(config);
				break;
			case ServiceName.IVAN:
			case ServiceName.ConcertorOffline:
				path = Config.LogPath.IVAN(config);
				break;
			case ServiceName.DPGuarantee:
				path = Config.LogPath.DutyPointGuarantee(config);
				break;
			case ServiceName.DimDrawings:
				path = Config.LogPath.DimDrawings(config);
				break;
			case ServiceName.SludgeHandling:
				path = Config.LogPath.Sludge(config);
				break;
			case ServiceName.DRATEZO:
				path = Config.LogPath.DRATEZO(config);
				break;
			case ServiceName.PerformanceExt:
				path = Config.LogPath.PerformanceExt(config);
				break;
			// Any ServiceName not listed leaves path empty, so the check below writes nothing.
			default:
				break;
			}

			if (string.IsNullOrEmpty(path))
				return;

			// CreateDirectory also creates any missing parent directories.
			if (!System.IO.Directory.Exists(path))
				System.IO.Directory.CreateDirectory(path);
			// An existing file with the same name is overwritten.
			System.IO.File.WriteAllText(System.IO.Path.Combine(path, fileName), fileContent);
		}
	}
}
