/*
 * Carries five remote calls over Apache Thrift protocols, with a caller-side Client, a server-side
 * AsyncProcessor and one args/result struct pair per call. A Client method writes a Call message
 * named after the operation, serializes an args struct, flushes, and then reads one reply from its
 * input protocol. On the server, ProcessAsync reads the message header and looks up the matching
 * function in processMap_. That function decodes the args, awaits the IAsync handler and writes a
 * Reply carrying a result struct that holds either Success or a FendeVexException in Ex. Isset
 * flags on every struct record which fields were assigned, and these decide what is written,
 * compared and printed. Each Client call writes a full request and then reads exactly one reply on
 * the same protocols, so calls on one Client instance must not overlap.
 */
using Thrift.Collections;
using Thrift.Protocol;

namespace MineVan.EnergyAnalysisV2
{
	/// <summary>
	/// Groups the caller stub, the server processor, the per-call wire structs and the IAsync
	/// contract under one name; it holds no state of its own.
	/// </summary>
	public class EnergyAnalysisV2
	{
		/// <summary>
		/// Caller-side stub whose methods share the protocols held by the base class, so a second
		/// call started before the first has read its reply would interleave bytes on the wire.
		/// </summary>
		public class Client : Thrift.TBaseClient, global::System.IDisposable, EnergyAnalysisV2.IAsync
		{
			/// <summary>
			/// Passes the same protocol as both input and output, for a transport that carries
			/// requests and replies over one stream.
			/// </summary>
			public Client(Thrift.Protocol.TProtocol prot) : this(prot, prot)
			{
			}

			/// <summary>
			/// Takes separate input and output protocols; the base class exposes them as
			/// InputProtocol and OutputProtocol, which every call method below uses.
			/// </summary>
			public Client(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) : base(iprot, oprot)
			{
			}

