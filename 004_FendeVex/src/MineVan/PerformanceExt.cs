/*
 * Carries two remote calls, GetServiceVersion and RecalculatePerformance, over Thrift protocols,
 * with a client side and a server side that share the same argument and result structs. Client
 * writes a Call message holding an Args struct, flushes, then reads back either a
 * TApplicationException or a Result struct and turns it into a return value or a thrown exception.
 * AsyncProcessor reads a message header, looks up its name in a map filled by its constructor,
 * decodes the Args, calls an IAsync implementation and writes a Reply or Exception message
 * carrying the same sequence id. Each Args and Result struct tracks its assigned fields in an
 * Isset struct, and those flags decide what is written, compared, hashed and printed.
 */
#pragma warning disable IDE0079
#pragma warning disable IDE0017
#pragma warning disable RECS0165
#pragma warning disable RECS0082
#pragma warning disable IDE1006

namespace MineVan
{
    namespace PerformanceExt
    {
        /// <summary>
        /// Only groups the service interface, the client, the processor and the four wire structs
        /// as nested types; it has no members of its own, so callers reach everything as
        /// PerformanceExt.Client, PerformanceExt.AsyncProcessor and so on.
        /// </summary>
        public class PerformanceExt
        {
            /// <summary>
            /// Contract shared by Client and by whatever implementation AsyncProcessor wraps, so
            /// calling code can target either side. Both methods take the config name and meta that
            /// travel in every Args struct, and both accept an optional cancellation token that is
            /// passed down to every protocol read and write.
            /// </summary>
            public interface IAsync
            {
                /// <summary>
                /// Behind AsyncProcessor, a FendeVexException thrown by the implementation is sent
                /// back as the result's Ex field and rethrown by Client, while any other exception
                /// becomes an InternalError TApplicationException. A null return is left off the
                /// wire, so the client then throws MissingResult.
                /// </summary>
                global::System.Threading.Tasks.Task<string> GetServiceVersionAsync(string configName, MetaData meta, global::System.Threading.CancellationToken cancellationToken = default);

                /// <summary>
                /// Same error rules as GetServiceVersionAsync: a FendeVexException travels back as
                /// a declared error, other exceptions turn into InternalError, and a null response
                /// is not written, so the calling client ends in MissingResult instead of receiving
                /// null.
                /// </summary>
                global::System.Threading.Tasks.Task<RecalculatePerformanceResponse> RecalculatePerformanceAsync(string configName, MetaData meta, RecalculatePerformanceRequest request, global::System.Threading.CancellationToken cancellationToken = default);
            }


            /// <summary>
            /// Each call method writes a complete request, flushes, then reads exactly one reply
            /// from InputProtocol. The reply is not checked against the request's name or sequence
            /// id, so the calls on one instance rely on replies arriving in the order the requests
            /// were sent.
            /// </summary>
            public class Client : Thrift.TBaseClient, System.IDisposable, IAsync
            {
                /// <summary>
                /// Uses one protocol object for both directions, for a connection that is read and
                /// written through the same protocol.
                /// </summary>
                public Client(Thrift.Protocol.TProtocol protocol) : this(protocol, protocol)
                {
                }

                /// <summary>
                /// TBaseClient stores the two protocols and supplies the InputProtocol,
                /// OutputProtocol and SeqId members that the call methods use.
                /// </summary>
                public Client(Thrift.Protocol.TProtocol inputProtocol, Thrift.Protocol.TProtocol outputProtocol) : base(inputProtocol, outputProtocol)
                {
                }

