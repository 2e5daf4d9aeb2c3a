/*
 * Carries nine remote calls over Thrift. Client writes each call as a named Call message holding
 * an args struct, flushes it and decodes the reply. AsyncProcessor looks the incoming name up in
 * processMap_, decodes the same args type, awaits the IAsync handler and writes a Reply. Each call
 * has an Args and a Result class whose Isset flags decide which fields are written and which count
 * in Equals, GetHashCode and ToString. A result holds either a value in field 0 or a
 * FendeVexException in field 1. Method names must match exactly on both sides, and every message
 * is begun, filled, ended and flushed in that order.
 */
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Utilities;

namespace MineVan.IntegratedDrv {
    /// <summary>
    /// Renmefen SOAP API
    /// </summary>
    public class IVAN {
    
        /// <summary>
        /// The methods exposed by the API
        /// </summary>
        public class Client : Thrift.TBaseClient, System.IDisposable, IVAN.IAsync {
          /// <summary>
          /// Passes one protocol object as both input and output, so requests and replies share the
          /// same protocol and its transport. The two-argument constructor below is for setups
          /// where reading and writing go through separate protocols.
          /// </summary>
          public Client(Thrift.Protocol.TProtocol protocol) : this(protocol, protocol)
          {
          }

          /// <summary>
          /// Hands both protocols to the base client, which exposes them as InputProtocol and
          /// OutputProtocol for every call method in this class. Nothing is sent or read at
          /// construction; the first traffic happens when a call method writes its message header.
          /// </summary>
          public Client(Thrift.Protocol.TProtocol inputProtocol, Thrift.Protocol.TProtocol outputProtocol) : base(inputProtocol, outputProtocol) {
          }


          /// <summary>
          /// Retrieves a list of cvs display items by module chain. This feature is not currently 
          /// Designed so version codes will not be returned at this time
          /// </summary>
          public async System.Threading.Tasks.Task<GetDataPlateByModuleChainResponse> GetDataPlateByModuleChainAsync(string configName, MetaData meta, GetDataPlateByModuleChainRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

          {
            // Starts the request header. The name must equal the key the server registered in
            // processMap_, here "GetDataPlateByModuleChain", or the processor answers with an
            // UnknownMethod exception message instead of running the handler. SeqId comes from the
            // base client and travels in the header, and the processor echoes it in its reply
            // header.
            await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetDataPlateByModuleChain", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
            // Each property setter also raises the matching __isset flag, which WriteAsync checks.
            // Assigning null still raises the flag, but WriteAsync also requires a non-null value,
            // so a null request leaves field 2 out of the message and the server's handler sees a
            // null Request.
            var args = new GetDataPlateByModuleChainArgs();
            args.ConfigName = configName;
            args.Meta = meta;
            args.Request = request;
            await args.WriteAsync(OutputProtocol, cancellationToken);
            await OutputProtocol.WriteMessageEndAsync(cancellationToken);
            // The header, the args struct and the end marker are written in that order; the flush
            // then pushes any buffered bytes to the transport, so the server has the whole request
            // before this method waits on the reply header.
            await OutputProtocol.Transport.FlushAsync(cancellationToken);
            // Reads the reply header. Only its Type picks the path below: a Reply goes on to
            // decode a result struct, while an Exception message carries a TApplicationException
            // instead of a result.
            Thrift.Protocol.Entities.TMessage msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
            // The processor sends an Exception message for an unknown method name and for any
            // handler failure other than FendeVexException, so such failures reach the caller as
            // TApplicationException rather than as a domain error.
            if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception) {
              Thrift.TApplicationException x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
              // The end of the message is consumed before throwing, so the input side stops at a
              // message boundary rather than partway through the failed reply.
              await InputProtocol.ReadMessageEndAsync(cancellationToken);
              throw x;
            }
            var result = new GetDataPlateByModuleChainResult();
            // Decodes fields 0 and 1 of the result struct. Unknown field ids and fields with an
            // unexpected wire type are skipped inside ReadAsync, so such a reply still decodes but
            // leaves the matching flag down.
            await result.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            // Success is tested before Ex, so if a reply carried both fields the value is returned
            // and the error is dropped. The flag is raised only when field 0 arrived with the
            // struct wire type.
            if (result.__isset.success) {
              return result.Success;
            }
            // A domain failure raised by the handler comes back as field 1 and is rethrown here as
            // FendeVexException.
            if (result.__isset.ex) {
              throw result.Ex;
            }
            // Reached when the reply held neither field. Example: the handler returns null; the
            // processor assigns Success = null, the result's WriteAsync skips field 0 because the
            // value is null, the client decodes an empty struct, and this MissingResult exception
            // is thrown rather than null being returned.
            throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetDataPlateByModuleChain failed: unknown result");
          }

          /// <summary>
          /// Retrieves a list of the pump ids that can be used as inputs to the approval retrieval
          /// functions
          /// </summary>
          public async System.Threading.Tasks.Task<GetAllPumpsResponse> GetAllPumpDataAsync(string configName, MetaData meta, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

          {
            // Same sequence as the other calls, under the name "GetAllPumpData". This call takes
            // no request struct, so its args only ever carry fields 1 and 3, and the server's args
            // reader never meets id 2.
            await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetAllPumpData", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
            var args = new GetAllPumpDataArgs();
            // configName goes out as field 1 and meta as field 3. Either one left null is omitted
            // from the message even though its flag is set, and the server then sees that argument
            // as null.
            args.ConfigName = configName;
            args.Meta = meta;
            await args.WriteAsync(OutputProtocol, cancellationToken);
            await OutputProtocol.WriteMessageEndAsync(cancellationToken);
            // Flushing before reading matters with buffered transports: without it the request
            // could remain in the local buffer while this method waits for a reply the server has
            // not been asked for.
            await OutputProtocol.Transport.FlushAsync(cancellationToken);
            Thrift.Protocol.Entities.TMessage msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
            // Error replies from the processor land here, such as UnknownMethod when the server
            // has no "GetAllPumpData" entry or InternalError when the handler threw anything other
            // than FendeVexException.
            if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception) {
              Thrift.TApplicationException x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
              await InputProtocol.ReadMessageEndAsync(cancellationToken);
              throw x;
            }
            var result = new GetAllPumpDataResult();
            // ReadAsync fills Success from field 0 or Ex from field 1. A field of the wrong wire
            // type is skipped rather than failing, which leaves its flag down and ends in the
            // MissingResult exception below.
            await result.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            if (result.__isset.success) {
              return result.Success;
            }
            // Field 1 carries the FendeVexException the handler threw on the server. It is
            // rethrown as decoded, so callers catch it by that type rather than as
            // TApplicationException.
            if (result.__isset.ex) {
              throw result.Ex;
            }
            // Neither flag was raised, for example because the handler returned null or the
            // reply's field came with an unexpected wire type and was skipped.
            throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetAllPumpData failed: unknown result");
          }

          /// <summary>
          /// Gets a specific pump model's approval information based on the module chain
          /// Function does NOT provide user entitlement validation.
          /// </summary>
          public async System.Threading.Tasks.Task<GetApprovalsByModuleChainResponse> GetEXApprovalsByModuleChainAsync(string configName, MetaData meta, string moduleChain, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

          {
            // Writes the header for "GetEXApprovalsByModuleChain". Unlike the other request-taking
            // calls, the second argument here is a plain string, moduleChain, rather than a
            // request struct.
            await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetEXApprovalsByModuleChain", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
            var args = new GetEXApprovalsByModuleChainArgs();
            args.ConfigName = configName;
            args.Meta = meta;
            // moduleChain is sent as a string in field 2 of the args. A null value is flagged but
            // not written, so the handler on the server receives a null ModuleChain.
            args.ModuleChain = moduleChain;
            await args.WriteAsync(OutputProtocol, cancellationToken);
            await OutputProtocol.WriteMessageEndAsync(cancellationToken);
            await OutputProtocol.Transport.FlushAsync(cancellationToken);
            Thrift.Protocol.Entities.TMessage msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
            // If the handler failed with anything but FendeVexException, msg.Type is Exception;
            // the TApplicationException is read and thrown after the message end is consumed, and
            // no result struct is decoded.
            if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception) {
              Thrift.TApplicationException x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
              await InputProtocol.ReadMessageEndAsync(cancellationToken);
              throw x;
            }
            var result = new GetEXApprovalsByModuleChainResult();
            await result.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            if (result.__isset.success) {
              // The decoded approvals response is handed back as read; no checks on its contents
              // are made in this method.
              return result.Success;
            }
            if (result.__isset.ex) {
              // A FendeVexException thrown by the handler is rethrown here, so this call fails
              // with the same exception type the handler used.
              throw result.Ex;
            }
            // MissingResult marks a reply that decoded without error yet carried no usable field,
            // which keeps a missing value from being returned as null.
            throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetEXApprovalsByModuleChain failed: unknown result");
          }

          /// <summary>
          /// returns an object containing performance curve information
          /// </summary>
          public async System.Threading.Tasks.Task<GetCaptInformationResponse> GetCaptComparisonPerformanceDataAsync(string configName, MetaData meta, GetCaptInformationRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

          {
            // Writes the "GetCaptComparisonPerformanceData" header. The args that follow hold
            // configName in field 1, the GetCaptInformationRequest in field 2 and meta in field 3.
            await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetCaptComparisonPerformanceData", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
            var args = new GetCaptComparisonPerformanceDataArgs();
            args.ConfigName = configName;
            args.Meta = meta;
            // The request struct is serialised by its own WriteAsync inside field 2; a null
            // request is flagged but omitted, and the handler receives a null Request.
            args.Request = request;
            await args.WriteAsync(OutputProtocol, cancellationToken);
            await OutputProtocol.WriteMessageEndAsync(cancellationToken);
            await OutputProtocol.Transport.FlushAsync(cancellationToken);
            Thrift.Protocol.Entities.TMessage msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
            // An Exception reply for this call is read and rethrown as TApplicationException; the
            // handler's result type never appears on that path.
            if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception) {
              Thrift.TApplicationException x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
              await InputProtocol.ReadMessageEndAsync(cancellationToken);
              throw x;
            }
            var result = new GetCaptComparisonPerformanceDataResult();
            await result.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            if (result.__isset.success) {
              // A decoded performance response is returned only when field 0 arrived as a struct;
              // a field 0 with another wire type is skipped and falls through to the checks below.
              return result.Success;
            }
            if (result.__isset.ex) {
              throw result.Ex;
            }
            // Thrown when the reply decoded but held neither field, including the case where the
            // handler returned null and the server omitted field 0.
            throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetCaptComparisonPerformanceData failed: unknown result");
          }