			/// <summary>
			/// Runs a full round trip: it writes the message header, the args struct, the message
			/// end and a flush, then reads the reply header and either rethrows a
			/// TApplicationException or decodes a result struct. A decoded Success is returned and
			/// a decoded Ex is thrown; a result with neither ends in MissingResult.
			/// </summary>
			public async global::System.Threading.Tasks.Task<EnergyReportResponse> GetSmartRunEnergyReportAsync(string configName, MetaData meta, SmartRunRequest request, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
			{
				// The name written here has to equal a key registered in the server's processMap_;
				// any other name makes the server answer with an UnknownMethod exception message.
				await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetSmartRunEnergyReport", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

				// Each property setter also raises its isset flag, even for a null value;
				// WriteAsync then drops null fields, so a null argument reaches the server as an
				// absent field.
				var args = new EnergyAnalysisV2.GetSmartRunEnergyReportArgs();
				args.ConfigName = configName;
				args.Meta = meta;
				args.Request = request;

				await args.WriteAsync(OutputProtocol, cancellationToken);
				await OutputProtocol.WriteMessageEndAsync(cancellationToken);
				// Until this flush a buffering transport may still hold the request, and the read
				// below would wait for a reply to a request the server never got.
				await OutputProtocol.Transport.FlushAsync(cancellationToken);

				// The reply header is read from InputProtocol, which may be the same protocol
				// object as OutputProtocol when the one-argument constructor was used.
				var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
				// An Exception-type message carries a TApplicationException, such as UnknownMethod
				// or InternalError from the server, instead of a result struct, so it is decoded
				// separately.
				if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
				{
					var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
					// The message end is consumed before throwing so the input protocol stays
					// positioned at a message boundary.
					await InputProtocol.ReadMessageEndAsync(cancellationToken);
					throw x;
				}

				var result = new EnergyAnalysisV2.GetSmartRunEnergyReportResult();
				await result.ReadAsync(InputProtocol, cancellationToken);
				await InputProtocol.ReadMessageEndAsync(cancellationToken);
				// Success is checked first, so if a reply somehow set both fields the value is
				// returned and Ex is ignored.
				if (result.__isset.success)
				{
					return result.Success;
				}
				if (result.__isset.ex)
				{
					throw result.Ex;
				}
				// Reached when the reply struct held no usable field 0 or 1, for example when the
				// server handler returned null: the server then sets isset.success but writes no
				// Success field, and this client sees an empty result.
				throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetSmartRunEnergyReport failed: unknown result");
			}

			/// <summary>
			/// Same round trip as the report call, but the reply decodes into
			/// GetSmartRunEnergyValueResult, so a successful call yields an EnergyValueResponse.
			/// </summary>
			public async global::System.Threading.Tasks.Task<EnergyValueResponse> GetSmartRunEnergyValueAsync(string configName, MetaData meta, SmartRunRequest request, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
			{
				// The operation name selects GetSmartRunEnergyValue_ProcessAsync on the server
				// side.
				await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetSmartRunEnergyValue", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

				var args = new EnergyAnalysisV2.GetSmartRunEnergyValueArgs();
				args.ConfigName = configName;
				args.Meta = meta;
				args.Request = request;

				await args.WriteAsync(OutputProtocol, cancellationToken);
				await OutputProtocol.WriteMessageEndAsync(cancellationToken);
				// Flushing before the read is what puts the whole request on the wire; every call
				// method keeps this write-flush-read order.
				await OutputProtocol.Transport.FlushAsync(cancellationToken);

				var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
				// A TApplicationException sent by the server is thrown as is, unlike a service
				// fault, which arrives inside the result struct as Ex.
				if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
				{
					var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
					await InputProtocol.ReadMessageEndAsync(cancellationToken);
					throw x;
				}

				var result = new EnergyAnalysisV2.GetSmartRunEnergyValueResult();
				await result.ReadAsync(InputProtocol, cancellationToken);
				await InputProtocol.ReadMessageEndAsync(cancellationToken);
				// The isset flags are raised only by fields actually decoded in result.ReadAsync,
				// so they reflect what the server sent.
				if (result.__isset.success)
				{
					return result.Success;
				}
				if (result.__isset.ex)
				{
					throw result.Ex;
				}
				// The text of this exception names the operation, so the caller can tell which
				// call produced an empty result.
				throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetSmartRunEnergyValue failed: unknown result");
			}

			/// <summary>
			/// Sends a ConcertorRequest instead of a SmartRunRequest, but the reply type and error
			/// handling match GetSmartRunEnergyReportAsync.
			/// </summary>
			public async global::System.Threading.Tasks.Task<EnergyReportResponse> GetConcertorEnergyReportAsync(string configName, MetaData meta, ConcertorRequest request, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
			{
				// The server registers this exact string in processMap_ for
				// GetConcertorEnergyReport_ProcessAsync.
				await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetConcertorEnergyReport", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

				var args = new EnergyAnalysisV2.GetConcertorEnergyReportArgs();
				args.ConfigName = configName;
				args.Meta = meta;
				// The request struct is written as field 2 of the args, between configName (1) and
				// meta (3).
				args.Request = request;

				await args.WriteAsync(OutputProtocol, cancellationToken);
				await OutputProtocol.WriteMessageEndAsync(cancellationToken);
				await OutputProtocol.Transport.FlushAsync(cancellationToken);

				// If the server could not decode the args, its handler may still have run with
				// null fields; this read only sees what the server sends back.
				var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
				if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
				{
					var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
					await InputProtocol.ReadMessageEndAsync(cancellationToken);
					throw x;
				}

				var result = new EnergyAnalysisV2.GetConcertorEnergyReportResult();
				await result.ReadAsync(InputProtocol, cancellationToken);
				await InputProtocol.ReadMessageEndAsync(cancellationToken);
				// A FendeVexException raised by the handler arrives through Ex and is thrown at
				// the line that tests it, after Success is found unset.
				if (result.__isset.success)
				{
					return result.Success;
				}
				if (result.__isset.ex)
				{
					throw result.Ex;
				}
				throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetConcertorEnergyReport failed: unknown result");
			}

			/// <summary>
			/// Concertor counterpart of the value call: a ConcertorRequest goes out and an
			/// EnergyValueResponse comes back.
			/// </summary>
			public async global::System.Threading.Tasks.Task<EnergyValueResponse> GetConcertorEnergyValueAsync(string configName, MetaData meta, ConcertorRequest request, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
			{
				await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetConcertorEnergyValue", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

				var args = new EnergyAnalysisV2.GetConcertorEnergyValueArgs();
				args.ConfigName = configName;
				args.Meta = meta;
				args.Request = request;

				await args.WriteAsync(OutputProtocol, cancellationToken);
				await OutputProtocol.WriteMessageEndAsync(cancellationToken);
				// The flush completes the request; the read that follows blocks until the reply
				// header arrives or the token cancels.
				await OutputProtocol.Transport.FlushAsync(cancellationToken);

				var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
				if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
				{
					var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
					await InputProtocol.ReadMessageEndAsync(cancellationToken);
					throw x;
				}

				var result = new EnergyAnalysisV2.GetConcertorEnergyValueResult();
				await result.ReadAsync(InputProtocol, cancellationToken);
				await InputProtocol.ReadMessageEndAsync(cancellationToken);
				// Same precedence as the other calls: a decoded Success returns at once, then Ex
				// is thrown, then MissingResult.
				if (result.__isset.success)
				{
					return result.Success;
				}
				if (result.__isset.ex)
				{
					throw result.Ex;
				}
				throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetConcertorEnergyValue failed: unknown result");
			}

			/// <summary>
			/// Takes only configName and meta, so its args struct has no field 2; the reply's
			/// Success is a plain string rather than a struct.
			/// </summary>
			public async global::System.Threading.Tasks.Task<string> GetServiceVersionAsync(string configName, MetaData meta, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
			{
				await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);

				// GetServiceVersionArgs writes configName as field 1 and meta as field 3, leaving
				// field 2 unused.
				var args = new EnergyAnalysisV2.GetServiceVersionArgs();
				args.ConfigName = configName;
				args.Meta = meta;

				await args.WriteAsync(OutputProtocol, cancellationToken);
				await OutputProtocol.WriteMessageEndAsync(cancellationToken);
				await OutputProtocol.Transport.FlushAsync(cancellationToken);

				var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
				// A server that does not register GetServiceVersion answers with an Exception
				// message, which is rethrown here as UnknownMethod.
				if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
				{
					var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
					await InputProtocol.ReadMessageEndAsync(cancellationToken);
					throw x;
				}

				var result = new EnergyAnalysisV2.GetServiceVersionResult();
				await result.ReadAsync(InputProtocol, cancellationToken);
				await InputProtocol.ReadMessageEndAsync(cancellationToken);
				// An empty string is a non-null value, so the server writes it and it returns
				// here; only a null version makes the call fail with MissingResult.
				if (result.__isset.success)
				{
					return result.Success;
				}
				if (result.__isset.ex)
				{
					throw result.Ex;
				}
				throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetServiceVersion failed: unknown result");
			}
		}

		/// <summary>
		/// Server-side dispatcher that turns one incoming message into one handler call and one
		/// outgoing message, using the IAsync implementation given to its constructor.
		/// </summary>
		public class AsyncProcessor : Thrift.Processor.ITAsyncProcessor
		{
			/// <summary>
			/// The handler every process function calls; it is set once in the constructor and
			/// never null afterwards.
			/// </summary>
			private EnergyAnalysisV2.IAsync _iAsync;
			/// <summary>
			/// Shape shared by the five process functions: the request's sequence id, the protocols
			/// to read the args from and to write the reply to, and the token.
			/// </summary>
			protected delegate global::System.Threading.Tasks.Task ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken);
			/// <summary>
			/// Maps the wire method name to its process function; lookups are exact and
			/// case-sensitive, and since the map is protected a subclass can add or replace
			/// entries.
			/// </summary>
			protected global::System.Collections.Generic.Dictionary<string, ProcessFunction> processMap_ = new global::System.Collections.Generic.Dictionary<string, ProcessFunction>();

			public AsyncProcessor(EnergyAnalysisV2.IAsync iAsync)
			{
				// Rejecting null here means the process functions can call _iAsync without their
				// own null checks.
				if (iAsync == null) throw new global::System.ArgumentNullException(nameof(iAsync));
				_iAsync = iAsync;
				// Registers all five operations; each key must match the name the Client writes in
				// its message header, or calls to it are answered with UnknownMethod.
				processMap_["GetSmartRunEnergyReport"] = GetSmartRunEnergyReport_ProcessAsync;		processMap_["GetSmartRunEnergyValue"] = GetSmartRunEnergyValue_ProcessAsync;		processMap_["GetConcertorEnergyReport"] = GetConcertorEnergyReport_ProcessAsync;		processMap_["GetConcertorEnergyValue"] = GetConcertorEnergyValue_ProcessAsync;		processMap_["GetServiceVersion"] = GetServiceVersion_ProcessAsync;
			}

			/// <summary>
			/// Convenience overload for callers with no cancellation; it forwards to the
			/// token-taking version with CancellationToken.None.
			/// </summary>
			public async global::System.Threading.Tasks.Task<bool> ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				return await ProcessAsync(iprot, oprot, global::System.Threading.CancellationToken.None);
			}

			/// <summary>
			/// Handles exactly one message per call and returns true once it has been answered,
			/// including the unknown-method case. An IOException from the protocols yields false
			/// instead of an exception, while every other exception propagates.
			/// </summary>
			public async global::System.Threading.Tasks.Task<bool> ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				try
				{
					var msg = await iprot.ReadMessageBeginAsync(cancellationToken);

					ProcessFunction fn;
					// TryGetValue leaves fn null when the name is not registered, which the next
					// check relies on.
					processMap_.TryGetValue(msg.Name, out fn);

					if (fn == null)
					{
						// The unread args struct is skipped so the input stream moves past this
						// whole message; without it, the next ReadMessageBegin would start inside
						// the leftover argument bytes.
						await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, Thrift.Protocol.Entities.TType.Struct, cancellationToken);
						await iprot.ReadMessageEndAsync(cancellationToken);
						// The error text quotes the received name, e.g. a call named "GetVersion"
						// produces "Invalid method name: 'GetVersion'".
						var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
						// The exception reply reuses the request's name and SeqID, so it can be
						// matched to the call that produced it.
						await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage(msg.Name, Thrift.Protocol.Entities.TMessageType.Exception, msg.SeqID), cancellationToken); 
						await x.WriteAsync(oprot, cancellationToken);
						await oprot.WriteMessageEndAsync(cancellationToken);
						await oprot.Transport.FlushAsync(cancellationToken);
						// Returns true because the stream is still aligned and usable after the
						// skip and the reply.
						return true;
					}

					// The process function reads the rest of the message and writes and flushes
					// the reply itself, so nothing more is done here on success.
					await fn(msg.SeqID, iprot, oprot, cancellationToken);
                }
                catch (global::System.IO.IOException)
                {
                    // An IOException from reading or writing ends processing of this message
                    // without an answer, and the false return tells the caller the stream failed.
                    return false;
                }

				return true;
			}
			