                /// <summary>
                /// Returns the string found in field 0 of the reply struct, or throws the server's
                /// FendeVexException, a TApplicationException read from an Exception message, or
                /// MissingResult when the reply carries neither field.
                /// </summary>
                public async global::System.Threading.Tasks.Task<string> GetServiceVersionAsync(string configName, MetaData meta, global::System.Threading.CancellationToken cancellationToken = default)
                {
                    // The message name must match a key in AsyncProcessor's processMap_ exactly,
                    // or the server answers with UnknownMethod. SeqId comes from the base client
                    // and is echoed back by the processor in its reply.
                    await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
                    var args = new GetServiceVersionArgs();
                    args.ConfigName = configName;
                    args.Meta = meta;
                    // Args writes only the fields that are flagged as set and non-null, so a null
                    // configName or meta is left off the wire instead of being sent as an empty
                    // value.
                    await args.WriteAsync(OutputProtocol, cancellationToken);
                    await OutputProtocol.WriteMessageEndAsync(cancellationToken);
                    // The flush pushes the buffered request out before this side waits on the
                    // reply; without it a buffering transport could hold the request while both
                    // ends wait.
                    await OutputProtocol.Transport.FlushAsync(cancellationToken);

                    // Only the message type is inspected below; the reply's name and SeqID are
                    // read but never compared with what was sent.
                    var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
                    // An Exception message carries a TApplicationException in place of a Result
                    // struct, for example UnknownMethod or InternalError as written by
                    // AsyncProcessor.
                    if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
                    {
                        var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
                        // The message end is consumed before throwing so the input stream is left
                        // at the next message boundary for a later call.
                        await InputProtocol.ReadMessageEndAsync(cancellationToken);
                        throw x;
                    }

                    var result = new GetServiceVersionResult();
                    await result.ReadAsync(InputProtocol, cancellationToken);
                    await InputProtocol.ReadMessageEndAsync(cancellationToken);
                    // Success is checked before Ex, so a reply carrying both fields yields the
                    // value and the exception is ignored. The processor's result writer only ever
                    // emits one of them.
                    if (result.__isset.success)
                    {
                        return result.Success;
                    }
                    else if (result.__isset.ex)
                    {
                        // The server's declared FendeVexException is rethrown here as an ordinary
                        // C# exception, with whatever fields its own ReadAsync decoded.
                        throw result.Ex;
                    }

                    // Reached when the Result had neither flag set, for example when the server's
                    // implementation returned null, which GetServiceVersionResult.WriteAsync does
                    // not write.
                    throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetServiceVersion failed: unknown result");
                }

                /// <summary>
                /// Follows the same write, flush and read sequence as GetServiceVersionAsync,
                /// adding the request struct as field 2 and returning the decoded
                /// RecalculatePerformanceResponse.
                /// </summary>
                public async global::System.Threading.Tasks.Task<RecalculatePerformanceResponse> RecalculatePerformanceAsync(string configName, MetaData meta, RecalculatePerformanceRequest request, global::System.Threading.CancellationToken cancellationToken = default)
                {
                    await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("RecalculatePerformance", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
                    var args = new RecalculatePerformanceArgs();
                    args.ConfigName = configName;
                    args.Meta = meta;
                    // Request, like configName and meta, is written only when non-null; a null
                    // request reaches the server's implementation as null.
                    args.Request = request;
                    await args.WriteAsync(OutputProtocol, cancellationToken);
                    await OutputProtocol.WriteMessageEndAsync(cancellationToken);
                    await OutputProtocol.Transport.FlushAsync(cancellationToken);

                    // As in GetServiceVersionAsync, the reply is taken as the answer to this call
                    // without comparing its name or sequence id.
                    var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
                    if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
                    {
                        var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
                        await InputProtocol.ReadMessageEndAsync(cancellationToken);
                        throw x;
                    }

                    var result = new RecalculatePerformanceResult();
                    await result.ReadAsync(InputProtocol, cancellationToken);
                    await InputProtocol.ReadMessageEndAsync(cancellationToken);
                    // A null response can never arrive here as success: the server's result writer
                    // skips a null Success, so the client falls through to MissingResult below.
                    if (result.__isset.success)
                    {
                        return result.Success;
                    }
                    else if (result.__isset.ex)
                    {
                        // The declared FendeVexException decoded from field 1 is thrown as is.
                        throw result.Ex;
                    }

                    throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "RecalculatePerformance failed: unknown result");
                }

                /// <summary>
                /// Explicit IDisposable implementation that forwards to TBaseClient's Dispose, so
                /// it is reached through a using statement or an IDisposable reference.
                /// </summary>
                void System.IDisposable.Dispose() => base.Dispose();
            }

            /// <summary>
            /// ProcessAsync handles exactly one incoming message per call and returns false only
            /// when an IOException escapes, so a caller can loop on it until it reports false. Each
            /// handler reads the rest of the message and writes and flushes a complete reply.
            /// </summary>
            public class AsyncProcessor : Thrift.Processor.ITAsyncProcessor
            {
                /// <summary>
                /// Service implementation that receives the decoded arguments; assigned once in the
                /// constructor and checked for null there.
                /// </summary>
                private IAsync _iAsync;
                /// <summary>
                /// Maps a wire message name to its handler. It is protected, so a subclass can add
                /// or replace entries; lookups use the default ordinal comparer, so names are
                /// case-sensitive.
                /// </summary>
                protected System.Collections.Generic.Dictionary<string, ProcessFunction> processMap_ = new System.Collections.Generic.Dictionary<string, ProcessFunction>();