          /// <summary>
          /// Computes the difference between the duty conditions and the factory performance curve
          /// to find the closest trim for the calculated dutypoint.
          /// </summary>
          public async System.Threading.Tasks.Task<DutyPointSearchResponse> DutyPointSearchAsync(string configName, MetaData meta, DutyPointSearchRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

          {
            // Writes the "DutyPointSearch" header; the name is also the processMap_ key and the
            // name the processor writes back in its reply header.
            await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("DutyPointSearch", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
            var args = new DutyPointSearchArgs();
            args.ConfigName = configName;
            args.Meta = meta;
            // The DutyPointSearchRequest travels in field 2, between configName in field 1 and
            // meta in field 3, matching the id layout every request-taking call in this class
            // uses.
            args.Request = request;
            await args.WriteAsync(OutputProtocol, cancellationToken);
            await OutputProtocol.WriteMessageEndAsync(cancellationToken);
            await OutputProtocol.Transport.FlushAsync(cancellationToken);
            // The reply header is read only after the flush, so the whole request has been handed
            // to the transport before this call blocks for an answer.
            Thrift.Protocol.Entities.TMessage msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
            if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception) {
              Thrift.TApplicationException x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
              await InputProtocol.ReadMessageEndAsync(cancellationToken);
              throw x;
            }
            var result = new DutyPointSearchResult();
            // Decodes the DutyPointSearchResult; unknown field ids in the reply are skipped, so
            // extra fields sent by the server do not break decoding.
            await result.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            // Returns the search response when field 0 was present; the processor sets at most one
            // of Success and Ex per call.
            if (result.__isset.success) {
              return result.Success;
            }
            // A domain failure from the handler arrives in field 1 and surfaces here as the
            // FendeVexException it was on the server.
            if (result.__isset.ex) {
              throw result.Ex;
            }
            // Falls through when the result struct was empty, such as when the handler returned
            // null and the server therefore wrote no field 0.
            throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "DutyPointSearch failed: unknown result");
          }

          /// <summary>
          /// Returns the semantic versioning string
          /// </summary>
          public async System.Threading.Tasks.Task<string> GetServiceVersionAsync(string configName, MetaData meta, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

          {
            // Requests "GetServiceVersion" with only configName and meta; there is no request
            // struct for this call.
            await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
            var args = new GetServiceVersionArgs();
            args.ConfigName = configName;
            args.Meta = meta;
            await args.WriteAsync(OutputProtocol, cancellationToken);
            await OutputProtocol.WriteMessageEndAsync(cancellationToken);
            await OutputProtocol.Transport.FlushAsync(cancellationToken);
            Thrift.Protocol.Entities.TMessage msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
            if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception) {
              Thrift.TApplicationException x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
              await InputProtocol.ReadMessageEndAsync(cancellationToken);
              throw x;
            }
            var result = new GetServiceVersionResult();
            // Field 0 of this result is a string, so ReadAsync accepts it only with the String
            // wire type and skips it otherwise.
            await result.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            // An empty string still counts as success, since only null is left out on the writing
            // side; a null version from the handler comes back as the MissingResult exception
            // below.
            if (result.__isset.success) {
              return result.Success;
            }
            if (result.__isset.ex) {
              // A FendeVexException from the version handler is rethrown unchanged, the same as
              // for the struct-returning calls.
              throw result.Ex;
            }
            // Example: the handler returns null, the server writes an empty result struct,
            // __isset.success stays false here, and this exception is thrown instead of returning
            // null.
            throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetServiceVersion failed: unknown result");
          }

          /// <summary>
          /// Gets the entitlement data structure of configuration with all commodity and channel combinations.
          /// </summary>
          public async System.Threading.Tasks.Task<SaleCodesResponse> GetSalesCodesAsync(string configName, MetaData meta, GetSalesCodesRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

          {
            // Writes the "GetSalesCodes" header; a name missing from the server's processMap_
            // would come back as an UnknownMethod exception message.
            await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetSalesCodes", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
            var args = new GetSalesCodesArgs();
            args.ConfigName = configName;
            args.Meta = meta;
            // The GetSalesCodesRequest becomes field 2 of the args; a null request is left out and
            // the handler receives null for it.
            args.Request = request;
            await args.WriteAsync(OutputProtocol, cancellationToken);
            await OutputProtocol.WriteMessageEndAsync(cancellationToken);
            await OutputProtocol.Transport.FlushAsync(cancellationToken);
            Thrift.Protocol.Entities.TMessage msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
            if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception) {
              // An Exception reply is decoded into TApplicationException and thrown once the
              // message end is read, so the sales codes result is never touched on this path.
              Thrift.TApplicationException x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
              await InputProtocol.ReadMessageEndAsync(cancellationToken);
              throw x;
            }
            var result = new GetSalesCodesResult();
            await result.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            if (result.__isset.success) {
              // The sales codes response is returned only when field 0 arrived with the struct
              // wire type.
              return result.Success;
            }
            if (result.__isset.ex) {
              throw result.Ex;
            }
            // Reached for an empty result, for instance when the handler returned null.
            throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetSalesCodes failed: unknown result");
          }

          /// <summary>
          /// Gets the list of supported engineering version codes within a configuration. Configurations can be a superset of the sales model. 
          /// Developed for multiple German models which shared a global and regional entitlement. Typically not used in most configurations
          /// </summary>
          public async System.Threading.Tasks.Task<VersionCodesResponse> GetVersionCodesAsync(string configName, MetaData meta, GetVersionCodesRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

          {
            // Writes the "GetVersionCodes" header; configName, the GetVersionCodesRequest and meta
            // follow as fields 1, 2 and 3.
            await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetVersionCodes", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
            var args = new GetVersionCodesArgs();
            args.ConfigName = configName;
            args.Meta = meta;
            // A null request is flagged but not written, so the server-side handler sees a null
            // Request rather than an empty one.
            args.Request = request;
            await args.WriteAsync(OutputProtocol, cancellationToken);
            await OutputProtocol.WriteMessageEndAsync(cancellationToken);
            await OutputProtocol.Transport.FlushAsync(cancellationToken);
            Thrift.Protocol.Entities.TMessage msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
            // Server errors other than FendeVexException arrive as an Exception message and are
            // thrown here as TApplicationException.
            if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception) {
              Thrift.TApplicationException x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
              await InputProtocol.ReadMessageEndAsync(cancellationToken);
              throw x;
            }
            var result = new GetVersionCodesResult();
            await result.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            if (result.__isset.success) {
              // Returns the version codes response decoded from field 0.
              return result.Success;
            }
            if (result.__isset.ex) {
              throw result.Ex;
            }
            // Neither field 0 nor field 1 was present in the decoded result.
            throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetVersionCodes failed: unknown result");
          }

          /// <summary>
          /// Retrieves the list of configurations supported by the service. configName controls which blob container the service will 
          /// read from to get source dat. Usually configurations represent a sales channel / manufacturing facility within a geographic region. 
          /// </summary>
          public async System.Threading.Tasks.Task<ConfigurationsResponse> GetConfigurationsAsync(string configName, MetaData meta, GetConfigurationsRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

          {
            // Writes the "GetConfigurations" header; this call, too, sends configName alongside
            // its request struct.
            await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetConfigurations", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
            var args = new GetConfigurationsArgs();
            args.ConfigName = configName;
            args.Meta = meta;
            // The GetConfigurationsRequest goes out in field 2; leaving it null omits the field
            // from the message.
            args.Request = request;
            await args.WriteAsync(OutputProtocol, cancellationToken);
            await OutputProtocol.WriteMessageEndAsync(cancellationToken);
            await OutputProtocol.Transport.FlushAsync(cancellationToken);
            Thrift.Protocol.Entities.TMessage msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
            // An Exception message replaces the normal reply when the handler threw something
            // other than FendeVexException or the name was unknown to the server.
            if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception) {
              Thrift.TApplicationException x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
              await InputProtocol.ReadMessageEndAsync(cancellationToken);
              throw x;
            }
            var result = new GetConfigurationsResult();
            await result.ReadAsync(InputProtocol, cancellationToken);
            await InputProtocol.ReadMessageEndAsync(cancellationToken);
            if (result.__isset.success) {
              // Returns the configurations response decoded from field 0.
              return result.Success;
            }
            if (result.__isset.ex) {
              // Rethrows the FendeVexException the configurations handler threw on the server.
              throw result.Ex;
            }
            // Thrown when the decoded result carried no field, such as when the handler returned
            // null.
            throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetConfigurations failed: unknown result");
          }
        }

        /// <summary>
        /// The methods exposed by the API
        /// </summary>
        public class AsyncProcessor : Thrift.Processor.ITAsyncProcessor {
          /// <summary>
          /// The handler every process function awaits; the constructor rejects null, so the calls
          /// below can use it without a null check.
          /// </summary>
          private IAsync _iAsync;
          /// <summary>
          /// Maps a message name from the wire to the function that decodes its args and runs the
          /// handler. The keys must match the names the client writes exactly, including case.
          /// Being protected, the map is reachable from subclasses.
          /// </summary>
          protected System.Collections.Generic.Dictionary<string, ProcessFunction> processMap_ = new System.Collections.Generic.Dictionary<string, ProcessFunction>();

          public AsyncProcessor( IAsync iAsync)
          {
            // Fails at construction rather than at the first request, which would otherwise end in
            // a NullReferenceException inside a process function.
            if (iAsync == null)
              throw new System.ArgumentNullException(nameof(iAsync));

            _iAsync = iAsync;
            // Registers one entry per call; each key is the same string the matching Client method
            // writes in its Call header and the process function writes in its reply header.
            processMap_["GetDataPlateByModuleChain"] = GetDataPlateByModuleChain_ProcessAsync;
            processMap_["GetAllPumpData"] = GetAllPumpData_ProcessAsync;
            processMap_["GetEXApprovalsByModuleChain"] = GetEXApprovalsByModuleChain_ProcessAsync;
            processMap_["GetCaptComparisonPerformanceData"] = GetCaptComparisonPerformanceData_ProcessAsync;
            processMap_["DutyPointSearch"] = DutyPointSearch_ProcessAsync;
            processMap_["GetServiceVersion"] = GetServiceVersion_ProcessAsync;
            processMap_["GetSalesCodes"] = GetSalesCodes_ProcessAsync;
            processMap_["GetVersionCodes"] = GetVersionCodes_ProcessAsync;
            processMap_["GetConfigurations"] = GetConfigurations_ProcessAsync;
          }

          public async System.Threading.Tasks.Task<bool> ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
          {
            // Delegates with CancellationToken.None, so work started through this overload cannot
            // be cancelled.
            return await ProcessAsync(iprot, oprot, System.Threading.CancellationToken.None);
          }