			/// <summary>
			/// Reads the args and the message end before calling the handler, so the input stream
			/// is free before any handler work starts. A FendeVexException is sent back inside a
			/// normal Reply; a TTransportException leaves without a reply; any other exception is
			/// logged and answered with an InternalError Exception message.
			/// </summary>
			public async global::System.Threading.Tasks.Task GetSmartRunEnergyReport_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				var args = new EnergyAnalysisV2.GetSmartRunEnergyReportArgs();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				var result = new EnergyAnalysisV2.GetSmartRunEnergyReportResult();
				try
				{
					try
					{
						// If the handler returns null, assigning it still raises isset.success,
						// but GetSmartRunEnergyReportResult.WriteAsync then writes no Success
						// field and the client ends with MissingResult.
						result.Success = await _iAsync.GetSmartRunEnergyReportAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);
					}
					catch (FendeVexException ex)
					{
						// Only this exception type becomes part of the result; the reply header
						// below is then written as an ordinary Reply.
						result.Ex = ex;
					}
					// The Reply header is written only after the handler has finished, so a
					// handler that throws before this point leaves nothing half-written.
					await  oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetSmartRunEnergyReport", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (Thrift.Transport.TTransportException)
				{
					// A transport failure means the stream can no longer carry a reply, so it
					// propagates out of this method unanswered.
					throw;
				}
				catch (global::System.Exception ex)
				{
					// The full exception text goes to the server's standard error; the client gets
					// only the fixed message built below.
					global::System.Console.Error.WriteLine("Error occurred in processor:");
					global::System.Console.Error.WriteLine(ex.ToString());
					var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
					// The Exception message keeps the request's sequence id, so the client's read
					// of this reply takes the TApplicationException branch.
					await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetSmartRunEnergyReport", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken); 
					await x.WriteAsync(oprot, cancellationToken);
				}
				// Shared tail: both the Reply and the Exception path end the message and flush
				// here, so neither branch writes these itself.
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			} 