                public AsyncProcessor(IAsync iAsync)
                {
                    // Rejecting null here makes a missing implementation fail when the processor
                    // is built, not on the first request.
                    if (iAsync == null) throw new System.ArgumentNullException(nameof(iAsync));

                    _iAsync = iAsync;
                    // These keys must equal the names the Client writes in WriteMessageBeginAsync,
                    // one entry per IAsync method.
                    processMap_["GetServiceVersion"] = GetServiceVersion_ProcessAsync;
                    processMap_["RecalculatePerformance"] = RecalculatePerformance_ProcessAsync;
                }

                /// <summary>
                /// Signature every handler follows: it receives the sequence id already read from
                /// the message header, reads the remaining args and message end from iprot, and
                /// writes and flushes its whole reply to oprot.
                /// </summary>
                protected delegate global::System.Threading.Tasks.Task ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken);

                /// <summary>
                /// Passes CancellationToken.None, so work started through this overload cannot be
                /// cancelled.
                /// </summary>
                public async global::System.Threading.Tasks.Task<bool> ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
                {
                    return await ProcessAsync(iprot, oprot, global::System.Threading.CancellationToken.None);
                }

                /// <summary>
                /// Returns true after any handled message, including one with an unknown method
                /// name. Exceptions other than IOException, such as the TTransportException
                /// rethrown by the handlers, propagate to the caller instead of being turned into
                /// false.
                /// </summary>
                public async global::System.Threading.Tasks.Task<bool> ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
                {
                    try
                    {
                        var msg = await iprot.ReadMessageBeginAsync(cancellationToken);

                        ProcessFunction fn;
                        // TryGetValue leaves fn null when the name is not in the map, which
                        // selects the unknown-method branch below.
                        processMap_.TryGetValue(msg.Name, out fn);
                        if (fn == null)
                        {
                            // The unread argument struct is skipped and the message end consumed
                            // so that the next ProcessAsync call starts at a message boundary
                            // instead of in the middle of this message.
                            await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, Thrift.Protocol.Entities.TType.Struct, cancellationToken);
                            await iprot.ReadMessageEndAsync(cancellationToken);
                            // For a message named Foo the client receives an UnknownMethod
                            // exception whose text reads Invalid method name: 'Foo'.
                            var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
                            // The reply echoes the caller's name and sequence id with type
                            // Exception, which Client reads back and throws as a
                            // TApplicationException.
                            await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage(msg.Name, Thrift.Protocol.Entities.TMessageType.Exception, msg.SeqID), cancellationToken);
                            await x.WriteAsync(oprot, cancellationToken);
                            await oprot.WriteMessageEndAsync(cancellationToken);
                            await oprot.Transport.FlushAsync(cancellationToken);
                            return true;
                        }

                        // From here the handler owns the rest of the exchange: reading args and
                        // the message end, calling the service, and writing and flushing the
                        // reply.
                        await fn(msg.SeqID, iprot, oprot, cancellationToken);
                    }
                    catch (System.IO.IOException)
                    {
                        // An IOException while reading or writing means this stream cannot
                        // continue, so it is reported as false rather than thrown.
                        return false;
                    }

                    return true;
                }

                /// <summary>
                /// Arguments and the message end are read completely before the service runs, so
                /// the input is consumed even when the call then fails. The reply always carries
                /// the caller's seqid.
                /// </summary>
                public async global::System.Threading.Tasks.Task GetServiceVersion_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
                {
                    var args = new GetServiceVersionArgs();
                    await args.ReadAsync(iprot, cancellationToken);
                    await iprot.ReadMessageEndAsync(cancellationToken);
                    var result = new GetServiceVersionResult();
                    try
                    {
                        try
                        {
                            // Success is assigned only when the call returns; if it throws, the
                            // flag stays unset, so the result carries either Success or Ex and
                            // never both.
                            result.Success = await _iAsync.GetServiceVersionAsync(args.ConfigName, args.Meta, cancellationToken);
                        }
                        catch (FendeVexException ex)
                        {
                            // Only FendeVexException becomes a declared result; the client
                            // receives it as field 1 and rethrows it.
                            result.Ex = ex;
                        }
                        // The reply's message begin is written only after the service call has
                        // finished, so an exception thrown by the service leads to the Exception
                        // message below instead of a Reply.
                        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
                        await result.WriteAsync(oprot, cancellationToken);
                    }
                    catch (Thrift.Transport.TTransportException)
                    {
                        // Transport failures are rethrown unanswered, since a broken output stream
                        // cannot carry a reply.
                        throw;
                    }
                    catch (global::System.Exception ex)
                    {
                        // Any other failure, including a non-declared exception from the service,
                        // is written to standard error in full, while the client only receives the
                        // fixed text " Internal error." with type InternalError.
                        global::System.Console.Error.WriteLine("Error occurred in processor:");
                        global::System.Console.Error.WriteLine(ex.ToString());
                        var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
                        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
                        await x.WriteAsync(oprot, cancellationToken);
                    }
                    // Message end and flush run after both the Reply and the Exception path, so
                    // every handled request ends with a flushed reply.
                    await oprot.WriteMessageEndAsync(cancellationToken);
                    await oprot.Transport.FlushAsync(cancellationToken);
                }