          /// <summary>
          /// Handles one incoming message per invocation: reads its header, dispatches by name and
          /// lets the process function write the reply. Returns true when the exchange finished,
          /// including after an unknown name, and false when an IOException occurred.
          /// </summary>
          public async System.Threading.Tasks.Task<bool>ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
            try {
              Thrift.Protocol.Entities.TMessage msg = await iprot.ReadMessageBeginAsync(cancellationToken);
              ProcessFunction fn;
              // TryGetValue leaves fn null when the name is not registered, which the check below
              // turns into an UnknownMethod reply.
              processMap_.TryGetValue(msg.Name, out fn);
              if (fn == null) {
                // The unread args struct is skipped so the input stream moves past this message;
                // without it the leftover bytes would be parsed as the start of the next message.
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, Thrift.Protocol.Entities.TType.Struct, cancellationToken);
                await iprot.ReadMessageEndAsync(cancellationToken);
                // Builds the error the client will receive; its text includes the unknown name,
                // e.g. "Invalid method name: 'Foo'" for a message named Foo.
                Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
                // The reply reuses the request's name and SeqID with the Exception type, which the
                // client reads as a TApplicationException.
                await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage(msg.Name, Thrift.Protocol.Entities.TMessageType.Exception, msg.SeqID), cancellationToken);
                await x.WriteAsync(oprot, cancellationToken);
                await oprot.WriteMessageEndAsync(cancellationToken);
                await oprot.Transport.FlushAsync(cancellationToken);
                // Returns true because the message was fully consumed and answered, so serving on
                // this connection can continue.
                return true;
              }
              // Runs the matched process function with the request's sequence id; it reads the
              // args, awaits the handler and writes the reply itself. Exceptions other than
              // IOException that escape it propagate out of ProcessAsync.
              await fn(msg.SeqID, iprot, oprot, cancellationToken);
            }
            catch (System.IO.IOException)
            {
              // An IOException at any step, including the header read, ends processing with false
              // rather than an exception; a serving loop can use that to stop reading from this
              // connection.
              return false;
            }
            return true;
          }

          /// <summary>
          /// Serves "GetDataPlateByModuleChain": decode args, end the incoming message, await the
          /// handler, then write either a Reply holding the result struct or an Exception holding
          /// an InternalError.
          /// </summary>
          public async System.Threading.Tasks.Task GetDataPlateByModuleChain_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            var args = new GetDataPlateByModuleChainArgs();
            // Args are read before the try below, so a malformed or truncated args struct throws
            // straight out to ProcessAsync and no reply is written for this message.
            await args.ReadAsync(iprot, cancellationToken);
            // Finishes the incoming message before any output is written, so the input side is at
            // a message boundary before the handler runs.
            await iprot.ReadMessageEndAsync(cancellationToken);
            var result = new GetDataPlateByModuleChainResult();
            try {
              try {
                // The decoded argument values are passed as they are, including nulls for fields
                // the client left out; the cancellation token is forwarded to the handler.
                result.Success = await ((IAsync)_iAsync).GetDataPlateByModuleChainAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);;
              } catch (FendeVexException ex) {
                // Only FendeVexException becomes the declared error, field 1 of the result. Any
                // other exception falls through to the general catch below.
                result.Ex = ex;
              }
              // The reply header carries the request's seqid and the Reply type, followed by the
              // result struct with whichever of Success or Ex was set.
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetDataPlateByModuleChain", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
              await result.WriteAsync(oprot, cancellationToken);
            } catch (Thrift.Transport.TTransportException) {
              // Transport failures are rethrown rather than answered, since an error reply would
              // have to travel over the same failing transport.
              throw;
            } catch (System.Exception ex) {
              // Any other exception, including one raised while writing the reply, is logged to
              // standard error in full before a generic error is sent.
              System.Console.Error.WriteLine("Error occurred in processor:");
              System.Console.Error.WriteLine(ex.ToString());
              // The client receives only this generic InternalError text; the real exception
              // detail appears only in the stderr log written just above.
              var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetDataPlateByModuleChain", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
              await x.WriteAsync(oprot, cancellationToken);
            }
            // Ending and flushing sit outside the try, so both the Reply and the Exception path
            // finish their message the same way and the reply reaches the transport before the
            // function returns.
            await oprot.WriteMessageEndAsync(cancellationToken);
            await oprot.Transport.FlushAsync(cancellationToken);
          }

          /// <summary>
          /// Serves "GetAllPumpData"; its args carry only configName and meta, so the handler is
          /// called without a request object.
          /// </summary>
          public async System.Threading.Tasks.Task GetAllPumpData_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            var args = new GetAllPumpDataArgs();
            await args.ReadAsync(iprot, cancellationToken);
            // Closing the incoming message here, before the handler runs, keeps the input side
            // aligned even when the handler later fails.
            await iprot.ReadMessageEndAsync(cancellationToken);
            var result = new GetAllPumpDataResult();
            try {
              try {
                // A successful return assigns Success, which raises __isset.success even if the
                // handler returned null; the result's WriteAsync still leaves a null out, and the
                // client then throws MissingResult.
                result.Success = await ((IAsync)_iAsync).GetAllPumpDataAsync(args.ConfigName, args.Meta, cancellationToken);;
              } catch (FendeVexException ex) {
                // Only FendeVexException is turned into a declared error in field 1; any other
                // exception skips the reply write and falls to the general catch below.
                result.Ex = ex;
              }
              // Writes the Reply header with the request's seqid so the reply is tagged with the
              // same sequence id the request carried.
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetAllPumpData", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
              await result.WriteAsync(oprot, cancellationToken);
            } catch (Thrift.Transport.TTransportException) {
              // A TTransportException from the handler or from writing the reply is rethrown, so
              // the caller of ProcessAsync sees it rather than an attempted error reply.
              throw;
            } catch (System.Exception ex) {
              System.Console.Error.WriteLine("Error occurred in processor:");
              System.Console.Error.WriteLine(ex.ToString());
              // Anything else becomes an InternalError application exception; the handler's own
              // message is not sent to the client.
              var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetAllPumpData", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
              await x.WriteAsync(oprot, cancellationToken);
            }
            // Both paths close and flush the outgoing message here, so a reply never stays in an
            // unflushed buffer.
            await oprot.WriteMessageEndAsync(cancellationToken);
            await oprot.Transport.FlushAsync(cancellationToken);
          }

          /// <summary>
          /// Serves "GetEXApprovalsByModuleChain"; the handler receives ModuleChain as a plain
          /// string decoded from field 2.
          /// </summary>
          public async System.Threading.Tasks.Task GetEXApprovalsByModuleChain_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            var args = new GetEXApprovalsByModuleChainArgs();
            await args.ReadAsync(iprot, cancellationToken);
            // The incoming message is ended before the handler is invoked, keeping the read side
            // at a boundary whatever the handler does.
            await iprot.ReadMessageEndAsync(cancellationToken);
            var result = new GetEXApprovalsByModuleChainResult();
            try {
              try {
                // A null ModuleChain is passed through when the client omitted field 2; no
                // validation of the argument values happens here.
                result.Success = await ((IAsync)_iAsync).GetEXApprovalsByModuleChainAsync(args.ConfigName, args.Meta, args.ModuleChain, cancellationToken);;
              } catch (FendeVexException ex) {
                // An FendeVexException is returned to the client as the declared error field.
                result.Ex = ex;
              }
              // The reply header repeats the method name and the request's seqid; the client
              // branches only on the Reply type.
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetEXApprovalsByModuleChain", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
              await result.WriteAsync(oprot, cancellationToken);
            } catch (Thrift.Transport.TTransportException) {
              // Transport exceptions bypass the error reply and leave this function without
              // writing the message end or flushing.
              throw;
            } catch (System.Exception ex) {
              System.Console.Error.WriteLine("Error occurred in processor:");
              System.Console.Error.WriteLine(ex.ToString());
              // The InternalError text is fixed, so details such as the exception type stay in the
              // server's stderr output.
              var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetEXApprovalsByModuleChain", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
              await x.WriteAsync(oprot, cancellationToken);
            }
            // Closing and flushing the outgoing message after either path lets the client's
            // blocked read complete.
            await oprot.WriteMessageEndAsync(cancellationToken);
            await oprot.Transport.FlushAsync(cancellationToken);
          }

          /// <summary>
          /// Serves "GetCaptComparisonPerformanceData" with configName, meta and a
          /// GetCaptInformationRequest decoded from the args.
          /// </summary>
          public async System.Threading.Tasks.Task GetCaptComparisonPerformanceData_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            var args = new GetCaptComparisonPerformanceDataArgs();
            // Decoding errors here are outside the try, so they surface from ProcessAsync and the
            // client gets no reply for this message.
            await args.ReadAsync(iprot, cancellationToken);
            await iprot.ReadMessageEndAsync(cancellationToken);
            var result = new GetCaptComparisonPerformanceDataResult();
            try {
              try {
                // The handler's returned response becomes field 0 of the result when it is
                // non-null.
                result.Success = await ((IAsync)_iAsync).GetCaptComparisonPerformanceDataAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);;
              } catch (FendeVexException ex) {
                // Storing the exception in Ex raises __isset.ex, which makes the result writer
                // emit field 1 because Success was never assigned on this path.
                result.Ex = ex;
              }
              // Starts the normal reply once Success or Ex has been set, or neither if the handler
              // returned null.
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetCaptComparisonPerformanceData", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
              await result.WriteAsync(oprot, cancellationToken);
            } catch (Thrift.Transport.TTransportException) {
              // Rethrowing keeps transport failures distinct from handler failures; only the
              // latter are answered with InternalError.
              throw;
            } catch (System.Exception ex) {
              System.Console.Error.WriteLine("Error occurred in processor:");
              System.Console.Error.WriteLine(ex.ToString());
              // Builds the generic error sent in place of a result when the handler threw an
              // unexpected exception type.
              var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetCaptComparisonPerformanceData", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
              await x.WriteAsync(oprot, cancellationToken);
            }
            // Shared tail for both outcomes: ends and flushes the message written above.
            await oprot.WriteMessageEndAsync(cancellationToken);
            await oprot.Transport.FlushAsync(cancellationToken);
          }

          /// <summary>
          /// Serves "DutyPointSearch"; the search itself happens inside the handler, this function
          /// only moves its inputs and outcome across the wire.
          /// </summary>
          public async System.Threading.Tasks.Task DutyPointSearch_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            var args = new DutyPointSearchArgs();
            await args.ReadAsync(iprot, cancellationToken);
            // Ending the incoming message before the handler runs means a handler failure never
            // leaves unread request bytes behind.
            await iprot.ReadMessageEndAsync(cancellationToken);
            var result = new DutyPointSearchResult();
            try {
              try {
                // The handler is awaited with the decoded ConfigName, Meta and Request, each null
                // if the client omitted it.
                result.Success = await ((IAsync)_iAsync).DutyPointSearchAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);;
              } catch (FendeVexException ex) {
                // A FendeVexException becomes field 1 of the result; the client rethrows the same
                // type.
                result.Ex = ex;
              }
              // The reply header uses "DutyPointSearch" and the request's seqid.
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("DutyPointSearch", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
              await result.WriteAsync(oprot, cancellationToken);
            } catch (Thrift.Transport.TTransportException) {
              // Transport errors propagate unchanged, past the reply tail below.
              throw;
            } catch (System.Exception ex) {
              System.Console.Error.WriteLine("Error occurred in processor:");
              System.Console.Error.WriteLine(ex.ToString());
              // Unexpected handler failures become this InternalError application exception,
              // written with the Exception message type below.
              var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("DutyPointSearch", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
              await x.WriteAsync(oprot, cancellationToken);
            }
            // Completes and flushes whichever message was started, Reply or Exception.
            await oprot.WriteMessageEndAsync(cancellationToken);
            await oprot.Transport.FlushAsync(cancellationToken);
          }

          /// <summary>
          /// Serves "GetServiceVersion"; the handler's string return becomes field 0 of the result.
          /// </summary>
          public async System.Threading.Tasks.Task GetServiceVersion_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            var args = new GetServiceVersionArgs();
            await args.ReadAsync(iprot, cancellationToken);
            // The args carry only configName and meta, and the message end is read before the
            // handler is awaited.
            await iprot.ReadMessageEndAsync(cancellationToken);
            var result = new GetServiceVersionResult();
            try {
              try {
                // Returning null from the handler still raises __isset.success, but the writer
                // omits a null string, so the client throws MissingResult instead of receiving
                // null.
                result.Success = await ((IAsync)_iAsync).GetServiceVersionAsync(args.ConfigName, args.Meta, cancellationToken);;
              } catch (FendeVexException ex) {
                // A FendeVexException from the version handler is sent back as field 1 rather than
                // as an InternalError.
                result.Ex = ex;
              }
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
              await result.WriteAsync(oprot, cancellationToken);
            } catch (Thrift.Transport.TTransportException) {
              // A TTransportException is rethrown so the connection failure reaches the serving
              // code.
              throw;
            } catch (System.Exception ex) {
              System.Console.Error.WriteLine("Error occurred in processor:");
              System.Console.Error.WriteLine(ex.ToString());
              // Other failures are answered with this generic InternalError after being logged to
              // stderr.
              var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
              await x.WriteAsync(oprot, cancellationToken);
            }
            // Ends and flushes the reply for both outcomes.
            await oprot.WriteMessageEndAsync(cancellationToken);
            await oprot.Transport.FlushAsync(cancellationToken);
          }

          /// <summary>
          /// Serves "GetSalesCodes", passing the decoded GetSalesCodesRequest to the handler.
          /// </summary>
          public async System.Threading.Tasks.Task GetSalesCodes_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            var args = new GetSalesCodesArgs();
            await args.ReadAsync(iprot, cancellationToken);
            // The input message is closed first so a handler failure cannot leave the read side
            // mid-message.
            await iprot.ReadMessageEndAsync(cancellationToken);
            var result = new GetSalesCodesResult();
            try {
              try {
                // A successful return assigns Success; if the handler throws, Success is never
                // assigned.
                result.Success = await ((IAsync)_iAsync).GetSalesCodesAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);;
              } catch (FendeVexException ex) {
                // Only FendeVexException is reported as a declared error; other exception types go
                // to the general catch.
                result.Ex = ex;
              }
              // The reply header echoes the request's seqid.
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetSalesCodes", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
              await result.WriteAsync(oprot, cancellationToken);
            } catch (Thrift.Transport.TTransportException) {
              // Transport exceptions are not answered; they propagate out of this function.
              throw;
            } catch (System.Exception ex) {
              System.Console.Error.WriteLine("Error occurred in processor:");
              System.Console.Error.WriteLine(ex.ToString());
              // The generic InternalError replaces the result for unexpected failures.
              var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetSalesCodes", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
              await x.WriteAsync(oprot, cancellationToken);
            }
            // Shared end-and-flush for both the Reply and Exception paths.
            await oprot.WriteMessageEndAsync(cancellationToken);
            await oprot.Transport.FlushAsync(cancellationToken);
          }

          /// <summary>
          /// Serves "GetVersionCodes" with the decoded GetVersionCodesRequest.
          /// </summary>
          public async System.Threading.Tasks.Task GetVersionCodes_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            var args = new GetVersionCodesArgs();
            await args.ReadAsync(iprot, cancellationToken);
            // Reads the end of the incoming message before the handler is awaited.
            await iprot.ReadMessageEndAsync(cancellationToken);
            var result = new GetVersionCodesResult();
            try {
              try {
                // The handler's response is stored as the result's Success and written as field 0
                // when non-null.
                result.Success = await ((IAsync)_iAsync).GetVersionCodesAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);;
              } catch (FendeVexException ex) {
                // A FendeVexException from the handler is returned to the client in field 1.
                result.Ex = ex;
              }
              // Begins the normal reply with the request's seqid.
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetVersionCodes", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
              await result.WriteAsync(oprot, cancellationToken);
            } catch (Thrift.Transport.TTransportException) {
              // Transport failures propagate without an error reply.
              throw;
            } catch (System.Exception ex) {
              System.Console.Error.WriteLine("Error occurred in processor:");
              System.Console.Error.WriteLine(ex.ToString());
              // Unexpected exceptions are reported to the client only as InternalError.
              var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetVersionCodes", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
              await x.WriteAsync(oprot, cancellationToken);
            }
            // Ends and flushes the outgoing message on both paths.
            await oprot.WriteMessageEndAsync(cancellationToken);
            await oprot.Transport.FlushAsync(cancellationToken);
          }

          /// <summary>
          /// Serves "GetConfigurations", passing configName, meta and the GetConfigurationsRequest
          /// to the handler.
          /// </summary>
          public async System.Threading.Tasks.Task GetConfigurations_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            var args = new GetConfigurationsArgs();
            await args.ReadAsync(iprot, cancellationToken);
            // Closing the incoming message here keeps the read side aligned before any handler
            // work.
            await iprot.ReadMessageEndAsync(cancellationToken);
            var result = new GetConfigurationsResult();
            try {
              try {
                // The handler's returned configurations become field 0 of the result when
                // non-null.
                result.Success = await ((IAsync)_iAsync).GetConfigurationsAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);;
              } catch (FendeVexException ex) {
                // A FendeVexException is carried back in field 1 and rethrown on the client.
                result.Ex = ex;
              }
              // The reply header carries the name "GetConfigurations" and the request's seqid.
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetConfigurations", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
              await result.WriteAsync(oprot, cancellationToken);
            } catch (Thrift.Transport.TTransportException) {
              // Transport failures are rethrown rather than answered.
              throw;
            } catch (System.Exception ex) {
              System.Console.Error.WriteLine("Error occurred in processor:");
              System.Console.Error.WriteLine(ex.ToString());
              // The generic InternalError is all the client learns of an unexpected handler
              // failure.
              var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
              await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetConfigurations", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
              await x.WriteAsync(oprot, cancellationToken);
            }
            // Ends and flushes the reply for both paths.
            await oprot.WriteMessageEndAsync(cancellationToken);
            await oprot.Transport.FlushAsync(cancellationToken);
          }
          /// <summary>
          /// Signature every processMap_ entry shares: the request's sequence id plus the input and
          /// output protocols, with the header already read by ProcessAsync and the args still
          /// unread.
          /// </summary>
          protected delegate System.Threading.Tasks.Task ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken);
        }


        /// <summary>
        /// GetDataPlateByModuleChain retrieves a structure of display information for a specific
        /// pump. This data is meant to populate a list of CV's that pump manufacturer provides to the sales channel
        /// prior to the discovery of approvals.
        /// </summary>
        public partial class GetDataPlateByModuleChainArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Backing fields are assigned only through the properties below, so every assignment
          /// also raises its __isset flag. On the wire configName is id 1, request id 2 and meta id
          /// 3.
          /// </summary>
          private string _configName;
          private MetaData _meta;
          private GetDataPlateByModuleChainRequest _request;

          /// <summary>
          /// Records which properties were assigned, including assignments of null. WriteAsync,
          /// Equals, GetHashCode and ToString all consult it. Because Isset is a struct in a public
          /// field, a flag can be cleared directly, e.g. args.__isset.request = false, which hides
          /// Request from all four without touching the stored value.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool configName;
            public bool meta;
            public bool request;
          }

          /// <summary>
          /// Gets or Sets ConfigName
          /// </summary>
          public string ConfigName
          {
            get
            {
              return _configName;
            }
            set
            {
              // The flag is raised before the value is stored, so even ConfigName = null counts as
              // set for Equals, although WriteAsync still omits the null.
              __isset.configName = true;
              _configName = value;
            }
          }

          /// <summary>
          /// Gets or Sets Meta
          /// </summary>
          public MetaData Meta
          {
            get
            {
              return _meta;
            }
            set
            {
              __isset.meta = true;
              _meta = value;
            }
          }

          /// <summary>
          /// Gets or Sets Request
          /// </summary>
          public GetDataPlateByModuleChainRequest Request
          {
            get
            {
              return _request;
            }
            set
            {
              __isset.request = true;
              _request = value;
            }
          }


          /// <summary>
          /// Decodes one args struct field by field until the Stop marker. Ids are matched by value
          /// rather than position, so the write order 1, 2, 3 and the case order here need not
          /// agree.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            // The protocol counts struct nesting here and the library throws once its limit is
            // passed, which bounds how deep a nested request or meta struct can go.
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                // The Stop field ends the struct; it carries no id, so it is tested before the
                // switch.
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    // A field is accepted only with the expected wire type; an id 1 that arrived
                    // as, say, an integer is skipped and ConfigName stays unset.
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      ConfigName = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 3:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // A fresh MetaData is created for each occurrence, so if id 3 appeared twice
                      // the later one replaces the earlier.
                      Meta = new MetaData();
                      await Meta.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 2:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // The request struct reads its own fields from the same protocol, raising
                      // the nesting count again inside its ReadAsync.
                      Request = new GetDataPlateByModuleChainRequest();
                      await Request.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    // Unknown ids are consumed and ignored, so a peer that sends extra fields can
                    // still be read.
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                // Each field is closed before the next header is read, keeping the protocol's
                // field state balanced.
                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              // The decrement sits in finally so the depth count is restored even when decoding
              // throws partway through.
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Encodes the args as a struct named "GetDataPlateByModuleChain_args", writing only
          /// fields that are both flagged and non-null.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetDataPlateByModuleChain_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              // One TField instance is reused for all fields; each block overwrites its name, type
              // and id before writing the header.
              var field = new Thrift.Protocol.Entities.TField();
              // Both conditions are required: a never-assigned property stays null, and an
              // assigned null is flagged but still omitted, so the receiver sees the field as
              // absent either way.
              if (ConfigName != default(string) && __isset.configName) {
                field.Name = "configName";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(ConfigName, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (Request != null && __isset.request) {
                field.Name = "request";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Request.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (Meta != null && __isset.meta) {
                field.Name = "meta";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Meta.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // The Stop marker tells the reader the struct has no more fields; without it
              // ReadAsync on the other side would keep reading field headers.
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              // Restores the write-side depth count even when a nested WriteAsync throws.
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            // The type pattern also rejects null, so Equals(null) returns false.
            if (!(that is GetDataPlateByModuleChainArgs other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Two args are equal only when each flag matches and, where set, the values match.
            // Example: one instance had ConfigName = null assigned and another never touched
            // ConfigName; both read back null, but the flags differ, so Equals returns false.
            return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
              && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))))
              && ((__isset.request == other.__isset.request) && ((!__isset.request) || (System.Object.Equals(Request, other.Request))));
          }

          public override int GetHashCode() {
            // Starts at 157 and folds in each flagged, non-null field by multiplying by 397 and
            // adding its hash. Example: only ConfigName set with hash h gives 157 * 397 + h =
            // 62329 + h. The unchecked block lets the products wrap instead of throwing on
            // overflow.
            int hashcode = 157;
            unchecked {
              if ((ConfigName != null) && __isset.configName)
                hashcode = (hashcode * 397) + ConfigName.GetHashCode();
              if ((Meta != null) && __isset.meta)
                hashcode = (hashcode * 397) + Meta.GetHashCode();
              if ((Request != null) && __isset.request)
                hashcode = (hashcode * 397) + Request.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Builds text such as "GetDataPlateByModuleChain_args(ConfigName: ..., Meta: ...)",
            // listing only flagged, non-null fields.
            var __sb = new System.Text.StringBuilder("GetDataPlateByModuleChain_args(");
            bool __first = true;
            if (ConfigName != default(string) && __isset.configName)
            {
              // __first suppresses the separator before the first listed field, so output never
              // starts with a comma even when ConfigName is absent.
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("ConfigName: ");
              // Appends the value into the shared builder through an overload that takes __sb,
              // instead of building a separate string.
              ConfigName.ToString(__sb);
            }
            if (Meta != null && __isset.meta)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Meta: ");
              Meta.ToString(__sb);
            }
            if (Request != null && __isset.request)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Request: ");
              Request.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetDataPlateByModuleChainResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Holds the outcome of one call: Success in field 0 or Ex in field 1. The processor
          /// assigns at most one of them, since Success is only assigned when the handler returns
          /// and Ex only when it throws FendeVexException.
          /// </summary>
          private GetDataPlateByModuleChainResponse _success;
          private FendeVexException _ex;

          /// <summary>
          /// success and ex flags record which outcome was assigned; the client reads them to
          /// choose between returning, rethrowing and reporting MissingResult.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool success;
            public bool ex;
          }

          /// <summary>
          /// Gets or Sets Success
          /// </summary>
          public GetDataPlateByModuleChainResponse Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              _success = value;
            }
          }

          /// <summary>
          /// Gets or Sets Ex
          /// </summary>
          public FendeVexException Ex
          {
            get
            {
              return _ex;
            }
            set
            {
              __isset.ex = true;
              _ex = value;
            }
          }


          /// <summary>
          /// Decodes a reply's result struct; the same class reads on the client and writes on the
          /// server, so the ids must stay 0 and 1 on both sides.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  // Id 0 is the success value; it is accepted only as a struct, and any other wire
                  // type is skipped and leaves __isset.success false.
                  case 0:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      Success = new GetDataPlateByModuleChainResponse();
                      await Success.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  // Id 1 is the declared error; a new FendeVexException is decoded into Ex, which
                  // the client then throws.
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      Ex = new FendeVexException();
                      await Ex.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    // Unknown ids are skipped, so extra fields from the server do not fail the
                    // read.
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              // Keeps the read depth count balanced whether or not decoding succeeds.
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Encodes the result under "GetDataPlateByModuleChain_result", emitting at most one
          /// field.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetDataPlateByModuleChain_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // The if/else if gives Success priority. Example: with both flags raised only field
              // 0 is written; with success flagged but null, nothing is written even if Ex is set,
              // and the client throws MissingResult.
              if (this.__isset.success) {
                // A null value is left out rather than written; the reader then sees an empty
                // struct.
                if (Success != null) {
                  field.Name = "Success";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 0;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Success.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              else if (this.__isset.ex) {
                if (Ex != null) {
                  field.Name = "Ex";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Ex.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              // Ends the struct with Stop after at most one field.
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetDataPlateByModuleChainResult other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality compares flags first, then only the values whose flags are raised,
            // mirroring the args classes.
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
          }

          public override int GetHashCode() {
            // Same 157 and 397 scheme as the args classes; an instance with only Ex set hashes to
            // 62329 plus the exception's own hash.
            int hashcode = 157;
            unchecked {
              if ((Success != null) && __isset.success)
                hashcode = (hashcode * 397) + Success.GetHashCode();
              if ((Ex != null) && __isset.ex)
                hashcode = (hashcode * 397) + Ex.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Produces text like "GetDataPlateByModuleChain_result(Success: ...)" listing
            // whichever outcome is flagged and non-null.
            var __sb = new System.Text.StringBuilder("GetDataPlateByModuleChain_result(");
            bool __first = true;
            if (Success != null && __isset.success)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if (Ex != null && __isset.ex)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Ex: ");
              Ex.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        /// <summary>
        /// GetAllPumpData returns a list of all the pumps available within a given entitlement
        /// context. This information is useful for sales people to determine what models are available to them
        /// </summary>
        public partial class GetAllPumpDataArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Args for "GetAllPumpData" have only two fields, configName in id 1 and meta in id 3;
          /// id 2 is unused in this struct.
          /// </summary>
          private string _configName;
          private MetaData _meta;

          /// <summary>
          /// Flags for the two arguments; both are raised by the setters, even for null.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool configName;
            public bool meta;
          }

          /// <summary>
          /// Gets or Sets ConfigName
          /// </summary>
          public string ConfigName
          {
            get
            {
              return _configName;
            }
            set
            {
              __isset.configName = true;
              _configName = value;
            }
          }

          /// <summary>
          /// Gets or Sets Meta
          /// </summary>
          public MetaData Meta
          {
            get
            {
              return _meta;
            }
            set
            {
              __isset.meta = true;
              _meta = value;
            }
          }


          /// <summary>
          /// Reads until Stop; an id 2 sent by some peer falls to the default branch and is
          /// skipped, since this struct has no field with that id.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      // The string is read only when the wire type is String; otherwise the value
                      // is skipped and ConfigName remains unset.
                      ConfigName = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 3:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // Each id 3 occurrence replaces Meta with a freshly decoded instance.
                      Meta = new MetaData();
                      await Meta.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes at most two fields, configName then meta, followed by Stop.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetAllPumpData_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // A null ConfigName is omitted even when flagged, so the handler on the server
              // receives null.
              if (ConfigName != default(string) && __isset.configName) {
                field.Name = "configName";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(ConfigName, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (Meta != null && __isset.meta) {
                field.Name = "meta";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Meta.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetAllPumpDataArgs other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equal only when both flags agree and any flagged values are equal; two freshly
            // created instances compare equal because nothing is flagged.
            return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
              && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))));
          }

          public override int GetHashCode() {
            // With both fields present: ((157 * 397) + h1) * 397 + h2, wrapping on overflow inside
            // unchecked.
            int hashcode = 157;
            unchecked {
              if ((ConfigName != null) && __isset.configName)
                hashcode = (hashcode * 397) + ConfigName.GetHashCode();
              if ((Meta != null) && __isset.meta)
                hashcode = (hashcode * 397) + Meta.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Lists only flagged, non-null fields inside "GetAllPumpData_args(...)", separated by
            // ", ".
            var __sb = new System.Text.StringBuilder("GetAllPumpData_args(");
            bool __first = true;
            if (ConfigName != default(string) && __isset.configName)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("ConfigName: ");
              ConfigName.ToString(__sb);
            }
            if (Meta != null && __isset.meta)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Meta: ");
              Meta.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetAllPumpDataResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Outcome of "GetAllPumpData": a GetAllPumpsResponse in id 0 or a FendeVexException in
          /// id 1.
          /// </summary>
          private GetAllPumpsResponse _success;
          private FendeVexException _ex;

          /// <summary>
          /// The two flags let the client tell a returned value from a declared error and from an
          /// empty reply.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool success;
            public bool ex;
          }

          /// <summary>
          /// Gets or Sets Success
          /// </summary>
          public GetAllPumpsResponse Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              _success = value;
            }
          }

          /// <summary>
          /// Gets or Sets Ex
          /// </summary>
          public FendeVexException Ex
          {
            get
            {
              return _ex;
            }
            set
            {
              __isset.ex = true;
              _ex = value;
            }
          }


          /// <summary>
          /// Decodes the result; fields with an unexpected wire type are skipped and leave their
          /// flag down.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 0:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // A new GetAllPumpsResponse is decoded in place and assigned through the
                      // setter, raising __isset.success.
                      Success = new GetAllPumpsResponse();
                      await Success.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // Decodes the declared error into a new FendeVexException for the client to
                      // throw.
                      Ex = new FendeVexException();
                      await Ex.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes Success if flagged, else Ex if flagged, never both.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetAllPumpData_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // Success wins over Ex here, and a flagged but null Success blocks Ex from being
              // written.
              if (this.__isset.success) {
                if (Success != null) {
                  field.Name = "Success";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 0;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Success.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              else if (this.__isset.ex) {
                if (Ex != null) {
                  field.Name = "Ex";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Ex.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetAllPumpDataResult other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Flags must match and flagged values must be equal for two results to compare equal.
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
          }

          public override int GetHashCode() {
            // Folds in Success and then Ex when present, using the same constants as every other
            // struct in this file.
            int hashcode = 157;
            unchecked {
              if ((Success != null) && __isset.success)
                hashcode = (hashcode * 397) + Success.GetHashCode();
              if ((Ex != null) && __isset.ex)
                hashcode = (hashcode * 397) + Ex.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Text form "GetAllPumpData_result(...)" shows the flagged, non-null outcome.
            var __sb = new System.Text.StringBuilder("GetAllPumpData_result(");
            bool __first = true;
            if (Success != null && __isset.success)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if (Ex != null && __isset.ex)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Ex: ");
              Ex.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetEXApprovalsByModuleChainArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Args for "GetEXApprovalsByModuleChain": configName in id 1, moduleChain as a string in
          /// id 2, meta in id 3.
          /// </summary>
          private string _configName;
          private MetaData _meta;
          private string _moduleChain;

          /// <summary>
          /// Three flags, one per argument, raised by the setters regardless of value.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool configName;
            public bool meta;
            public bool moduleChain;
          }

          /// <summary>
          /// Gets or Sets ConfigName
          /// </summary>
          public string ConfigName
          {
            get
            {
              return _configName;
            }
            set
            {
              __isset.configName = true;
              _configName = value;
            }
          }

          /// <summary>
          /// Gets or Sets Meta
          /// </summary>
          public MetaData Meta
          {
            get
            {
              return _meta;
            }
            set
            {
              __isset.meta = true;
              _meta = value;
            }
          }

          /// <summary>
          /// Gets or Sets ModuleChain
          /// </summary>
          public string ModuleChain
          {
            get
            {
              return _moduleChain;
            }
            set
            {
              __isset.moduleChain = true;
              _moduleChain = value;
            }
          }


          /// <summary>
          /// Decodes the three arguments in whatever order they arrive, matching on id.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      // id 1 becomes ConfigName when it arrives as a string.
                      ConfigName = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 3:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      Meta = new MetaData();
                      await Meta.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 2:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      // id 2 is a string here, unlike the struct-typed id 2 of the request-taking
                      // args classes, so a struct arriving under id 2 is skipped.
                      ModuleChain = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes configName, moduleChain and meta in id order, each only when flagged and
          /// non-null.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetEXApprovalsByModuleChain_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              if (ConfigName != default(string) && __isset.configName) {
                field.Name = "configName";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(ConfigName, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // A null ModuleChain is left out, so the server's handler sees it as null.
              if (ModuleChain != default(string) && __isset.moduleChain) {
                field.Name = "moduleChain";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(ModuleChain, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (Meta != null && __isset.meta) {
                field.Name = "meta";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Meta.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetEXApprovalsByModuleChainArgs other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares all three flags and the flagged values; a flagged null and an unflagged
            // field are not equal.
            return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
              && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))))
              && ((__isset.moduleChain == other.__isset.moduleChain) && ((!__isset.moduleChain) || (System.Object.Equals(ModuleChain, other.ModuleChain))));
          }

          public override int GetHashCode() {
            // Hashes up to three fields; an empty moduleChain string contributes its hash, only
            // null is skipped.
            int hashcode = 157;
            unchecked {
              if ((ConfigName != null) && __isset.configName)
                hashcode = (hashcode * 397) + ConfigName.GetHashCode();
              if ((Meta != null) && __isset.meta)
                hashcode = (hashcode * 397) + Meta.GetHashCode();
              if ((ModuleChain != null) && __isset.moduleChain)
                hashcode = (hashcode * 397) + ModuleChain.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Lists ConfigName, Meta and ModuleChain in that order when present.
            var __sb = new System.Text.StringBuilder("GetEXApprovalsByModuleChain_args(");
            bool __first = true;
            if (ConfigName != default(string) && __isset.configName)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("ConfigName: ");
              ConfigName.ToString(__sb);
            }
            if (Meta != null && __isset.meta)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Meta: ");
              Meta.ToString(__sb);
            }
            if (ModuleChain != default(string) && __isset.moduleChain)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("ModuleChain: ");
              ModuleChain.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetEXApprovalsByModuleChainResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Outcome of "GetEXApprovalsByModuleChain": approvals in id 0 or a FendeVexException in
          /// id 1.
          /// </summary>
          private GetApprovalsByModuleChainResponse _success;
          private FendeVexException _ex;

          /// <summary>
          /// Flags distinguish the three reply shapes: value, declared error, or nothing.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool success;
            public bool ex;
          }

          /// <summary>
          /// Gets or Sets Success
          /// </summary>
          public GetApprovalsByModuleChainResponse Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              _success = value;
            }
          }

          /// <summary>
          /// Gets or Sets Ex
          /// </summary>
          public FendeVexException Ex
          {
            get
            {
              return _ex;
            }
            set
            {
              __isset.ex = true;
              _ex = value;
            }
          }


          /// <summary>
          /// Decodes id 0 and id 1 when they carry the struct wire type; anything else is skipped.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 0:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // The approvals response is decoded from the same protocol, one nesting
                      // level deeper.
                      Success = new GetApprovalsByModuleChainResponse();
                      await Success.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // A decoded FendeVexException is stored for the client to rethrow.
                      Ex = new FendeVexException();
                      await Ex.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes a single outcome field, preferring Success.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetEXApprovalsByModuleChain_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // With Success flagged, Ex is never written, whatever its value.
              if (this.__isset.success) {
                if (Success != null) {
                  field.Name = "Success";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 0;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Success.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              else if (this.__isset.ex) {
                if (Ex != null) {
                  field.Name = "Ex";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Ex.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetEXApprovalsByModuleChainResult other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Two results are equal when their flags agree and flagged values are equal.
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
          }

          public override int GetHashCode() {
            // Combines Success and Ex hashes into the 157 and 397 scheme.
            int hashcode = 157;
            unchecked {
              if ((Success != null) && __isset.success)
                hashcode = (hashcode * 397) + Success.GetHashCode();
              if ((Ex != null) && __isset.ex)
                hashcode = (hashcode * 397) + Ex.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Renders the flagged, non-null outcome inside
            // "GetEXApprovalsByModuleChain_result(...)".
            var __sb = new System.Text.StringBuilder("GetEXApprovalsByModuleChain_result(");
            bool __first = true;
            if (Success != null && __isset.success)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if (Ex != null && __isset.ex)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Ex: ");
              Ex.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetCaptComparisonPerformanceDataArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Args for "GetCaptComparisonPerformanceData": configName, GetCaptInformationRequest and
          /// meta under ids 1, 2 and 3.
          /// </summary>
          private string _configName;
          private MetaData _meta;
          private GetCaptInformationRequest _request;

          /// <summary>
          /// Flags for the three arguments, consulted by the writer and by equality, hashing and
          /// text output.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool configName;
            public bool meta;
            public bool request;
          }

          /// <summary>
          /// Gets or Sets ConfigName
          /// </summary>
          public string ConfigName
          {
            get
            {
              return _configName;
            }
            set
            {
              __isset.configName = true;
              _configName = value;
            }
          }

          /// <summary>
          /// Gets or Sets Meta
          /// </summary>
          public MetaData Meta
          {
            get
            {
              return _meta;
            }
            set
            {
              __isset.meta = true;
              _meta = value;
            }
          }

          /// <summary>
          /// Gets or Sets Request
          /// </summary>
          public GetCaptInformationRequest Request
          {
            get
            {
              return _request;
            }
            set
            {
              __isset.request = true;
              _request = value;
            }
          }


          /// <summary>
          /// Decodes by id until Stop, skipping unknown ids and mismatched wire types.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      ConfigName = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 3:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      Meta = new MetaData();
                      await Meta.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 2:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // The request struct reads its own fields, raising the nesting count once
                      // more.
                      Request = new GetCaptInformationRequest();
                      await Request.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes the args struct under "GetCaptComparisonPerformanceData_args".
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetCaptComparisonPerformanceData_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              if (ConfigName != default(string) && __isset.configName) {
                field.Name = "configName";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(ConfigName, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // The request is omitted when null, so the server's handler receives a null Request.
              if (Request != null && __isset.request) {
                field.Name = "request";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Request.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (Meta != null && __isset.meta) {
                field.Name = "meta";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Meta.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetCaptComparisonPerformanceDataArgs other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Flag-and-value comparison across all three arguments.
            return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
              && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))))
              && ((__isset.request == other.__isset.request) && ((!__isset.request) || (System.Object.Equals(Request, other.Request))));
          }

          public override int GetHashCode() {
            // Up to three fields fold into the hash; a flagged null adds nothing.
            int hashcode = 157;
            unchecked {
              if ((ConfigName != null) && __isset.configName)
                hashcode = (hashcode * 397) + ConfigName.GetHashCode();
              if ((Meta != null) && __isset.meta)
                hashcode = (hashcode * 397) + Meta.GetHashCode();
              if ((Request != null) && __isset.request)
                hashcode = (hashcode * 397) + Request.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Text output lists ConfigName, Meta and Request in that order when present.
            var __sb = new System.Text.StringBuilder("GetCaptComparisonPerformanceData_args(");
            bool __first = true;
            if (ConfigName != default(string) && __isset.configName)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("ConfigName: ");
              ConfigName.ToString(__sb);
            }
            if (Meta != null && __isset.meta)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Meta: ");
              Meta.ToString(__sb);
            }
            if (Request != null && __isset.request)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Request: ");
              Request.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetCaptComparisonPerformanceDataResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Outcome of "GetCaptComparisonPerformanceData": a GetCaptInformationResponse in id 0 or
          /// a FendeVexException in id 1.
          /// </summary>
          private GetCaptInformationResponse _success;
          private FendeVexException _ex;

          /// <summary>
          /// Flags record which outcome was assigned.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool success;
            public bool ex;
          }

          /// <summary>
          /// Gets or Sets Success
          /// </summary>
          public GetCaptInformationResponse Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              _success = value;
            }
          }

          /// <summary>
          /// Gets or Sets Ex
          /// </summary>
          public FendeVexException Ex
          {
            get
            {
              return _ex;
            }
            set
            {
              __isset.ex = true;
              _ex = value;
            }
          }


          /// <summary>
          /// Reads the result struct; an unexpected wire type on either id leaves its flag down.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 0:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // The performance response is decoded into a fresh instance and stored
                      // through the setter.
                      Success = new GetCaptInformationResponse();
                      await Success.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // The declared error is decoded into a new FendeVexException.
                      Ex = new FendeVexException();
                      await Ex.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Emits at most one outcome field, then Stop.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetCaptComparisonPerformanceData_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // Success takes precedence; a flagged null Success yields an empty struct.
              if (this.__isset.success) {
                if (Success != null) {
                  field.Name = "Success";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 0;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Success.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              else if (this.__isset.ex) {
                if (Ex != null) {
                  field.Name = "Ex";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Ex.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetCaptComparisonPerformanceDataResult other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares flags and flagged values for equality.
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
          }

          public override int GetHashCode() {
            // Hashes Success and Ex when present, starting from 157.
            int hashcode = 157;
            unchecked {
              if ((Success != null) && __isset.success)
                hashcode = (hashcode * 397) + Success.GetHashCode();
              if ((Ex != null) && __isset.ex)
                hashcode = (hashcode * 397) + Ex.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Renders the outcome inside "GetCaptComparisonPerformanceData_result(...)".
            var __sb = new System.Text.StringBuilder("GetCaptComparisonPerformanceData_result(");
            bool __first = true;
            if (Success != null && __isset.success)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if (Ex != null && __isset.ex)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Ex: ");
              Ex.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class DutyPointSearchArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Args for "DutyPointSearch": configName in id 1, the DutyPointSearchRequest in id 2,
          /// meta in id 3.
          /// </summary>
          private string _configName;
          private MetaData _meta;
          private DutyPointSearchRequest _request;

          /// <summary>
          /// One flag per argument, raised even for null assignments.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool configName;
            public bool meta;
            public bool request;
          }

          /// <summary>
          /// Gets or Sets ConfigName
          /// </summary>
          public string ConfigName
          {
            get
            {
              return _configName;
            }
            set
            {
              __isset.configName = true;
              _configName = value;
            }
          }

          /// <summary>
          /// Gets or Sets Meta
          /// </summary>
          public MetaData Meta
          {
            get
            {
              return _meta;
            }
            set
            {
              __isset.meta = true;
              _meta = value;
            }
          }

          /// <summary>
          /// Gets or Sets Request
          /// </summary>
          public DutyPointSearchRequest Request
          {
            get
            {
              return _request;
            }
            set
            {
              __isset.request = true;
              _request = value;
            }
          }


          /// <summary>
          /// Decodes the three arguments by id, ignoring unknown ids.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      ConfigName = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 3:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      Meta = new MetaData();
                      await Meta.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 2:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // The search request struct is decoded from the same protocol into a new
                      // instance.
                      Request = new DutyPointSearchRequest();
                      await Request.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes the args struct under "DutyPointSearch_args", present fields only.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("DutyPointSearch_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              if (ConfigName != default(string) && __isset.configName) {
                field.Name = "configName";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(ConfigName, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // A null request is not written, leaving the handler's Request null.
              if (Request != null && __isset.request) {
                field.Name = "request";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Request.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (Meta != null && __isset.meta) {
                field.Name = "meta";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Meta.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is DutyPointSearchArgs other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality requires matching flags and equal flagged values.
            return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
              && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))))
              && ((__isset.request == other.__isset.request) && ((!__isset.request) || (System.Object.Equals(Request, other.Request))));
          }

          public override int GetHashCode() {
            // Folds up to three field hashes into 157 with the 397 multiplier.
            int hashcode = 157;
            unchecked {
              if ((ConfigName != null) && __isset.configName)
                hashcode = (hashcode * 397) + ConfigName.GetHashCode();
              if ((Meta != null) && __isset.meta)
                hashcode = (hashcode * 397) + Meta.GetHashCode();
              if ((Request != null) && __isset.request)
                hashcode = (hashcode * 397) + Request.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Produces "DutyPointSearch_args(...)" with the present fields.
            var __sb = new System.Text.StringBuilder("DutyPointSearch_args(");
            bool __first = true;
            if (ConfigName != default(string) && __isset.configName)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("ConfigName: ");
              ConfigName.ToString(__sb);
            }
            if (Meta != null && __isset.meta)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Meta: ");
              Meta.ToString(__sb);
            }
            if (Request != null && __isset.request)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Request: ");
              Request.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class DutyPointSearchResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Outcome of "DutyPointSearch": a DutyPointSearchResponse in id 0 or a FendeVexException
          /// in id 1.
          /// </summary>
          private DutyPointSearchResponse _success;
          private FendeVexException _ex;

          /// <summary>
          /// Flags tell the client which outcome, if any, was received.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool success;
            public bool ex;
          }

          /// <summary>
          /// Gets or Sets Success
          /// </summary>
          public DutyPointSearchResponse Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              _success = value;
            }
          }

          /// <summary>
          /// Gets or Sets Ex
          /// </summary>
          public FendeVexException Ex
          {
            get
            {
              return _ex;
            }
            set
            {
              __isset.ex = true;
              _ex = value;
            }
          }


          /// <summary>
          /// Reads the result; wrong wire types and unknown ids are skipped.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 0:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // Decodes the search response into a fresh instance.
                      Success = new DutyPointSearchResponse();
                      await Success.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // Decodes the declared error for the client to throw.
                      Ex = new FendeVexException();
                      await Ex.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes one outcome field at most.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("DutyPointSearch_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // The success branch excludes the error branch, so Ex is written only when success
              // was never flagged.
              if (this.__isset.success) {
                if (Success != null) {
                  field.Name = "Success";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 0;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Success.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              else if (this.__isset.ex) {
                if (Ex != null) {
                  field.Name = "Ex";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Ex.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is DutyPointSearchResult other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares flags and flagged values.
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
          }

          public override int GetHashCode() {
            // Hashes the present outcome fields.
            int hashcode = 157;
            unchecked {
              if ((Success != null) && __isset.success)
                hashcode = (hashcode * 397) + Success.GetHashCode();
              if ((Ex != null) && __isset.ex)
                hashcode = (hashcode * 397) + Ex.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Renders "DutyPointSearch_result(...)".
            var __sb = new System.Text.StringBuilder("DutyPointSearch_result(");
            bool __first = true;
            if (Success != null && __isset.success)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if (Ex != null && __isset.ex)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Ex: ");
              Ex.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetServiceVersionArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Args for "GetServiceVersion": only configName in id 1 and meta in id 3.
          /// </summary>
          private string _configName;
          private MetaData _meta;

          /// <summary>
          /// Flags for the two arguments.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool configName;
            public bool meta;
          }

          /// <summary>
          /// Gets or Sets ConfigName
          /// </summary>
          public string ConfigName
          {
            get
            {
              return _configName;
            }
            set
            {
              __isset.configName = true;
              _configName = value;
            }
          }

          /// <summary>
          /// Gets or Sets Meta
          /// </summary>
          public MetaData Meta
          {
            get
            {
              return _meta;
            }
            set
            {
              __isset.meta = true;
              _meta = value;
            }
          }


          /// <summary>
          /// Decodes configName and meta; any other id, including 2, is skipped.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      ConfigName = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 3:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      Meta = new MetaData();
                      await Meta.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes the two arguments under "GetServiceVersion_args".
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetServiceVersion_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // A null ConfigName is omitted from the message even when flagged.
              if (ConfigName != default(string) && __isset.configName) {
                field.Name = "configName";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(ConfigName, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (Meta != null && __isset.meta) {
                field.Name = "meta";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Meta.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetServiceVersionArgs other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equal when both flags agree and flagged values are equal.
            return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
              && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))));
          }

          public override int GetHashCode() {
            // Hash over up to two fields.
            int hashcode = 157;
            unchecked {
              if ((ConfigName != null) && __isset.configName)
                hashcode = (hashcode * 397) + ConfigName.GetHashCode();
              if ((Meta != null) && __isset.meta)
                hashcode = (hashcode * 397) + Meta.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Produces "GetServiceVersion_args(...)" with present fields.
            var __sb = new System.Text.StringBuilder("GetServiceVersion_args(");
            bool __first = true;
            if (ConfigName != default(string) && __isset.configName)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("ConfigName: ");
              ConfigName.ToString(__sb);
            }
            if (Meta != null && __isset.meta)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Meta: ");
              Meta.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetServiceVersionResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Outcome of "GetServiceVersion": a version string in id 0 or a FendeVexException in id
          /// 1; unlike the other results, the value is a string rather than a struct.
          /// </summary>
          private string _success;
          private FendeVexException _ex;

          /// <summary>
          /// Flags separate a returned string from a declared error and from an empty reply.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool success;
            public bool ex;
          }

          /// <summary>
          /// Gets or Sets Success
          /// </summary>
          public string Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              _success = value;
            }
          }

          /// <summary>
          /// Gets or Sets Ex
          /// </summary>
          public FendeVexException Ex
          {
            get
            {
              return _ex;
            }
            set
            {
              __isset.ex = true;
              _ex = value;
            }
          }


          /// <summary>
          /// Reads the version result; id 0 must carry the String wire type.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 0:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      // The string is read directly from the protocol rather than through a nested
                      // struct reader.
                      Success = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      Ex = new FendeVexException();
                      // Decodes the declared error into a new FendeVexException.
                      await Ex.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes the version string as id 0, or the error as id 1, never both.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetServiceVersion_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              if (this.__isset.success) {
                // An empty string is written, but null is not; a null version therefore reaches
                // the client as an empty result.
                if (Success != null) {
                  field.Name = "Success";
                  field.Type = Thrift.Protocol.Entities.TType.String;
                  field.ID = 0;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await oprot.WriteStringAsync(Success, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              else if (this.__isset.ex) {
                if (Ex != null) {
                  field.Name = "Ex";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Ex.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetServiceVersionResult other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares flags and flagged values; string comparison is by value.
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
          }

          public override int GetHashCode() {
            // Folds the string's hash and the exception's hash into the 157 and 397 scheme.
            int hashcode = 157;
            unchecked {
              if ((Success != null) && __isset.success)
                hashcode = (hashcode * 397) + Success.GetHashCode();
              if ((Ex != null) && __isset.ex)
                hashcode = (hashcode * 397) + Ex.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Renders "GetServiceVersion_result(...)".
            var __sb = new System.Text.StringBuilder("GetServiceVersion_result(");
            bool __first = true;
            if (Success != null && __isset.success)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if (Ex != null && __isset.ex)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Ex: ");
              Ex.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetSalesCodesArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Args for "GetSalesCodes": configName, GetSalesCodesRequest and meta under ids 1, 2 and
          /// 3.
          /// </summary>
          private string _configName;
          private MetaData _meta;
          private GetSalesCodesRequest _request;

          /// <summary>
          /// One flag per argument.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool configName;
            public bool meta;
            public bool request;
          }

          /// <summary>
          /// Gets or Sets ConfigName
          /// </summary>
          public string ConfigName
          {
            get
            {
              return _configName;
            }
            set
            {
              __isset.configName = true;
              _configName = value;
            }
          }

          /// <summary>
          /// Gets or Sets Meta
          /// </summary>
          public MetaData Meta
          {
            get
            {
              return _meta;
            }
            set
            {
              __isset.meta = true;
              _meta = value;
            }
          }

          /// <summary>
          /// Gets or Sets Request
          /// </summary>
          public GetSalesCodesRequest Request
          {
            get
            {
              return _request;
            }
            set
            {
              __isset.request = true;
              _request = value;
            }
          }


          /// <summary>
          /// Decodes by id until Stop, skipping anything unexpected.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      ConfigName = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 3:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      Meta = new MetaData();
                      await Meta.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 2:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // The sales codes request is decoded into a fresh instance.
                      Request = new GetSalesCodesRequest();
                      await Request.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes present fields under "GetSalesCodes_args".
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetSalesCodes_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              if (ConfigName != default(string) && __isset.configName) {
                field.Name = "configName";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(ConfigName, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // A null request is left out of the message.
              if (Request != null && __isset.request) {
                field.Name = "request";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Request.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (Meta != null && __isset.meta) {
                field.Name = "meta";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Meta.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetSalesCodesArgs other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality over the three flags and flagged values.
            return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
              && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))))
              && ((__isset.request == other.__isset.request) && ((!__isset.request) || (System.Object.Equals(Request, other.Request))));
          }

          public override int GetHashCode() {
            // Hashes up to three present fields.
            int hashcode = 157;
            unchecked {
              if ((ConfigName != null) && __isset.configName)
                hashcode = (hashcode * 397) + ConfigName.GetHashCode();
              if ((Meta != null) && __isset.meta)
                hashcode = (hashcode * 397) + Meta.GetHashCode();
              if ((Request != null) && __isset.request)
                hashcode = (hashcode * 397) + Request.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Text form "GetSalesCodes_args(...)".
            var __sb = new System.Text.StringBuilder("GetSalesCodes_args(");
            bool __first = true;
            if (ConfigName != default(string) && __isset.configName)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("ConfigName: ");
              ConfigName.ToString(__sb);
            }
            if (Meta != null && __isset.meta)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Meta: ");
              Meta.ToString(__sb);
            }
            if (Request != null && __isset.request)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Request: ");
              Request.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetSalesCodesResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Outcome of "GetSalesCodes": a SaleCodesResponse in id 0 or a FendeVexException in id
          /// 1.
          /// </summary>
          private SaleCodesResponse _success;
          private FendeVexException _ex;

          /// <summary>
          /// Flags for the two possible outcomes.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool success;
            public bool ex;
          }

          /// <summary>
          /// Gets or Sets Success
          /// </summary>
          public SaleCodesResponse Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              _success = value;
            }
          }

          /// <summary>
          /// Gets or Sets Ex
          /// </summary>
          public FendeVexException Ex
          {
            get
            {
              return _ex;
            }
            set
            {
              __isset.ex = true;
              _ex = value;
            }
          }


          /// <summary>
          /// Reads the result struct by id.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 0:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // Decodes the sales codes response into a fresh instance.
                      Success = new SaleCodesResponse();
                      await Success.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // Decodes the declared error.
                      Ex = new FendeVexException();
                      await Ex.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes one outcome field, preferring Success.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetSalesCodes_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // A flagged null Success yields an empty struct and a MissingResult exception on the
              // client.
              if (this.__isset.success) {
                if (Success != null) {
                  field.Name = "Success";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 0;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Success.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              else if (this.__isset.ex) {
                if (Ex != null) {
                  field.Name = "Ex";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Ex.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetSalesCodesResult other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares flags and flagged values.
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
          }

          public override int GetHashCode() {
            // Hashes present outcome fields.
            int hashcode = 157;
            unchecked {
              if ((Success != null) && __isset.success)
                hashcode = (hashcode * 397) + Success.GetHashCode();
              if ((Ex != null) && __isset.ex)
                hashcode = (hashcode * 397) + Ex.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Renders "GetSalesCodes_result(...)".
            var __sb = new System.Text.StringBuilder("GetSalesCodes_result(");
            bool __first = true;
            if (Success != null && __isset.success)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if (Ex != null && __isset.ex)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Ex: ");
              Ex.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetVersionCodesArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Args for "GetVersionCodes": configName, GetVersionCodesRequest and meta under ids 1, 2
          /// and 3.
          /// </summary>
          private string _configName;
          private MetaData _meta;
          private GetVersionCodesRequest _request;

          /// <summary>
          /// One flag per argument.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool configName;
            public bool meta;
            public bool request;
          }

          /// <summary>
          /// Gets or Sets ConfigName
          /// </summary>
          public string ConfigName
          {
            get
            {
              return _configName;
            }
            set
            {
              __isset.configName = true;
              _configName = value;
            }
          }

          /// <summary>
          /// Gets or Sets Meta
          /// </summary>
          public MetaData Meta
          {
            get
            {
              return _meta;
            }
            set
            {
              __isset.meta = true;
              _meta = value;
            }
          }

          /// <summary>
          /// Gets or Sets Request
          /// </summary>
          public GetVersionCodesRequest Request
          {
            get
            {
              return _request;
            }
            set
            {
              __isset.request = true;
              _request = value;
            }
          }


          /// <summary>
          /// Decodes by id until Stop.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      ConfigName = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 3:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      Meta = new MetaData();
                      await Meta.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 2:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // The version codes request is decoded into a fresh instance.
                      Request = new GetVersionCodesRequest();
                      await Request.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes present fields under "GetVersionCodes_args".
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetVersionCodes_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              if (ConfigName != default(string) && __isset.configName) {
                field.Name = "configName";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(ConfigName, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // A null request is omitted.
              if (Request != null && __isset.request) {
                field.Name = "request";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Request.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (Meta != null && __isset.meta) {
                field.Name = "meta";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Meta.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetVersionCodesArgs other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality over flags and flagged values.
            return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
              && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))))
              && ((__isset.request == other.__isset.request) && ((!__isset.request) || (System.Object.Equals(Request, other.Request))));
          }

          public override int GetHashCode() {
            // Hashes up to three present fields.
            int hashcode = 157;
            unchecked {
              if ((ConfigName != null) && __isset.configName)
                hashcode = (hashcode * 397) + ConfigName.GetHashCode();
              if ((Meta != null) && __isset.meta)
                hashcode = (hashcode * 397) + Meta.GetHashCode();
              if ((Request != null) && __isset.request)
                hashcode = (hashcode * 397) + Request.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Text form "GetVersionCodes_args(...)".
            var __sb = new System.Text.StringBuilder("GetVersionCodes_args(");
            bool __first = true;
            if (ConfigName != default(string) && __isset.configName)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("ConfigName: ");
              ConfigName.ToString(__sb);
            }
            if (Meta != null && __isset.meta)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Meta: ");
              Meta.ToString(__sb);
            }
            if (Request != null && __isset.request)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Request: ");
              Request.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetVersionCodesResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Outcome of "GetVersionCodes": a VersionCodesResponse in id 0 or a FendeVexException in
          /// id 1.
          /// </summary>
          private VersionCodesResponse _success;
          private FendeVexException _ex;

          /// <summary>
          /// Flags for the two outcomes.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool success;
            public bool ex;
          }

          /// <summary>
          /// Gets or Sets Success
          /// </summary>
          public VersionCodesResponse Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              _success = value;
            }
          }

          /// <summary>
          /// Gets or Sets Ex
          /// </summary>
          public FendeVexException Ex
          {
            get
            {
              return _ex;
            }
            set
            {
              __isset.ex = true;
              _ex = value;
            }
          }


          /// <summary>
          /// Reads the result struct by id.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 0:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // Decodes the version codes response.
                      Success = new VersionCodesResponse();
                      await Success.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // Decodes the declared error.
                      Ex = new FendeVexException();
                      await Ex.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes at most one outcome field.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetVersionCodes_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // Success is preferred over Ex.
              if (this.__isset.success) {
                if (Success != null) {
                  field.Name = "Success";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 0;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Success.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              else if (this.__isset.ex) {
                if (Ex != null) {
                  field.Name = "Ex";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Ex.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetVersionCodesResult other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares flags and flagged values.
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
          }

          public override int GetHashCode() {
            // Hashes present outcome fields.
            int hashcode = 157;
            unchecked {
              if ((Success != null) && __isset.success)
                hashcode = (hashcode * 397) + Success.GetHashCode();
              if ((Ex != null) && __isset.ex)
                hashcode = (hashcode * 397) + Ex.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Renders "GetVersionCodes_result(...)".
            var __sb = new System.Text.StringBuilder("GetVersionCodes_result(");
            bool __first = true;
            if (Success != null && __isset.success)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if (Ex != null && __isset.ex)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Ex: ");
              Ex.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetConfigurationsArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Args for "GetConfigurations": configName, GetConfigurationsRequest and meta under ids
          /// 1, 2 and 3.
          /// </summary>
          private string _configName;
          private MetaData _meta;
          private GetConfigurationsRequest _request;

          /// <summary>
          /// One flag per argument.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool configName;
            public bool meta;
            public bool request;
          }

          /// <summary>
          /// Gets or Sets ConfigName
          /// </summary>
          public string ConfigName
          {
            get
            {
              return _configName;
            }
            set
            {
              __isset.configName = true;
              _configName = value;
            }
          }

          /// <summary>
          /// Gets or Sets Meta
          /// </summary>
          public MetaData Meta
          {
            get
            {
              return _meta;
            }
            set
            {
              __isset.meta = true;
              _meta = value;
            }
          }

          /// <summary>
          /// Gets or Sets Request
          /// </summary>
          public GetConfigurationsRequest Request
          {
            get
            {
              return _request;
            }
            set
            {
              __isset.request = true;
              _request = value;
            }
          }


          /// <summary>
          /// Decodes by id until Stop.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.String) {
                      ConfigName = await iprot.ReadStringAsync(cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 3:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      Meta = new MetaData();
                      await Meta.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 2:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // The configurations request is decoded into a fresh instance.
                      Request = new GetConfigurationsRequest();
                      await Request.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes present fields under "GetConfigurations_args".
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetConfigurations_args");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              if (ConfigName != default(string) && __isset.configName) {
                field.Name = "configName";
                field.Type = Thrift.Protocol.Entities.TType.String;
                field.ID = 1;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await oprot.WriteStringAsync(ConfigName, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              // A null request is omitted.
              if (Request != null && __isset.request) {
                field.Name = "request";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 2;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Request.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              if (Meta != null && __isset.meta) {
                field.Name = "meta";
                field.Type = Thrift.Protocol.Entities.TType.Struct;
                field.ID = 3;
                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                await Meta.WriteAsync(oprot, cancellationToken);
                await oprot.WriteFieldEndAsync(cancellationToken);
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetConfigurationsArgs other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality over flags and flagged values.
            return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
              && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))))
              && ((__isset.request == other.__isset.request) && ((!__isset.request) || (System.Object.Equals(Request, other.Request))));
          }

          public override int GetHashCode() {
            // Hashes up to three present fields.
            int hashcode = 157;
            unchecked {
              if ((ConfigName != null) && __isset.configName)
                hashcode = (hashcode * 397) + ConfigName.GetHashCode();
              if ((Meta != null) && __isset.meta)
                hashcode = (hashcode * 397) + Meta.GetHashCode();
              if ((Request != null) && __isset.request)
                hashcode = (hashcode * 397) + Request.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Text form "GetConfigurations_args(...)".
            var __sb = new System.Text.StringBuilder("GetConfigurations_args(");
            bool __first = true;
            if (ConfigName != default(string) && __isset.configName)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("ConfigName: ");
              ConfigName.ToString(__sb);
            }
            if (Meta != null && __isset.meta)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Meta: ");
              Meta.ToString(__sb);
            }
            if (Request != null && __isset.request)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Request: ");
              Request.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }


        public partial class GetConfigurationsResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
        {
          /// <summary>
          /// Outcome of "GetConfigurations": a ConfigurationsResponse in id 0 or a
          /// FendeVexException in id 1.
          /// </summary>
          private ConfigurationsResponse _success;
          private FendeVexException _ex;

          /// <summary>
          /// Flags for the two outcomes.
          /// </summary>
          public Isset __isset;
          public struct Isset {
            public bool success;
            public bool ex;
          }

          /// <summary>
          /// Gets or Sets Success
          /// </summary>
          public ConfigurationsResponse Success
          {
            get
            {
              return _success;
            }
            set
            {
              __isset.success = true;
              _success = value;
            }
          }

          /// <summary>
          /// Gets or Sets Ex
          /// </summary>
          public FendeVexException Ex
          {
            get
            {
              return _ex;
            }
            set
            {
              __isset.ex = true;
              _ex = value;
            }
          }


          /// <summary>
          /// Reads the result struct by id.
          /// </summary>
          public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
          {
            iprot.IncrementRecursionDepth();
            try
            {
              Thrift.Protocol.Entities.TField field;
              await iprot.ReadStructBeginAsync(cancellationToken);
              while (true)
              {
                field = await iprot.ReadFieldBeginAsync(cancellationToken);
                if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
                  break;
                }
                switch (field.ID)
                {
                  case 0:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // Decodes the configurations response.
                      Success = new ConfigurationsResponse();
                      await Success.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  case 1:
                    if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                      // Decodes the declared error.
                      Ex = new FendeVexException();
                      await Ex.ReadAsync(iprot, cancellationToken);
                    } else { 
                      await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    }
                    break;
                  default: 
                    await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                    break;
                }

                await iprot.ReadFieldEndAsync(cancellationToken);
              }

              await iprot.ReadStructEndAsync(cancellationToken);
            }
            finally
            {
              iprot.DecrementRecursionDepth();
            }
          }

          /// <summary>
          /// Writes at most one outcome field.
          /// </summary>
          public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
          {
            oprot.IncrementRecursionDepth();
            try
            {
              var struc = new Thrift.Protocol.Entities.TStruct("GetConfigurations_result");
              await oprot.WriteStructBeginAsync(struc, cancellationToken);
              var field = new Thrift.Protocol.Entities.TField();
              // Success is preferred; a flagged null Success leaves the struct empty.
              if (this.__isset.success) {
                if (Success != null) {
                  field.Name = "Success";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 0;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Success.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              else if (this.__isset.ex) {
                if (Ex != null) {
                  field.Name = "Ex";
                  field.Type = Thrift.Protocol.Entities.TType.Struct;
                  field.ID = 1;
                  await oprot.WriteFieldBeginAsync(field, cancellationToken);
                  await Ex.WriteAsync(oprot, cancellationToken);
                  await oprot.WriteFieldEndAsync(cancellationToken);
                }
              }
              await oprot.WriteFieldStopAsync(cancellationToken);
              await oprot.WriteStructEndAsync(cancellationToken);
            }
            finally
            {
              oprot.DecrementRecursionDepth();
            }
          }

          public override bool Equals(object that)
          {
            if (!(that is GetConfigurationsResult other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares flags and flagged values.
            return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
              && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
          }

          public override int GetHashCode() {
            // Hashes present outcome fields.
            int hashcode = 157;
            unchecked {
              if ((Success != null) && __isset.success)
                hashcode = (hashcode * 397) + Success.GetHashCode();
              if ((Ex != null) && __isset.ex)
                hashcode = (hashcode * 397) + Ex.GetHashCode();
            }
            return hashcode;
          }

          public override string ToString()
          {
            // Renders "GetConfigurations_result(...)".
            var __sb = new System.Text.StringBuilder("GetConfigurations_result(");
            bool __first = true;
            if (Success != null && __isset.success)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Success: ");
              Success.ToString(__sb);
            }
            if (Ex != null && __isset.ex)
            {
              if(!__first) { __sb.Append(", "); }
              __first = false;
              __sb.Append("Ex: ");
              Ex.ToString(__sb);
            }
            __sb.Append(")");
            return __sb.ToString();
          }
        }

        /// <summary>
        /// Contract for the service. AsyncProcessor calls it on the server side and Client
        /// implements it for callers. Throwing FendeVexException returns a domain error to the
        /// caller, while any other exception becomes a generic InternalError.
        /// </summary>
        public interface IAsync 
        {
        /// <summary>
        ///Retrieves a list of cvs display items by module chain. This feature is not currently 
        /// Designed so version codes will not be returned at this time
        /// </summary>
        System.Threading.Tasks.Task<GetDataPlateByModuleChainResponse> GetDataPlateByModuleChainAsync(string configName, MetaData meta, GetDataPlateByModuleChainRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Retrieves a list of the pump ids that can be used as inputs to the approval retrieval
        /// functions
        /// </summary>
        System.Threading.Tasks.Task<GetAllPumpsResponse> GetAllPumpDataAsync(string configName, MetaData meta, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Gets a specific pump model's approval information based on the module chain
        /// Function does NOT provide user entitlement validation.
        /// </summary>
        System.Threading.Tasks.Task<GetApprovalsByModuleChainResponse> GetEXApprovalsByModuleChainAsync(string configName, MetaData meta, string moduleChain, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// returns an object containing performance curve information
        /// </summary>
        System.Threading.Tasks.Task<GetCaptInformationResponse> GetCaptComparisonPerformanceDataAsync(string configName, MetaData meta, GetCaptInformationRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Computes the difference between the duty conditions and the factory performance curve
        /// to find the closest trim for the calculated dutypoint.
        /// </summary>
        System.Threading.Tasks.Task<DutyPointSearchResponse> DutyPointSearchAsync(string configName, MetaData meta, DutyPointSearchRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Returns the semantic versioning string
        /// </summary>
        System.Threading.Tasks.Task<string> GetServiceVersionAsync(string configName, MetaData meta, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Gets the entitlement data structure of configuration with all commodity and channel combinations.
        /// </summary>
        System.Threading.Tasks.Task<SaleCodesResponse> GetSalesCodesAsync(string configName, MetaData meta, GetSalesCodesRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Gets the list of supported engineering version codes within a configuration. Configurations can be a superset of the sales model. 
        /// Developed for multiple German models which shared a global and regional entitlement. Typically not used in most configurations
        /// </summary>
        System.Threading.Tasks.Task<VersionCodesResponse> GetVersionCodesAsync(string configName, MetaData meta, GetVersionCodesRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <summary>
        /// Retrieves the list of configurations supported by the service. configName controls which blob container the service will 
        /// read from to get source dat. Usually configurations represent a sales channel / manufacturing facility within a geographic region. 
        /// </summary>
        System.Threading.Tasks.Task<ConfigurationsResponse> GetConfigurationsAsync(string configName, MetaData meta, GetConfigurationsRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

      }
    }
}