			/// <summary>
			/// Processes GetSmartRunEnergyValue with the same read, call, reply and error order as
			/// GetSmartRunEnergyReport_ProcessAsync.
			/// </summary>
			public async global::System.Threading.Tasks.Task GetSmartRunEnergyValue_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				var args = new EnergyAnalysisV2.GetSmartRunEnergyValueArgs();
				await args.ReadAsync(iprot, cancellationToken);
				// Consuming the message end here keeps the input protocol aligned for the next
				// ProcessAsync call, whatever the handler does.
				await iprot.ReadMessageEndAsync(cancellationToken);
				var result = new EnergyAnalysisV2.GetSmartRunEnergyValueResult();
				try
				{
					try
					{
						// The handler receives the decoded fields; any field missing from the
						// request arrives as null because its isset flag was never raised.
						result.Success = await _iAsync.GetSmartRunEnergyValueAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);
					}
					catch (FendeVexException ex)
					{
						result.Ex = ex;
					}
					// The Reply uses the fixed operation name and the caller's seqid, so a client
					// sees the same name it sent.
					await  oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetSmartRunEnergyValue", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (Thrift.Transport.TTransportException)
				{
					throw;
				}
				catch (global::System.Exception ex)
				{
					// Every unexpected exception, including one from result serialization before a
					// transport error, is logged and answered with InternalError.
					global::System.Console.Error.WriteLine("Error occurred in processor:");
					global::System.Console.Error.WriteLine(ex.ToString());
					var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetSmartRunEnergyValue", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken); 
					await x.WriteAsync(oprot, cancellationToken);
				}
				// The message end and flush are written even after the InternalError path, so the
				// client always receives a complete message unless the transport failed.
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			} 

			/// <summary>
			/// Processor entry for GetConcertorEnergyReport; it decodes
			/// GetConcertorEnergyReportArgs, whose request field is a ConcertorRequest.
			/// </summary>
			public async global::System.Threading.Tasks.Task GetConcertorEnergyReport_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				var args = new EnergyAnalysisV2.GetConcertorEnergyReportArgs();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				var result = new EnergyAnalysisV2.GetConcertorEnergyReportResult();
				try
				{
					try
					{
						// The handler's token is the one passed to ProcessAsync, so cancelling it
						// can stop the handler as well as the protocol I/O.
						result.Success = await _iAsync.GetConcertorEnergyReportAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);
					}
					catch (FendeVexException ex)
					{
						// Setting Ex raises isset.ex; Success stays unset, so the result writer
						// sends field 1 only.
						result.Ex = ex;
					}
					await  oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetConcertorEnergyReport", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (Thrift.Transport.TTransportException)
				{
					// Unlike the general catch below, this does not log; the exception keeps its
					// original stack trace through the bare rethrow.
					throw;
				}
				catch (global::System.Exception ex)
				{
					global::System.Console.Error.WriteLine("Error occurred in processor:");
					global::System.Console.Error.WriteLine(ex.ToString());
					var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetConcertorEnergyReport", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken); 
					await x.WriteAsync(oprot, cancellationToken);
				}
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			} 

			/// <summary>
			/// Processor entry for GetConcertorEnergyValue, pairing GetConcertorEnergyValueArgs
			/// with GetConcertorEnergyValueResult.
			/// </summary>
			public async global::System.Threading.Tasks.Task GetConcertorEnergyValue_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				var args = new EnergyAnalysisV2.GetConcertorEnergyValueArgs();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				var result = new EnergyAnalysisV2.GetConcertorEnergyValueResult();
				try
				{
					try
					{
						// Awaited inside the inner try so that only a FendeVexException from the
						// handler lands in result.Ex; other failures reach the outer catch.
						result.Success = await _iAsync.GetConcertorEnergyValueAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);
					}
					catch (FendeVexException ex)
					{
						result.Ex = ex;
					}
					await  oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetConcertorEnergyValue", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (Thrift.Transport.TTransportException)
				{
					throw;
				}
				catch (global::System.Exception ex)
				{
					global::System.Console.Error.WriteLine("Error occurred in processor:");
					global::System.Console.Error.WriteLine(ex.ToString());
					// Only the fixed InternalError text reaches the client; the details stay in
					// the server's error output.
					var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetConcertorEnergyValue", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken); 
					await x.WriteAsync(oprot, cancellationToken);
				}
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			} 

			/// <summary>
			/// Processor entry for GetServiceVersion; the handler receives only configName and
			/// meta, since this operation carries no request struct.
			/// </summary>
			public async global::System.Threading.Tasks.Task GetServiceVersion_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				var args = new EnergyAnalysisV2.GetServiceVersionArgs();
				await args.ReadAsync(iprot, cancellationToken);
				await iprot.ReadMessageEndAsync(cancellationToken);
				var result = new EnergyAnalysisV2.GetServiceVersionResult();
				try
				{
					try
					{
						// The returned string goes into result.Success; a null return leaves the
						// reply without field 0.
						result.Success = await _iAsync.GetServiceVersionAsync(args.ConfigName, args.Meta, cancellationToken);
					}
					catch (FendeVexException ex)
					{
						result.Ex = ex;
					}
					await  oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
					await result.WriteAsync(oprot, cancellationToken);
				}
				catch (Thrift.Transport.TTransportException)
				{
					throw;
				}
				catch (global::System.Exception ex)
				{
					global::System.Console.Error.WriteLine("Error occurred in processor:");
					global::System.Console.Error.WriteLine(ex.ToString());
					var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
					await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken); 
					await x.WriteAsync(oprot, cancellationToken);
				}
				await oprot.WriteMessageEndAsync(cancellationToken);
				await oprot.Transport.FlushAsync(cancellationToken);
			}
		}

		/// <summary>
		/// Wire form of the three GetSmartRunEnergyReport parameters: configName as field 1
		/// (string), request as field 2 (struct) and meta as field 3 (struct). The Client fills and
		/// writes it; the processor reads it.
		/// </summary>
		public class GetSmartRunEnergyReportArgs : Thrift.Protocol.TBase
		{
			/// <summary>
			/// The backing fields change only through the properties, so every assignment also
			/// records itself in __isset.
			/// </summary>
			private string _configName;
			private MetaData _meta;
			private SmartRunRequest _request;

			/// <summary>
			/// Assigning null still marks the field as set; Equals then treats it as different from
			/// an untouched field, while WriteAsync omits it like an unset one.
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
					this._configName = value;
				}
			}

			public MetaData Meta
			{
				get
				{
					return _meta;
				}
				set
				{
					__isset.meta = true;
					this._meta = value;
				}
			}

			public SmartRunRequest Request
			{
				get
				{
					return _request;
				}
				set
				{
					__isset.request = true;
					this._request = value;
				}
			}

			/// <summary>
			/// Records which fields were assigned, since a null reference cannot tell "set to null"
			/// from "never set". Equals compares these flags directly; WriteAsync, GetHashCode and
			/// ToString require both the flag and a non-null value. It is a public mutable struct,
			/// so code can also clear a flag by hand.
			/// </summary>
			public Isset __isset;
			public struct Isset
			{
				public bool configName;
				public bool meta;
				public bool request;
			}

			/// <summary>
			/// Reads fields until the Stop marker and dispatches on field ID, not position, so
			/// fields may arrive in any order. A known ID with the wrong wire type and any unknown
			/// ID are skipped, and a field that never arrives keeps its isset flag false; nothing
			/// here rejects a missing field.
			/// </summary>
			public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
			{
				// The depth counter on the protocol limits how deeply nested structs are read; the
				// finally block below keeps it balanced even when reading throws.
				iprot.IncrementRecursionDepth();
				try
				{
					await iprot.ReadStructBeginAsync(cancellationToken);
					while (true)
					{
						var field = await iprot.ReadFieldBeginAsync(cancellationToken);
						// Stop is the terminator written by WriteFieldStopAsync; a Stop field has
						// no ID or payload to read.
						if (field.Type == Thrift.Protocol.Entities.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 1:
								// The type check stops a sender whose field 1 carries a different
								// type from being read as a string; such a field is skipped and
								// ConfigName stays unset.
								if (field.Type == Thrift.Protocol.Entities.TType.String) {
									ConfigName = await iprot.ReadStringAsync(cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							// Case order does not matter in the switch; field 3 is meta and field
							// 2 is request, matching the IDs in WriteAsync.
							case 3:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									// A new MetaData is created before decoding, so reading
									// replaces any value the instance already held.
									Meta = new MetaData();
									await Meta.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 2:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Request = new SmartRunRequest();
									await Request.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							// Unknown IDs are skipped whole, including nested structs or
							// containers, so a sender with extra fields still decodes.
							default: 
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								break;
						}

						// Each field is closed before the next header is read; protocols that
						// frame fields rely on this pairing.
						await iprot.ReadFieldEndAsync(cancellationToken);
					}

					await iprot.ReadStructEndAsync(cancellationToken);
				}
				finally
				{
					// Runs whether or not decoding failed, so a thrown exception does not leave
					// the counter raised.
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Writes fields in ID order 1, 2, 3, skipping any that are unset or null, then a Stop
			/// marker. One TField is reused for every header because each header is written before
			/// the next field overwrites it.
			/// </summary>
			public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new Thrift.Protocol.Entities.TStruct("GetSmartRunEnergyReport_args");
					await oprot.WriteStructBeginAsync(struc, cancellationToken);
					var field = new Thrift.Protocol.Entities.TField();
					// Both tests are needed: a property assigned null has isset true but cannot be
					// serialized, and an unassigned one is skipped even though it is null as well.
					if (ConfigName != null && __isset.configName) {
						field.Name = "configName";
						field.Type = Thrift.Protocol.Entities.TType.String;
						field.ID = 1;
						await oprot.WriteFieldBeginAsync(field, cancellationToken);
						await oprot.WriteStringAsync(ConfigName, cancellationToken);
						await oprot.WriteFieldEndAsync(cancellationToken);
					}
					// Request goes before Meta here because fields are written by ascending ID,
					// although ReadAsync accepts either order.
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
					// Without the Stop marker the reader's loop would run on into the next bytes
					// on the stream.
					await oprot.WriteFieldStopAsync(cancellationToken);
					await oprot.WriteStructEndAsync(cancellationToken);
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Two instances are equal only if each field's isset flag matches and, where set, the
			/// values match by object.Equals. For example, an instance with ConfigName set to null
			/// and one never given a ConfigName differ, because only one flag is true.
			/// </summary>
			public override bool Equals(object that)
            {
				if (!(that is GetSmartRunEnergyReportArgs other)) return false;
				if (ReferenceEquals(this, other)) return true;
				// object.Equals handles null on either side, so two instances that both set Meta
				// to null compare equal on that field.
				return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (object.Equals(ConfigName, other.ConfigName)))) && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (object.Equals(Meta, other.Meta)))) && ((__isset.request == other.__isset.request) && ((!__isset.request) || (object.Equals(Request, other.Request))));
			}

			/// <summary>
			/// Starts at 157 and folds each set, non-null field in as hash * 397 + fieldHash, in
			/// the order ConfigName, Meta, Request. With only ConfigName set the result is 157 *
			/// 397 + h = 62329 + h; unchecked lets larger values wrap instead of throwing.
			/// </summary>
			public override int GetHashCode() {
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

			/// <summary>
			/// Lists only set, non-null fields in the order ConfigName, Meta, Request; with only
			/// Meta set the text is "GetSmartRunEnergyReport_args(Meta: ...)", and with none set it
			/// is "GetSmartRunEnergyReport_args()".
			/// </summary>
			public override string ToString()
            {
				var sb = new global::System.Text.StringBuilder("GetSmartRunEnergyReport_args(");
				bool __first = true;
				if ((ConfigName != null) && __isset.configName)
				{
					// The __first flag puts ", " between entries but never before the first one,
					// whichever fields happen to be present.
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("ConfigName: ");
					ConfigName.ToString(sb);
				}
				if ((Meta != null) && __isset.meta)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Meta: ");
					Meta.ToString(sb);
				}
				if ((Request != null) && __isset.request)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Request: ");
					Request.ToString(sb);
				}
				sb.Append(")");
				return sb.ToString();
			}
		}


		/// <summary>
		/// Reply container for GetSmartRunEnergyReport: Success is field 0 for a normal return and
		/// Ex is field 1 when the handler threw FendeVexException. The processor fills one of them;
		/// the Client reads it and returns or throws.
		/// </summary>
		public class GetSmartRunEnergyReportResult : Thrift.Protocol.TBase
		{
			/// <summary>
			/// As in the args structs, these backing fields are written only through the properties
			/// so that __isset stays in step with them.
			/// </summary>
			private EnergyReportResponse _success;
			private FendeVexException _ex;

			public EnergyReportResponse Success
			{
				get
				{
					return _success;
				}
				set
				{
					__isset.success = true;
					this._success = value;
				}
			}

			public FendeVexException Ex
			{
				get
				{
					return _ex;
				}
				set
				{
					__isset.ex = true;
					this._ex = value;
				}
			}

			/// <summary>
			/// The Client decides its outcome from these flags alone, so success and ex mean
			/// "decoded from the reply" on the caller side and "assigned by the processor" on the
			/// server side.
			/// </summary>
			public Isset __isset;
			public struct Isset
			{
				public bool success;
				public bool ex;
			}

			/// <summary>
			/// Same field loop as the args readers, with ID 0 for Success and ID 1 for Ex; anything
			/// else, or either ID with a non-struct type, is skipped.
			/// </summary>
			public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					await iprot.ReadStructBeginAsync(cancellationToken);
					while (true)
					{
						var field = await iprot.ReadFieldBeginAsync(cancellationToken);
						if (field.Type == Thrift.Protocol.Entities.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Success = new EnergyReportResponse();
									await Success.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									// The exception object is created empty and filled by
									// decoding, so it is ready for the Client to throw.
									Ex = new FendeVexException();
									await Ex.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							default: 
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
			/// Writes at most one field. Success wins when its flag is raised, so with both flags
			/// raised only Success is sent. If success is flagged but null, nothing is written even
			/// when Ex is present, and the client sees an empty result and raises MissingResult.
			/// </summary>
			public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new Thrift.Protocol.Entities.TStruct("GetSmartRunEnergyReport_result");
					await oprot.WriteStructBeginAsync(struc, cancellationToken);
					var field = new Thrift.Protocol.Entities.TField();

					if (this.__isset.success)
                    {
						// The null test guards against a handler that returned null; the struct is
						// then sent with only the Stop marker.
						if (Success != null)
						{
							field.Name = "Success";
							field.Type = Thrift.Protocol.Entities.TType.Struct;
							field.ID = 0;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await Success.WriteAsync(oprot, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
					} 
					else if (this.__isset.ex) 
					{
						if (Ex != null)
                        {
							field.Name = "Ex";
							field.Type = Thrift.Protocol.Entities.TType.Struct;
							field.ID = 1;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await Ex.WriteAsync(oprot, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
					}
					// The Stop marker is written on every path, so even an empty result is a
					// well-formed struct.
					await oprot.WriteFieldStopAsync(cancellationToken);
					await oprot.WriteStructEndAsync(cancellationToken);
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Compares the flags first and the values only where set, so two empty results are
			/// equal.
			/// </summary>
			public override bool Equals(object that)
            {
				if (!(that is GetSmartRunEnergyReportResult other)) return false;
				if (ReferenceEquals(this, other)) return true;
				return ((__isset.success == other.__isset.success) && ((!__isset.success) || (object.Equals(Success, other.Success)))) && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (object.Equals(Ex, other.Ex))));
			}

			/// <summary>
			/// Same 157/397 scheme as the args hashes, over Success and then Ex.
			/// </summary>
			public override int GetHashCode() {
				int hashcode = 157;
				unchecked {
					if ((Success != null) && __isset.success)
						hashcode = (hashcode * 397) + Success.GetHashCode();
					if ((Ex != null) && __isset.ex)
						hashcode = (hashcode * 397) + Ex.GetHashCode();
				}
				return hashcode;
			}

			/// <summary>
			/// Prints Success and Ex when each is set and non-null, e.g.
			/// "GetSmartRunEnergyReport_result()" for an empty result.
			/// </summary>
			public override string ToString()
            {
				var sb = new global::System.Text.StringBuilder("GetSmartRunEnergyReport_result(");
				bool __first = true;
				if ((Success != null) && __isset.success)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Success: ");
					Success.ToString(sb);
				}
				if ((Ex != null) && __isset.ex)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Ex: ");
					Ex.ToString(sb);
				}
				sb.Append(")");
				return sb.ToString();
			}
		}


		/// <summary>
		/// Same field IDs, types and rules as GetSmartRunEnergyReportArgs, used for the
		/// GetSmartRunEnergyValue call; only the struct name on the wire and in ToString differs.
		/// </summary>
		public class GetSmartRunEnergyValueArgs : Thrift.Protocol.TBase
		{
			private string _configName;
			private MetaData _meta;
			private SmartRunRequest _request;

			public string ConfigName
			{
				get
				{
					return _configName;
				}
				set
				{
					__isset.configName = true;
					this._configName = value;
				}
			}

			public MetaData Meta
			{
				get
				{
					return _meta;
				}
				set
				{
					__isset.meta = true;
					this._meta = value;
				}
			}

			public SmartRunRequest Request
			{
				get
				{
					return _request;
				}
				set
				{
					__isset.request = true;
					this._request = value;
				}
			}

			/// <summary>
			/// Flags for configName, meta and request; a field with its flag raised but a null
			/// value is still left out by WriteAsync.
			/// </summary>
			public Isset __isset;
			public struct Isset
			{
				public bool configName;
				public bool meta;
				public bool request;
			}

			/// <summary>
			/// Accepts configName, request and meta in any order and keeps the last value if an ID
			/// appears twice, because each occurrence goes through the setter again.
			/// </summary>
			public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					await iprot.ReadStructBeginAsync(cancellationToken);
					while (true)
					{
						var field = await iprot.ReadFieldBeginAsync(cancellationToken);
						if (field.Type == Thrift.Protocol.Entities.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 1:
								// A wrong-typed field 1 is skipped, leaving ConfigName null and
								// unflagged rather than failing the whole read.
								if (field.Type == Thrift.Protocol.Entities.TType.String) {
									ConfigName = await iprot.ReadStringAsync(cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 3:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Meta = new MetaData();
									await Meta.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 2:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Request = new SmartRunRequest();
									await Request.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							default: 
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
			/// Output order is ID 1, 2, 3, the same as the report args, under the struct name
			/// GetSmartRunEnergyValue_args.
			/// </summary>
			public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new Thrift.Protocol.Entities.TStruct("GetSmartRunEnergyValue_args");
					await oprot.WriteStructBeginAsync(struc, cancellationToken);
					var field = new Thrift.Protocol.Entities.TField();
					if (ConfigName != null && __isset.configName) {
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
					await oprot.WriteFieldStopAsync(cancellationToken);
					await oprot.WriteStructEndAsync(cancellationToken);
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// A null and a non-null Request with both flags raised are unequal, since
			/// object.Equals returns false when exactly one side is null.
			/// </summary>
			public override bool Equals(object that)
            {
				if (!(that is GetSmartRunEnergyValueArgs other)) return false;
				if (ReferenceEquals(this, other)) return true;
				return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (object.Equals(ConfigName, other.ConfigName)))) && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (object.Equals(Meta, other.Meta)))) && ((__isset.request == other.__isset.request) && ((!__isset.request) || (object.Equals(Request, other.Request))));
			}

			/// <summary>
			/// Fields that are flagged but null add nothing, so instances with ConfigName
			/// flagged-null and unflagged hash alike even though Equals tells them apart.
			/// </summary>
			public override int GetHashCode() {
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

			/// <summary>
			/// Mirrors the report args' ToString under the name GetSmartRunEnergyValue_args.
			/// </summary>
			public override string ToString()
            {
				var sb = new global::System.Text.StringBuilder("GetSmartRunEnergyValue_args(");
				bool __first = true;
				if ((ConfigName != null) && __isset.configName)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("ConfigName: ");
					ConfigName.ToString(sb);
				}
				if ((Meta != null) && __isset.meta)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Meta: ");
					Meta.ToString(sb);
				}
				if ((Request != null) && __isset.request)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Request: ");
					Request.ToString(sb);
				}
				sb.Append(")");
				return sb.ToString();
			}
		}


		/// <summary>
		/// Reply container for GetSmartRunEnergyValue; Success decodes as an EnergyValueResponse,
		/// and Ex follows the same rules as in the report result.
		/// </summary>
		public class GetSmartRunEnergyValueResult : Thrift.Protocol.TBase
		{
			private EnergyValueResponse _success;
			private FendeVexException _ex;

			public EnergyValueResponse Success
			{
				get
				{
					return _success;
				}
				set
				{
					__isset.success = true;
					this._success = value;
				}
			}

			public FendeVexException Ex
			{
				get
				{
					return _ex;
				}
				set
				{
					__isset.ex = true;
					this._ex = value;
				}
			}

			/// <summary>
			/// Raised by the setters during decode on the client and by the processor's assignments
			/// on the server.
			/// </summary>
			public Isset __isset;
			public struct Isset
			{
				public bool success;
				public bool ex;
			}

			/// <summary>
			/// A field 0 sent with a non-struct type is skipped, which leaves isset.success false
			/// and, with no Ex, sends the Client to MissingResult.
			/// </summary>
			public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					await iprot.ReadStructBeginAsync(cancellationToken);
					while (true)
					{
						var field = await iprot.ReadFieldBeginAsync(cancellationToken);
						if (field.Type == Thrift.Protocol.Entities.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Success = new EnergyValueResponse();
									await Success.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Ex = new FendeVexException();
									await Ex.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							default: 
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
			/// The else-if means a result carrying a FendeVexException is written only when success
			/// was never flagged.
			/// </summary>
			public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new Thrift.Protocol.Entities.TStruct("GetSmartRunEnergyValue_result");
					await oprot.WriteStructBeginAsync(struc, cancellationToken);
					var field = new Thrift.Protocol.Entities.TField();

					if (this.__isset.success)
                    {
						// With a flagged but null Success, the struct goes out empty and the Ex
						// branch is not tried.
						if (Success != null)
						{
							field.Name = "Success";
							field.Type = Thrift.Protocol.Entities.TType.Struct;
							field.ID = 0;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await Success.WriteAsync(oprot, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
					} 
					else if (this.__isset.ex) 
					{
						if (Ex != null)
                        {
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

			/// <summary>
			/// Equality depends on both flags, so a result with success flagged and null differs
			/// from an empty one.
			/// </summary>
			public override bool Equals(object that)
            {
				if (!(that is GetSmartRunEnergyValueResult other)) return false;
				if (ReferenceEquals(this, other)) return true;
				return ((__isset.success == other.__isset.success) && ((!__isset.success) || (object.Equals(Success, other.Success)))) && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (object.Equals(Ex, other.Ex))));
			}

			public override int GetHashCode() {
				int hashcode = 157;
				unchecked {
					if ((Success != null) && __isset.success)
						hashcode = (hashcode * 397) + Success.GetHashCode();
					if ((Ex != null) && __isset.ex)
						hashcode = (hashcode * 397) + Ex.GetHashCode();
				}
				return hashcode;
			}

			/// <summary>
			/// Prints only set, non-null fields under the name GetSmartRunEnergyValue_result.
			/// </summary>
			public override string ToString()
            {
				var sb = new global::System.Text.StringBuilder("GetSmartRunEnergyValue_result(");
				bool __first = true;
				if ((Success != null) && __isset.success)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Success: ");
					Success.ToString(sb);
				}
				if ((Ex != null) && __isset.ex)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Ex: ");
					Ex.ToString(sb);
				}
				sb.Append(")");
				return sb.ToString();
			}
		}


		/// <summary>
		/// Args for GetConcertorEnergyReport: configName (1), a ConcertorRequest as request (2) and
		/// meta (3); the struct layout matches the SmartRun args apart from the request type.
		/// </summary>
		public class GetConcertorEnergyReportArgs : Thrift.Protocol.TBase
		{
			private string _configName;
			private MetaData _meta;
			private ConcertorRequest _request;

			public string ConfigName
			{
				get
				{
					return _configName;
				}
				set
				{
					__isset.configName = true;
					this._configName = value;
				}
			}

			public MetaData Meta
			{
				get
				{
					return _meta;
				}
				set
				{
					__isset.meta = true;
					this._meta = value;
				}
			}

			/// <summary>
			/// Only the type differs from the SmartRun args; field 2 still has to be a struct on
			/// the wire.
			/// </summary>
			public ConcertorRequest Request
			{
				get
				{
					return _request;
				}
				set
				{
					__isset.request = true;
					this._request = value;
				}
			}

			public Isset __isset;
			public struct Isset
			{
				public bool configName;
				public bool meta;
				public bool request;
			}

			/// <summary>
			/// Field 2 decodes into a new ConcertorRequest; fields with unknown IDs or unexpected
			/// types are skipped.
			/// </summary>
			public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					await iprot.ReadStructBeginAsync(cancellationToken);
					while (true)
					{
						var field = await iprot.ReadFieldBeginAsync(cancellationToken);
						if (field.Type == Thrift.Protocol.Entities.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.String) {
									ConfigName = await iprot.ReadStringAsync(cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 3:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Meta = new MetaData();
									await Meta.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 2:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									// Each field 2 occurrence creates a fresh ConcertorRequest, so
									// a repeated field replaces the earlier value rather than
									// merging into it.
									Request = new ConcertorRequest();
									await Request.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							default: 
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
			/// Writes the struct as GetConcertorEnergyReport_args with fields in ascending ID
			/// order.
			/// </summary>
			public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new Thrift.Protocol.Entities.TStruct("GetConcertorEnergyReport_args");
					await oprot.WriteStructBeginAsync(struc, cancellationToken);
					var field = new Thrift.Protocol.Entities.TField();
					if (ConfigName != null && __isset.configName) {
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
					await oprot.WriteFieldStopAsync(cancellationToken);
					await oprot.WriteStructEndAsync(cancellationToken);
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Compares flags and, where set, values, the same way as the SmartRun args.
			/// </summary>
			public override bool Equals(object that)
            {
				if (!(that is GetConcertorEnergyReportArgs other)) return false;
				if (ReferenceEquals(this, other)) return true;
				return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (object.Equals(ConfigName, other.ConfigName)))) && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (object.Equals(Meta, other.Meta)))) && ((__isset.request == other.__isset.request) && ((!__isset.request) || (object.Equals(Request, other.Request))));
			}

			/// <summary>
			/// Hash order is ConfigName, Meta, Request, which differs from the wire order; only
			/// consistency with Equals matters here.
			/// </summary>
			public override int GetHashCode() {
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

			/// <summary>
			/// The label text matches the struct name written by WriteAsync.
			/// </summary>
			public override string ToString()
            {
				var sb = new global::System.Text.StringBuilder("GetConcertorEnergyReport_args(");
				bool __first = true;
				if ((ConfigName != null) && __isset.configName)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("ConfigName: ");
					ConfigName.ToString(sb);
				}
				if ((Meta != null) && __isset.meta)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Meta: ");
					Meta.ToString(sb);
				}
				if ((Request != null) && __isset.request)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Request: ");
					Request.ToString(sb);
				}
				sb.Append(")");
				return sb.ToString();
			}
		}


		/// <summary>
		/// Reply container for GetConcertorEnergyReport; Success carries the same
		/// EnergyReportResponse type as the SmartRun report.
		/// </summary>
		public class GetConcertorEnergyReportResult : Thrift.Protocol.TBase
		{
			private EnergyReportResponse _success;
			private FendeVexException _ex;

			public EnergyReportResponse Success
			{
				get
				{
					return _success;
				}
				set
				{
					__isset.success = true;
					this._success = value;
				}
			}

			public FendeVexException Ex
			{
				get
				{
					return _ex;
				}
				set
				{
					__isset.ex = true;
					this._ex = value;
				}
			}

			public Isset __isset;
			public struct Isset
			{
				public bool success;
				public bool ex;
			}

			/// <summary>
			/// Decodes field 0 into a new EnergyReportResponse and field 1 into a new
			/// FendeVexException; other fields are skipped.
			/// </summary>
			public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					await iprot.ReadStructBeginAsync(cancellationToken);
					while (true)
					{
						var field = await iprot.ReadFieldBeginAsync(cancellationToken);
						if (field.Type == Thrift.Protocol.Entities.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Success = new EnergyReportResponse();
									await Success.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Ex = new FendeVexException();
									await Ex.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							default: 
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
			/// Written by GetConcertorEnergyReport_ProcessAsync after the handler returns, with at
			/// most one of the two fields present.
			/// </summary>
			public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new Thrift.Protocol.Entities.TStruct("GetConcertorEnergyReport_result");
					await oprot.WriteStructBeginAsync(struc, cancellationToken);
					var field = new Thrift.Protocol.Entities.TField();

					// The branch is chosen by flag, not by value: a flagged Success rules out
					// writing Ex even when Success is null.
					if (this.__isset.success)
                    {
						if (Success != null)
						{
							field.Name = "Success";
							field.Type = Thrift.Protocol.Entities.TType.Struct;
							field.ID = 0;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await Success.WriteAsync(oprot, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
					} 
					else if (this.__isset.ex) 
					{
						if (Ex != null)
                        {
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

			/// <summary>
			/// Results that hold the same Ex instance are equal; different exception objects
			/// compare through FendeVexException's own Equals.
			/// </summary>
			public override bool Equals(object that)
            {
				if (!(that is GetConcertorEnergyReportResult other)) return false;
				if (ReferenceEquals(this, other)) return true;
				return ((__isset.success == other.__isset.success) && ((!__isset.success) || (object.Equals(Success, other.Success)))) && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (object.Equals(Ex, other.Ex))));
			}

			public override int GetHashCode() {
				int hashcode = 157;
				unchecked {
					if ((Success != null) && __isset.success)
						hashcode = (hashcode * 397) + Success.GetHashCode();
					if ((Ex != null) && __isset.ex)
						hashcode = (hashcode * 397) + Ex.GetHashCode();
				}
				return hashcode;
			}

			/// <summary>
			/// Output looks like "GetConcertorEnergyReport_result(Ex: ...)" when only the exception
			/// is set.
			/// </summary>
			public override string ToString()
            {
				var sb = new global::System.Text.StringBuilder("GetConcertorEnergyReport_result(");
				bool __first = true;
				if ((Success != null) && __isset.success)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Success: ");
					Success.ToString(sb);
				}
				if ((Ex != null) && __isset.ex)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Ex: ");
					Ex.ToString(sb);
				}
				sb.Append(")");
				return sb.ToString();
			}
		}


		/// <summary>
		/// Args for GetConcertorEnergyValue, with the same IDs and types as
		/// GetConcertorEnergyReportArgs.
		/// </summary>
		public class GetConcertorEnergyValueArgs : Thrift.Protocol.TBase
		{
			private string _configName;
			private MetaData _meta;
			private ConcertorRequest _request;

			public string ConfigName
			{
				get
				{
					return _configName;
				}
				set
				{
					__isset.configName = true;
					this._configName = value;
				}
			}

			public MetaData Meta
			{
				get
				{
					return _meta;
				}
				set
				{
					__isset.meta = true;
					this._meta = value;
				}
			}

			public ConcertorRequest Request
			{
				get
				{
					return _request;
				}
				set
				{
					__isset.request = true;
					this._request = value;
				}
			}

			public Isset __isset;
			public struct Isset
			{
				public bool configName;
				public bool meta;
				public bool request;
			}

			/// <summary>
			/// Same ID-driven decode as the other Concertor args; nothing checks that configName,
			/// meta or request arrived.
			/// </summary>
			public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					await iprot.ReadStructBeginAsync(cancellationToken);
					while (true)
					{
						var field = await iprot.ReadFieldBeginAsync(cancellationToken);
						if (field.Type == Thrift.Protocol.Entities.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.String) {
									ConfigName = await iprot.ReadStringAsync(cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 3:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Meta = new MetaData();
									await Meta.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 2:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Request = new ConcertorRequest();
									await Request.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							default: 
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
			/// Writes as GetConcertorEnergyValue_args; a request that is null is left out, so the
			/// server handler receives null for it.
			/// </summary>
			public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new Thrift.Protocol.Entities.TStruct("GetConcertorEnergyValue_args");
					await oprot.WriteStructBeginAsync(struc, cancellationToken);
					var field = new Thrift.Protocol.Entities.TField();
					if (ConfigName != null && __isset.configName) {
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
					await oprot.WriteFieldStopAsync(cancellationToken);
					await oprot.WriteStructEndAsync(cancellationToken);
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Flag mismatch on any one of the three fields makes the instances unequal regardless
			/// of values.
			/// </summary>
			public override bool Equals(object that)
            {
				if (!(that is GetConcertorEnergyValueArgs other)) return false;
				if (ReferenceEquals(this, other)) return true;
				return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (object.Equals(ConfigName, other.ConfigName)))) && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (object.Equals(Meta, other.Meta)))) && ((__isset.request == other.__isset.request) && ((!__isset.request) || (object.Equals(Request, other.Request))));
			}

			/// <summary>
			/// For two set, non-null fields a and b the result is (157 * 397 + a) * 397 + b,
			/// computed with wraparound.
			/// </summary>
			public override int GetHashCode() {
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

			/// <summary>
			/// Fields appear in the order ConfigName, Meta, Request, each preceded by ", " except
			/// the first one printed.
			/// </summary>
			public override string ToString()
            {
				var sb = new global::System.Text.StringBuilder("GetConcertorEnergyValue_args(");
				bool __first = true;
				if ((ConfigName != null) && __isset.configName)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("ConfigName: ");
					ConfigName.ToString(sb);
				}
				if ((Meta != null) && __isset.meta)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Meta: ");
					Meta.ToString(sb);
				}
				if ((Request != null) && __isset.request)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Request: ");
					Request.ToString(sb);
				}
				sb.Append(")");
				return sb.ToString();
			}
		}


		/// <summary>
		/// Reply container for GetConcertorEnergyValue; Success is an EnergyValueResponse and Ex a
		/// FendeVexException.
		/// </summary>
		public class GetConcertorEnergyValueResult : Thrift.Protocol.TBase
		{
			private EnergyValueResponse _success;
			private FendeVexException _ex;

			public EnergyValueResponse Success
			{
				get
				{
					return _success;
				}
				set
				{
					__isset.success = true;
					this._success = value;
				}
			}

			public FendeVexException Ex
			{
				get
				{
					return _ex;
				}
				set
				{
					__isset.ex = true;
					this._ex = value;
				}
			}

			public Isset __isset;
			public struct Isset
			{
				public bool success;
				public bool ex;
			}

			/// <summary>
			/// Like the other result readers, a repeated field 0 or 1 overwrites the earlier value.
			/// </summary>
			public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					await iprot.ReadStructBeginAsync(cancellationToken);
					while (true)
					{
						var field = await iprot.ReadFieldBeginAsync(cancellationToken);
						if (field.Type == Thrift.Protocol.Entities.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Success = new EnergyValueResponse();
									await Success.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Ex = new FendeVexException();
									await Ex.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							default: 
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
			/// At most one field reaches the wire, so a reply never carries both a value and a
			/// service fault.
			/// </summary>
			public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new Thrift.Protocol.Entities.TStruct("GetConcertorEnergyValue_result");
					await oprot.WriteStructBeginAsync(struc, cancellationToken);
					var field = new Thrift.Protocol.Entities.TField();

					if (this.__isset.success)
                    {
						if (Success != null)
						{
							field.Name = "Success";
							field.Type = Thrift.Protocol.Entities.TType.Struct;
							field.ID = 0;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await Success.WriteAsync(oprot, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
					} 
					else if (this.__isset.ex) 
					{
						if (Ex != null)
                        {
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

			/// <summary>
			/// Same flag-then-value comparison as the other result structs.
			/// </summary>
			public override bool Equals(object that)
            {
				if (!(that is GetConcertorEnergyValueResult other)) return false;
				if (ReferenceEquals(this, other)) return true;
				return ((__isset.success == other.__isset.success) && ((!__isset.success) || (object.Equals(Success, other.Success)))) && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (object.Equals(Ex, other.Ex))));
			}

			public override int GetHashCode() {
				int hashcode = 157;
				unchecked {
					if ((Success != null) && __isset.success)
						hashcode = (hashcode * 397) + Success.GetHashCode();
					if ((Ex != null) && __isset.ex)
						hashcode = (hashcode * 397) + Ex.GetHashCode();
				}
				return hashcode;
			}

			/// <summary>
			/// An empty result prints as "GetConcertorEnergyValue_result()".
			/// </summary>
			public override string ToString()
            {
				var sb = new global::System.Text.StringBuilder("GetConcertorEnergyValue_result(");
				bool __first = true;
				if ((Success != null) && __isset.success)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Success: ");
					Success.ToString(sb);
				}
				if ((Ex != null) && __isset.ex)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Ex: ");
					Ex.ToString(sb);
				}
				sb.Append(")");
				return sb.ToString();
			}
		}


		/// <summary>
		/// Args for GetServiceVersion with only configName (field 1) and meta (field 3); ID 2 is
		/// not used, so a sender that includes a field 2 has it skipped by the default case.
		/// </summary>
		public class GetServiceVersionArgs : Thrift.Protocol.TBase
		{
			private string _configName;
			private MetaData _meta;

			public string ConfigName
			{
				get
				{
					return _configName;
				}
				set
				{
					__isset.configName = true;
					this._configName = value;
				}
			}

			public MetaData Meta
			{
				get
				{
					return _meta;
				}
				set
				{
					__isset.meta = true;
					this._meta = value;
				}
			}

			/// <summary>
			/// Two flags only, since this struct has no request field.
			/// </summary>
			public Isset __isset;
			public struct Isset
			{
				public bool configName;
				public bool meta;
			}

			/// <summary>
			/// Decodes fields 1 and 3; with no case for 2, any such field falls to the default
			/// skip.
			/// </summary>
			public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					await iprot.ReadStructBeginAsync(cancellationToken);
					while (true)
					{
						var field = await iprot.ReadFieldBeginAsync(cancellationToken);
						if (field.Type == Thrift.Protocol.Entities.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.String) {
									ConfigName = await iprot.ReadStringAsync(cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 3:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Meta = new MetaData();
									await Meta.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							default: 
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
			/// Writes configName and then meta, jumping from ID 1 to 3.
			/// </summary>
			public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new Thrift.Protocol.Entities.TStruct("GetServiceVersion_args");
					await oprot.WriteStructBeginAsync(struc, cancellationToken);
					var field = new Thrift.Protocol.Entities.TField();
					if (ConfigName != null && __isset.configName) {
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

			/// <summary>
			/// Compares configName and meta with the same flag-then-value rule as the other args.
			/// </summary>
			public override bool Equals(object that)
            {
				if (!(that is GetServiceVersionArgs other)) return false;
				if (ReferenceEquals(this, other)) return true;
				return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (object.Equals(ConfigName, other.ConfigName)))) && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (object.Equals(Meta, other.Meta))));
			}

			/// <summary>
			/// With both fields set and non-null the hash is (62329 + hConfig) * 397 + hMeta,
			/// wrapping on overflow.
			/// </summary>
			public override int GetHashCode() {
				int hashcode = 157;
				unchecked {
					if ((ConfigName != null) && __isset.configName)
						hashcode = (hashcode * 397) + ConfigName.GetHashCode();
					if ((Meta != null) && __isset.meta)
						hashcode = (hashcode * 397) + Meta.GetHashCode();
				}
				return hashcode;
			}

			/// <summary>
			/// Prints up to two fields under the name GetServiceVersion_args.
			/// </summary>
			public override string ToString()
            {
				var sb = new global::System.Text.StringBuilder("GetServiceVersion_args(");
				bool __first = true;
				if ((ConfigName != null) && __isset.configName)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("ConfigName: ");
					ConfigName.ToString(sb);
				}
				if ((Meta != null) && __isset.meta)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Meta: ");
					Meta.ToString(sb);
				}
				sb.Append(")");
				return sb.ToString();
			}
		}


		/// <summary>
		/// Reply container for GetServiceVersion, where Success is a string rather than a struct
		/// and Ex is the usual FendeVexException.
		/// </summary>
		public class GetServiceVersionResult : Thrift.Protocol.TBase
		{
			private string _success;
			private FendeVexException _ex;

			public string Success
			{
				get
				{
					return _success;
				}
				set
				{
					__isset.success = true;
					this._success = value;
				}
			}

			public FendeVexException Ex
			{
				get
				{
					return _ex;
				}
				set
				{
					__isset.ex = true;
					this._ex = value;
				}
			}

			public Isset __isset;
			public struct Isset
			{
				public bool success;
				public bool ex;
			}

			/// <summary>
			/// Field 0 is accepted only with the String wire type; a struct or other type there is
			/// skipped and Success stays unset.
			/// </summary>
			public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					await iprot.ReadStructBeginAsync(cancellationToken);
					while (true)
					{
						var field = await iprot.ReadFieldBeginAsync(cancellationToken);
						if (field.Type == Thrift.Protocol.Entities.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == Thrift.Protocol.Entities.TType.String) {
									Success = await iprot.ReadStringAsync(cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							case 1:
								if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
									Ex = new FendeVexException();
									await Ex.ReadAsync(iprot, cancellationToken);
								} else { 
									await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
								}
								break;
							default: 
								await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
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
			/// An empty string is non-null and is written as field 0; only a null version is left
			/// out.
			/// </summary>
			public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					var struc = new Thrift.Protocol.Entities.TStruct("GetServiceVersion_result");
					await oprot.WriteStructBeginAsync(struc, cancellationToken);
					var field = new Thrift.Protocol.Entities.TField();

					if (this.__isset.success)
                    {
						if (Success != null)
						{
							field.Name = "Success";
							// The field type is String here, unlike the struct-typed Success of
							// the other results, so readers must match on String.
							field.Type = Thrift.Protocol.Entities.TType.String;
							field.ID = 0;
							await oprot.WriteFieldBeginAsync(field, cancellationToken);
							await oprot.WriteStringAsync(Success, cancellationToken);
							await oprot.WriteFieldEndAsync(cancellationToken);
						}
					} 
					else if (this.__isset.ex) 
					{
						if (Ex != null)
                        {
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

			/// <summary>
			/// String values compare by content through object.Equals, so two results carrying
			/// equal version text are equal.
			/// </summary>
			public override bool Equals(object that)
            {
				if (!(that is GetServiceVersionResult other)) return false;
				if (ReferenceEquals(this, other)) return true;
				return ((__isset.success == other.__isset.success) && ((!__isset.success) || (object.Equals(Success, other.Success)))) && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (object.Equals(Ex, other.Ex))));
			}

			/// <summary>
			/// Uses the string's own hash for Success, so equal version strings give equal result
			/// hashes.
			/// </summary>
			public override int GetHashCode() {
				int hashcode = 157;
				unchecked {
					if ((Success != null) && __isset.success)
						hashcode = (hashcode * 397) + Success.GetHashCode();
					if ((Ex != null) && __isset.ex)
						hashcode = (hashcode * 397) + Ex.GetHashCode();
				}
				return hashcode;
			}

			/// <summary>
			/// Prints the version text after "Success: " when it is set and non-null.
			/// </summary>
			public override string ToString()
            {
				var sb = new global::System.Text.StringBuilder("GetServiceVersion_result(");
				bool __first = true;
				if ((Success != null) && __isset.success)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Success: ");
					Success.ToString(sb);
				}
				if ((Ex != null) && __isset.ex)
				{
					if(!__first) { sb.Append(", "); }
					__first = false;
					sb.Append("Ex: ");
					Ex.ToString(sb);
				}
				sb.Append(")");
				return sb.ToString();
			}
		}

		/// <summary>
		/// The contract the server handler implements and the Client also fulfils. A handler
		/// signals a service fault by throwing FendeVexException; any other exception reaches
		/// the client as a generic InternalError.
		/// </summary>
		public interface IAsync
		{
			/// <summary>
			/// Implementations receive the decoded arguments; any field the caller left out or sent
			/// null arrives here as null.
			/// </summary>
			global::System.Threading.Tasks.Task<EnergyReportResponse> GetSmartRunEnergyReportAsync(string configName, MetaData meta, SmartRunRequest request, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

			/// <summary>
			/// The returned EnergyValueResponse becomes field 0 of the reply; returning null leaves
			/// the reply empty and the caller fails with MissingResult.
			/// </summary>
			global::System.Threading.Tasks.Task<EnergyValueResponse> GetSmartRunEnergyValueAsync(string configName, MetaData meta, SmartRunRequest request, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

			/// <summary>
			/// The Client's method of the same name satisfies this member by sending it over the
			/// wire, so caller code can depend on IAsync alone.
			/// </summary>
			global::System.Threading.Tasks.Task<EnergyReportResponse> GetConcertorEnergyReportAsync(string configName, MetaData meta, ConcertorRequest request, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

			/// <summary>
			/// The cancellation token passed in is the one given to the processor's ProcessAsync,
			/// not one sent by the caller.
			/// </summary>
			global::System.Threading.Tasks.Task<EnergyValueResponse> GetConcertorEnergyValueAsync(string configName, MetaData meta, ConcertorRequest request, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));

			/// <summary>
			/// The returned string travels as result field 0; returning null makes the caller see
			/// MissingResult, while an empty string comes through as it is.
			/// </summary>
			global::System.Threading.Tasks.Task<string> GetServiceVersionAsync(string configName, MetaData meta, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
		}

	}
}