                /// <summary>
                /// Same flow as GetServiceVersion_ProcessAsync, passing the decoded request as the
                /// third argument and replying with a RecalculatePerformanceResult.
                /// </summary>
                public async global::System.Threading.Tasks.Task RecalculatePerformance_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
                {
                    var args = new RecalculatePerformanceArgs();
                    await args.ReadAsync(iprot, cancellationToken);
                    await iprot.ReadMessageEndAsync(cancellationToken);
                    var result = new RecalculatePerformanceResult();
                    try
                    {
                        try
                        {
                            // ConfigName, Meta and Request are passed through as decoded; any of
                            // them is null when the client left that field off the wire.
                            result.Success = await _iAsync.RecalculatePerformanceAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);
                        }
                        catch (FendeVexException ex)
                        {
                            // A declared error goes back in field 1 with Success left unset.
                            result.Ex = ex;
                        }
                        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("RecalculatePerformance", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken);
                        await result.WriteAsync(oprot, cancellationToken);
                    }
                    catch (Thrift.Transport.TTransportException)
                    {
                        // Transport errors are rethrown so ProcessAsync's caller sees the broken
                        // connection.
                        throw;
                    }
                    catch (global::System.Exception ex)
                    {
                        // The full exception goes to standard error, and the client receives only
                        // a generic InternalError TApplicationException.
                        global::System.Console.Error.WriteLine("Error occurred in processor:");
                        global::System.Console.Error.WriteLine(ex.ToString());
                        var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
                        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("RecalculatePerformance", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
                        await x.WriteAsync(oprot, cancellationToken);
                    }
                    // Runs for both the Reply and the Exception message so each request is
                    // terminated and flushed.
                    await oprot.WriteMessageEndAsync(cancellationToken);
                    await oprot.Transport.FlushAsync(cancellationToken);
                }

            }

            /// <summary>
            /// Wire form of the GetServiceVersion parameters: configName is field 1 and meta is
            /// field 3. ID 2 is not used here, and ReadAsync skips it like any other unknown ID.
            /// </summary>
            public class GetServiceVersionArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
            {
                private string _configName;
                private MetaData _meta;

                /// <summary>
                /// Records which fields were assigned through a setter or read from the wire; a new
                /// instance has every flag false.
                /// </summary>
                public Isset __isset;
                /// <summary>
                /// One flag per field, kept separate from the values so that a field can be marked
                /// as set even when its value is null.
                /// </summary>
                public struct Isset
                {
                    public bool configName;
                    public bool meta;
                }

                public string ConfigName
                {
                    get
                    {
                        return _configName;
                    }
                    set
                    {
                        // The flag is set even for null, so Equals treats a null-assigned field as
                        // present, while WriteAsync, GetHashCode and ToString skip it because they
                        // also test for null.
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
                /// Reads fields in any order until the Stop marker. A known ID with the wrong wire
                /// type is skipped, leaving that property and its flag untouched, and a repeated ID
                /// overwrites the earlier value.
                /// </summary>
                public async global::System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, global::System.Threading.CancellationToken cancellationToken)
                {
                    // Nested structs such as MetaData are counted against the protocol's recursion
                    // limit, and the finally block restores the depth even when reading throws.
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
                                    if (field.Type == Thrift.Protocol.Entities.TType.String)
                                    {
                                        ConfigName = await iprot.ReadStringAsync(cancellationToken);
                                    }
                                    else
                                    {
                                        await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 3:
                                    if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                                    {
                                        // A fresh MetaData is assigned before its contents are
                                        // read, so the meta flag is already set if that inner read
                                        // throws.
                                        Meta = new MetaData();
                                        await Meta.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                default:
                                    // Unknown IDs are skipped, so a message carrying extra fields
                                    // can still be read.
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
                /// Writes fields in ID order, 1 then 3, each only when set and non-null, and ends
                /// with the Stop marker that ReadAsync loops on.
                /// </summary>
                public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
                {
                    oprot.IncrementRecursionDepth();
                    try
                    {
                        var struc = new Thrift.Protocol.Entities.TStruct("GetServiceVersion_args");
                        await oprot.WriteStructBeginAsync(struc, cancellationToken);
                        // One TField instance is reused; each block overwrites its Name, Type and
                        // ID before writing.
                        var field = new Thrift.Protocol.Entities.TField();
                        if (ConfigName != null && __isset.configName)
                        {
                            field.Name = "configName";
                            field.Type = Thrift.Protocol.Entities.TType.String;
                            field.ID = 1;
                            await oprot.WriteFieldBeginAsync(field, cancellationToken);
                            await oprot.WriteStringAsync(ConfigName, cancellationToken);
                            await oprot.WriteFieldEndAsync(cancellationToken);
                        }
                        if (Meta != null && __isset.meta)
                        {
                            field.Name = "meta";
                            field.Type = Thrift.Protocol.Entities.TType.Struct;
                            field.ID = 3;
                            await oprot.WriteFieldBeginAsync(field, cancellationToken);
                            await Meta.WriteAsync(oprot, cancellationToken);
                            await oprot.WriteFieldEndAsync(cancellationToken);
                        }
                        // Without the Stop field a reader would keep treating the following bytes
                        // as more fields of this struct.
                        await oprot.WriteFieldStopAsync(cancellationToken);
                        await oprot.WriteStructEndAsync(cancellationToken);
                    }
                    finally
                    {
                        oprot.DecrementRecursionDepth();
                    }
                }

                /// <summary>
                /// Two args are equal when each field has the same set flag and, if set, values
                /// that are equal under Object.Equals. A field set to null therefore differs from
                /// the same field left unset.
                /// </summary>
                public override bool Equals(object that)
                {
                    var other = that as GetServiceVersionArgs;
                    if (other == null) return false;
                    if (ReferenceEquals(this, other)) return true;
                    return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (global::System.Object.Equals(ConfigName, other.ConfigName))))
                        && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (global::System.Object.Equals(Meta, other.Meta))));
                }

                /// <summary>
                /// Starts at 157 and, for each set non-null field, multiplies by 397 and adds that
                /// field's hash, wrapping on overflow inside unchecked. With only configName set to
                /// a string whose hash is 10, the result is 157*397+10 = 62339.
                /// </summary>
                public override int GetHashCode() {
                    int hashcode = 157;
                    unchecked {
                        if((ConfigName != null) && __isset.configName)
                            hashcode = (hashcode * 397) + ConfigName.GetHashCode();
                        if((Meta != null) && __isset.meta)
                            hashcode = (hashcode * 397) + Meta.GetHashCode();
                    }
                    return hashcode;
                }

                /// <summary>
                /// Lists only set, non-null fields, separated by commas; with nothing set the text
                /// is GetServiceVersion_args().
                /// </summary>
                public override string ToString()
                {
                    var __sb = new global::System.Text.StringBuilder("GetServiceVersion_args(");
                    bool __first = true;
                    if (ConfigName != null && __isset.configName)
                    {
                        // __first suppresses the separator before the first printed field, so with
                        // only Meta set no leading comma appears.
                        if(!__first) { __sb.Append(", "); }
                        __first = false;
                        __sb.Append("ConfigName: ");
                        Thrift.Protocol.ToStringExtensions.ToString(ConfigName, __sb, true);
                    }
                    if (Meta != null && __isset.meta)
                    {
                        if(!__first) { __sb.Append(", "); }
                        __first = false;
                        __sb.Append("Meta: ");
                        Thrift.Protocol.ToStringExtensions.ToString(Meta, __sb, true);
                    }
                    __sb.Append(")");
                    return __sb.ToString();
                }

            }


            /// <summary>
            /// Reply body for GetServiceVersion: field 0 carries the returned string and field 1 a
            /// declared FendeVexException. The processor assigns exactly one of them per call.
            /// </summary>
            public class GetServiceVersionResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
            {
                private string _success;
                private FendeVexException _ex;

                /// <summary>
                /// Flags tell which of the two fields arrived or were assigned; the client checks
                /// success first, then ex.
                /// </summary>
                public Isset __isset;
                public struct Isset
                {
                    public bool success;
                    public bool ex;
                }

                public string Success
                {
                    get
                    {
                        return _success;
                    }
                    set
                    {
                        // The flag is set even for a null value, which WriteAsync then skips
                        // because of its own null test.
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
                /// Field 0 is read as a string and field 1 as an FendeVexException struct.
                /// Anything else is skipped.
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
                                    if (field.Type == Thrift.Protocol.Entities.TType.String)
                                    {
                                        Success = await iprot.ReadStringAsync(cancellationToken);
                                    }
                                    else
                                    {
                                        await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 1:
                                    if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                                    {
                                        // Ex is assigned before its contents are read, so the flag
                                        // is set even if that inner read throws.
                                        Ex = new FendeVexException();
                                        await Ex.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                default:
                                    // Unknown IDs are skipped so a reply carrying extra fields
                                    // still decodes.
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
                /// Writes at most one field: Success whenever its flag is set, and Ex only when
                /// Success is unset. A flagged but null Success writes nothing, leaving only the
                /// Stop marker.
                /// </summary>
                public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
                {
                    oprot.IncrementRecursionDepth();
                    try
                    {
                        var struc = new Thrift.Protocol.Entities.TStruct("GetServiceVersion_result");
                        await oprot.WriteStructBeginAsync(struc, cancellationToken);
                        var field = new Thrift.Protocol.Entities.TField();

                        if (__isset.success)
                        {
                            // A null string is left off entirely, and the client then sees neither
                            // field and throws MissingResult.
                            if (Success != null)
                            {
                                // ReadAsync here matches fields by ID only, so the capitalised
                                // field name has no effect on decoding.
                                field.Name = "Success";
                                field.Type = Thrift.Protocol.Entities.TType.String;
                                field.ID = 0;
                                await oprot.WriteFieldBeginAsync(field, cancellationToken);
                                await oprot.WriteStringAsync(Success, cancellationToken);
                                await oprot.WriteFieldEndAsync(cancellationToken);
                            }
                        }
                        else if (__isset.ex)
                        {
                            // A flagged but null Ex is likewise not written.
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
                /// Same rule as the args Equals: the flags must match and, where set, the values
                /// must be equal under Object.Equals.
                /// </summary>
                public override bool Equals(object that)
                {
                    var other = that as GetServiceVersionResult;
                    if (other == null) return false;
                    if (ReferenceEquals(this, other)) return true;
                    return ((__isset.success == other.__isset.success) && ((!__isset.success) || (global::System.Object.Equals(Success, other.Success))))
                        && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (global::System.Object.Equals(Ex, other.Ex))));
                }

                /// <summary>
                /// Uses the same 157 seed and 397 multiplier as the args hash, folding Success
                /// before Ex; with only Ex set and hashing to 5, the result is 62329+5 = 62334.
                /// </summary>
                public override int GetHashCode() {
                    int hashcode = 157;
                    unchecked {
                        if((Success != null) && __isset.success)
                            hashcode = (hashcode * 397) + Success.GetHashCode();
                        if((Ex != null) && __isset.ex)
                            hashcode = (hashcode * 397) + Ex.GetHashCode();
                    }
                    return hashcode;
                }

                /// <summary>
                /// Prints only set, non-null fields, so a result holding only an exception prints
                /// just its Ex entry.
                /// </summary>
                public override string ToString()
                {
                    var __sb = new global::System.Text.StringBuilder("GetServiceVersion_result(");
                    bool __first = true;
                    if (Success != null && __isset.success)
                    {
                        if(!__first) { __sb.Append(", "); }
                        __first = false;
                        __sb.Append("Success: ");
                        Thrift.Protocol.ToStringExtensions.ToString(Success, __sb, true);
                    }
                    if (Ex != null && __isset.ex)
                    {
                        if(!__first) { __sb.Append(", "); }
                        __first = false;
                        __sb.Append("Ex: ");
                        Thrift.Protocol.ToStringExtensions.ToString(Ex, __sb, true);
                    }
                    __sb.Append(")");
                    return __sb.ToString();
                }

            }


            /// <summary>
            /// Wire form of the RecalculatePerformance parameters: configName is field 1, request
            /// field 2 and meta field 3.
            /// </summary>
            public class RecalculatePerformanceArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
            {
                private string _configName;
                private MetaData _meta;
                private RecalculatePerformanceRequest _request;

                /// <summary>
                /// Same flag scheme as the GetServiceVersion args, with a third flag for request.
                /// </summary>
                public Isset __isset;
                public struct Isset
                {
                    public bool configName;
                    public bool meta;
                    public bool request;
                }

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

                public RecalculatePerformanceRequest Request
                {
                    get
                    {
                        return _request;
                    }
                    set
                    {
                        // The request flag is set even when null is assigned, which Equals then
                        // distinguishes from a request never assigned.
                        __isset.request = true;
                        this._request = value;
                    }
                }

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
                            // Case order has no effect; fields may arrive in any order and each
                            // case handles its ID independently.
                            switch (field.ID)
                            {
                                case 1:
                                    if (field.Type == Thrift.Protocol.Entities.TType.String)
                                    {
                                        ConfigName = await iprot.ReadStringAsync(cancellationToken);
                                    }
                                    else
                                    {
                                        await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 3:
                                    if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                                    {
                                        Meta = new MetaData();
                                        await Meta.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 2:
                                    if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                                    {
                                        // A fresh request struct is assigned before reading, so
                                        // its flag is set even if the inner read fails.
                                        Request = new RecalculatePerformanceRequest();
                                        await Request.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                default:
                                    // Unknown IDs, and fields with a mismatched type in the cases
                                    // above, are skipped so decoding continues.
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
                /// Writes in ID order 1, 2, 3, so request goes out before meta although meta is
                /// declared first; the reader accepts either order.
                /// </summary>
                public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
                {
                    oprot.IncrementRecursionDepth();
                    try
                    {
                        var struc = new Thrift.Protocol.Entities.TStruct("RecalculatePerformance_args");
                        await oprot.WriteStructBeginAsync(struc, cancellationToken);
                        var field = new Thrift.Protocol.Entities.TField();
                        if (ConfigName != null && __isset.configName)
                        {
                            field.Name = "configName";
                            field.Type = Thrift.Protocol.Entities.TType.String;
                            field.ID = 1;
                            await oprot.WriteFieldBeginAsync(field, cancellationToken);
                            await oprot.WriteStringAsync(ConfigName, cancellationToken);
                            await oprot.WriteFieldEndAsync(cancellationToken);
                        }
                        if (Request != null && __isset.request)
                        {
                            field.Name = "request";
                            field.Type = Thrift.Protocol.Entities.TType.Struct;
                            field.ID = 2;
                            await oprot.WriteFieldBeginAsync(field, cancellationToken);
                            await Request.WriteAsync(oprot, cancellationToken);
                            await oprot.WriteFieldEndAsync(cancellationToken);
                        }
                        if (Meta != null && __isset.meta)
                        {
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
                /// Fields are compared in declaration order; each needs matching flags and, if set,
                /// equal values under Object.Equals.
                /// </summary>
                public override bool Equals(object that)
                {
                    var other = that as RecalculatePerformanceArgs;
                    if (other == null) return false;
                    if (ReferenceEquals(this, other)) return true;
                    return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (global::System.Object.Equals(ConfigName, other.ConfigName))))
                        && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (global::System.Object.Equals(Meta, other.Meta))))
                        && ((__isset.request == other.__isset.request) && ((!__isset.request) || (global::System.Object.Equals(Request, other.Request))));
                }

                /// <summary>
                /// Folds fields in declaration order, configName, meta, request, not wire order.
                /// With configName hashing to 1 and meta to 2: (157*397+1)*397+2 = 62330*397+2 =
                /// 24745012.
                /// </summary>
                public override int GetHashCode() {
                    int hashcode = 157;
                    unchecked {
                        if((ConfigName != null) && __isset.configName)
                            hashcode = (hashcode * 397) + ConfigName.GetHashCode();
                        if((Meta != null) && __isset.meta)
                            hashcode = (hashcode * 397) + Meta.GetHashCode();
                        if((Request != null) && __isset.request)
                            hashcode = (hashcode * 397) + Request.GetHashCode();
                    }
                    return hashcode;
                }

                /// <summary>
                /// Prints set, non-null fields in declaration order, ConfigName, Meta, Request,
                /// separated by commas.
                /// </summary>
                public override string ToString()
                {
                    var __sb = new global::System.Text.StringBuilder("RecalculatePerformance_args(");
                    bool __first = true;
                    if (ConfigName != null && __isset.configName)
                    {
                        if(!__first) { __sb.Append(", "); }
                        __first = false;
                        __sb.Append("ConfigName: ");
                        Thrift.Protocol.ToStringExtensions.ToString(ConfigName, __sb, true);
                    }
                    if (Meta != null && __isset.meta)
                    {
                        if(!__first) { __sb.Append(", "); }
                        __first = false;
                        __sb.Append("Meta: ");
                        Thrift.Protocol.ToStringExtensions.ToString(Meta, __sb, true);
                    }
                    if (Request != null && __isset.request)
                    {
                        if(!__first) { __sb.Append(", "); }
                        __first = false;
                        __sb.Append("Request: ");
                        Thrift.Protocol.ToStringExtensions.ToString(Request, __sb, true);
                    }
                    __sb.Append(")");
                    return __sb.ToString();
                }

            }


            /// <summary>
            /// Reply body for RecalculatePerformance: field 0 is the response struct and field 1
            /// the declared FendeVexException. The processor assigns exactly one of them per call.
            /// </summary>
            public class RecalculatePerformanceResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
            {
                private RecalculatePerformanceResponse _success;
                private FendeVexException _ex;

                /// <summary>
                /// Flags tell which field arrived or was assigned;
                /// Client.RecalculatePerformanceAsync checks success first.
                /// </summary>
                public Isset __isset;
                public struct Isset
                {
                    public bool success;
                    public bool ex;
                }

                public RecalculatePerformanceResponse Success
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
                /// Field 0 is read as a RecalculatePerformanceResponse struct and field 1 as an
                /// FendeVexException. Anything else is skipped.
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
                                    if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                                    {
                                        // Success is assigned before its contents are read, so its
                                        // flag is set even if that inner read throws.
                                        Success = new RecalculatePerformanceResponse();
                                        await Success.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
                                        await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
                                    }
                                    break;
                                case 1:
                                    if (field.Type == Thrift.Protocol.Entities.TType.Struct)
                                    {
                                        // The exception struct is created and flagged before its
                                        // fields are read.
                                        Ex = new FendeVexException();
                                        await Ex.ReadAsync(iprot, cancellationToken);
                                    }
                                    else
                                    {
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
                /// Same one-field rule as the GetServiceVersion result, except that Success goes
                /// out as a nested struct instead of a string.
                /// </summary>
                public async global::System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, global::System.Threading.CancellationToken cancellationToken)
                {
                    oprot.IncrementRecursionDepth();
                    try
                    {
                        var struc = new Thrift.Protocol.Entities.TStruct("RecalculatePerformance_result");
                        await oprot.WriteStructBeginAsync(struc, cancellationToken);
                        var field = new Thrift.Protocol.Entities.TField();

                        // Success takes precedence: Ex is considered only when the success flag is
                        // unset, and a flagged null Success writes no field at all.
                        if (__isset.success)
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
                        else if (__isset.ex)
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
                /// Equal when both fields carry the same flags and, where set, equal values under
                /// Object.Equals.
                /// </summary>
                public override bool Equals(object that)
                {
                    var other = that as RecalculatePerformanceResult;
                    if (other == null) return false;
                    if (ReferenceEquals(this, other)) return true;
                    return ((__isset.success == other.__isset.success) && ((!__isset.success) || (global::System.Object.Equals(Success, other.Success))))
                        && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (global::System.Object.Equals(Ex, other.Ex))));
                }

                /// <summary>
                /// Same 157 seed and 397 multiplier, folding Success before Ex; fields that are
                /// unset or null add nothing, so an empty result hashes to 157.
                /// </summary>
                public override int GetHashCode() {
                    int hashcode = 157;
                    unchecked {
                        if((Success != null) && __isset.success)
                            hashcode = (hashcode * 397) + Success.GetHashCode();
                        if((Ex != null) && __isset.ex)
                            hashcode = (hashcode * 397) + Ex.GetHashCode();
                    }
                    return hashcode;
                }

                /// <summary>
                /// Prints only set, non-null fields, Success first, so an empty result prints
                /// RecalculatePerformance_result().
                /// </summary>
                public override string ToString()
                {
                    var __sb = new global::System.Text.StringBuilder("RecalculatePerformance_result(");
                    bool __first = true;
                    if (Success != null && __isset.success)
                    {
                        if(!__first) { __sb.Append(", "); }
                        __first = false;
                        __sb.Append("Success: ");
                        Thrift.Protocol.ToStringExtensions.ToString(Success, __sb, true);
                    }
                    if (Ex != null && __isset.ex)
                    {
                        if(!__first) { __sb.Append(", "); }
                        __first = false;
                        __sb.Append("Ex: ");
                        Thrift.Protocol.ToStringExtensions.ToString(Ex, __sb, true);
                    }
                    __sb.Append(")");
                    return __sb.ToString();
                }

            }

        }
    }
}
