/*
 * Carries four remote operations over Thrift in both directions. On the calling side, Client
 * writes a Call message holding an args struct, flushes it, then reads a Reply or Exception
 * message and turns the result struct into a return value or a thrown exception. On the serving
 * side, AsyncProcessor reads the message name, finds a handler in a name-to-handler map, decodes
 * the args, invokes the IAsync implementation and writes a result struct back under the request's
 * sequence id. Each operation has an args class and a result class whose __isset flags record
 * which properties were assigned, so only assigned, non-null fields reach the wire. Both sides
 * must agree on the method name strings and numeric field ids used here.
 */
using Thrift.Collections;
using Thrift.Protocol;

namespace MineVan.SludgeHandling {

  /// <summary>
  /// Holds the client, the server-side processor, the per-operation wire structs and the IAsync
  /// contract; the shown code gives it no fields or methods of its own.
  /// </summary>
  public class SludgeHandling {
  /// <summary>
  /// Each call writes a complete Call message and flushes before it reads the reply, using the
  /// protocols the base client holds. Nothing here locks or matches replies to requests, so calls
  /// on one instance must not overlap; otherwise one call could read another call's reply.
  /// </summary>
  public class Client : Thrift.TBaseClient, System.IDisposable, SludgeHandling.IAsync
  {
    /// <summary>
    /// Uses one protocol object both for reading replies and for writing calls, which fits a single
    /// two-way transport.
    /// </summary>
    public Client( Thrift.Protocol.TProtocol protocol) : this(protocol, protocol)
    {
    }

    /// <summary>
    /// Accepts separate input and output protocols; the base client exposes them as InputProtocol
    /// and OutputProtocol, and every call method below reads and writes through them.
    /// </summary>
    public Client( Thrift.Protocol.TProtocol inputProtocol,  Thrift.Protocol.TProtocol outputProtocol) : base(inputProtocol, outputProtocol)
    {
    }

    /// <summary>
    /// Sends configName and meta, waits for the reply and returns the string the service produced,
    /// or throws. The header carries the base client's SeqId, and the processor echoes that id in
    /// its reply header.
    /// </summary>
    public async System.Threading.Tasks.Task<string> GetServiceVersionAsync(string configName, MetaData meta, System.Threading.CancellationToken cancellationToken = default)
    {
      // The name string must match a key in the server's processMap_; an unmatched name comes back
      // as an Exception message of type UnknownMethod.
      await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
      // Assigning through the properties sets the __isset flags; a null argument still sets its
      // flag, but WriteAsync leaves it out, so the server sees that field as absent and reads
      // null.
      var args = new GetServiceVersionArgs();
      args.ConfigName = configName;
      args.Meta = meta;

      // Args are written between the message begin and end markers; the server reads them in the
      // same framing before it calls the service.
      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      // Without the flush a buffered transport could keep the call local while the read below
      // waits for a reply that never comes.
      await OutputProtocol.Transport.FlushAsync(cancellationToken);

      // Only the type of the reply header is examined; its name and sequence id are read but not
      // compared with the call.
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      // An Exception-type message is an error outside the declared contract, such as the
      // processor's UnknownMethod reply or the InternalError it sends when a service method throws
      // something other than FendeVexException.
      if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
      {
        // Reads the TApplicationException body that the processor wrote with x.WriteAsync.
        var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        // Closes the message before throwing so that the input stream sits at the next message
        // boundary.
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }

      // A normal Reply always carries the result struct, which holds either the return value in
      // field 0 or the declared error in field 1.
      var result = new GetServiceVersionResult();
      await result.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);

      // Success is checked first, which matches the server's WriteAsync: it writes the error only
      // when no success value was assigned.
      if (result.__isset.success)
      {
        return result.Success;
      }
      // The declared error crossed the wire as a struct and is thrown here as the same exception
      // type the service implementation threw.
      if (result.__isset.ex)
      {
        throw result.Ex;
      }
      // Reached when the reply held neither field. If the service returns a null string, the
      // server flags success but writes nothing for it, so the client arrives here with a
      // MissingResult error.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetServiceVersion failed: unknown result");
    }
    /// <summary>
    /// Follows the same exchange as GetServiceVersionAsync, with a request struct added, and
    /// returns the decoded response struct.
    /// </summary>
    public async System.Threading.Tasks.Task<CalculateHeadAsFunctionOfFlowResponse> CalculateHeadAsFunctionOfFlowAsync(string configName, MetaData meta, CalculateHeadAsFunctionOfFlowRequest request, System.Threading.CancellationToken cancellationToken = default)
    {
      // The header name must be exactly the processor's key for this handler.
      await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("CalculateHeadAsFunctionOfFlow", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
      var args = new CalculateHeadAsFunctionOfFlowArgs();
      args.ConfigName = configName;
      args.Meta = meta;
      // Request goes out as field 2 and meta as field 3, even though meta is assigned first,
      // because WriteAsync emits fields in ascending id order.
      args.Request = request;

      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      // Flushes before reading, as every call method here does, so the server receives the whole
      // call.
      await OutputProtocol.Transport.FlushAsync(cancellationToken);

      // The server echoes the call's sequence id, but the value is not checked here.
      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
      {
        var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        // The input is brought to the end of the message before the exception is thrown, so the
        // stream stays aligned.
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }

      // The result struct is filled by ReadAsync from whichever fields the server wrote.
      var result = new CalculateHeadAsFunctionOfFlowResult();
      await result.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);

      // A response struct that was flagged but null on the server side is not written, so that
      // case also falls through to MissingResult.
      if (result.__isset.success)
      {
        return result.Success;
      }
      // The service's declared error is rethrown to the caller unchanged.
      if (result.__isset.ex)
      {
        throw result.Ex;
      }
      // This message names the operation so a caller can tell which call produced the empty reply.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "CalculateHeadAsFunctionOfFlow failed: unknown result");
    }
    /// <summary>
    /// Sends configName, meta and the request, then returns the response struct or throws the
    /// declared or application exception, following the same sequence as the other calls.
    /// </summary>
    public async System.Threading.Tasks.Task<GetThickeningMethodsResponse> GetThickeningMethodsAsync(string configName, MetaData meta, GetThickeningMethodsRequest request, System.Threading.CancellationToken cancellationToken = default)
    {
      // Uses the "GetThickeningMethods" key, which the processor maps to
      // GetThickeningMethods_ProcessAsync.
      await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetThickeningMethods", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
      var args = new GetThickeningMethodsArgs();
      args.ConfigName = configName;
      args.Meta = meta;
      // A null request still sets its flag but is left off the wire, and the server's handler then
      // receives null for it.
      args.Request = request;

      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      // The flush pushes the whole call out before this method starts waiting on the input side.
      await OutputProtocol.Transport.FlushAsync(cancellationToken);

      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      // The type check separates a processor-level failure from a normal Reply that may still
      // carry a declared error.
      if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
      {
        var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }

      // Decoding the reply happens only after an Exception-type message has been ruled out.
      var result = new GetThickeningMethodsResult();
      await result.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);

      // Success takes precedence, which matches the one-field-only rule on the writing side.
      if (result.__isset.success)
      {
        return result.Success;
      }
      // Field 1 of the result held the declared exception.
      if (result.__isset.ex)
      {
        throw result.Ex;
      }
      // Thrown when neither result field was present in the reply.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetThickeningMethods failed: unknown result");
    }
    /// <summary>
    /// Requests the allowed-ranges data with configName, meta and a request struct, and returns the
    /// response or throws, following the same write, flush, read and unwrap order.
    /// </summary>
    public async System.Threading.Tasks.Task<GetAllowedRangesResponse> GetAllowedRangesAsync(string configName, MetaData meta, GetAllowedRangesRequest request, System.Threading.CancellationToken cancellationToken = default)
    {
      // The method name written here must match the "GetAllowedRanges" entry in processMap_.
      await OutputProtocol.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetAllowedRanges", Thrift.Protocol.Entities.TMessageType.Call, SeqId), cancellationToken);
      var args = new GetAllowedRangesArgs();
      args.ConfigName = configName;
      args.Meta = meta;
      // All three assignments set their flags; only non-null values are serialized.
      args.Request = request;

      await args.WriteAsync(OutputProtocol, cancellationToken);
      await OutputProtocol.WriteMessageEndAsync(cancellationToken);
      // The call is complete on the wire only after this flush.
      await OutputProtocol.Transport.FlushAsync(cancellationToken);

      var msg = await InputProtocol.ReadMessageBeginAsync(cancellationToken);
      // An Exception-type reply skips result decoding completely.
      if (msg.Type == Thrift.Protocol.Entities.TMessageType.Exception)
      {
        var x = await Thrift.TApplicationException.ReadAsync(InputProtocol, cancellationToken);
        await InputProtocol.ReadMessageEndAsync(cancellationToken);
        throw x;
      }

      // The reply's struct is decoded into a fresh result whose flags start false.
      var result = new GetAllowedRangesResult();
      await result.ReadAsync(InputProtocol, cancellationToken);
      await InputProtocol.ReadMessageEndAsync(cancellationToken);

      // Ordering matches the server side: success first, then the declared error.
      if (result.__isset.success)
      {
        return result.Success;
      }
      // The service signalled a declared error instead of a value.
      if (result.__isset.ex)
      {
        throw result.Ex;
      }
      // No field was present, so neither a value nor a declared error can be returned.
      throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetAllowedRanges failed: unknown result");
    }

    /// <summary>
    /// Explicit IDisposable implementation that hands disposal on to the Dispose the class inherits
    /// from TBaseClient, so a using block and a direct Dispose call run the same cleanup.
    /// </summary>
    void System.IDisposable.Dispose()
    {
      Dispose();
    }

  }

  /// <summary>
  /// Server-side dispatcher: each ProcessAsync call reads one incoming message header, routes it by
  /// name and writes a reply for it. A server loop calls it again for each message on a connection
  /// until it returns false or throws.
  /// </summary>
  public class AsyncProcessor : Thrift.Processor.ITAsyncProcessor
  {
    /// <summary>
    /// The service implementation every handler calls; the constructor sets it once and rejects
    /// null.
    /// </summary>
    private IAsync _iAsync;
    /// <summary>
    /// Common shape of every handler: the request's sequence id plus both protocols, so the handler
    /// can finish reading the request and write its own reply.
    /// </summary>
    protected delegate System.Threading.Tasks.Task ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken);
    /// <summary>
    /// Maps wire method names to handlers. Lookups use the dictionary's default string comparison,
    /// so names must match exactly, including case; the field is protected, so a subclass can add
    /// or replace entries.
    /// </summary>
    protected System.Collections.Generic.Dictionary<string, ProcessFunction> processMap_ = new System.Collections.Generic.Dictionary<string, ProcessFunction>();

    public AsyncProcessor(IAsync iAsync)
    {
      // Fails at construction instead of at the first request, when a handler would dereference
      // the null implementation.
      if (iAsync == null)
        throw new System.ArgumentNullException("iAsync");
      _iAsync = iAsync;
      // The keys must be the same strings the Client writes in its message headers; a mismatch
      // makes every call to that operation an UnknownMethod reply.
      processMap_["GetServiceVersion"] = GetServiceVersion_ProcessAsync;
      processMap_["CalculateHeadAsFunctionOfFlow"] = CalculateHeadAsFunctionOfFlow_ProcessAsync;
      processMap_["GetThickeningMethods"] = GetThickeningMethods_ProcessAsync;
      processMap_["GetAllowedRanges"] = GetAllowedRanges_ProcessAsync;
    }

    /// <summary>
    /// Overload without cancellation; it passes CancellationToken.None to the full version.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      return await ProcessAsync(iprot, oprot, System.Threading.CancellationToken.None);
    }

    /// <summary>
    /// Returns false only when an IOException escapes, which tells the caller the connection can no
    /// longer be used. It returns true after any handled message, including the UnknownMethod
    /// reply; exceptions of other types are not caught here and reach the caller.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
    {
      try
      {
        // Only the header is consumed here; the argument struct that follows is left for the
        // chosen handler or for the skip below.
        var msg = await iprot.ReadMessageBeginAsync(cancellationToken);

        ProcessFunction fn;
        // TryGetValue leaves fn null when the name is absent, which selects the unknown-method
        // branch.
        processMap_.TryGetValue(msg.Name, out fn);

        if (fn == null) {
          // The unknown call's arguments are still on the input; skipping them as one struct keeps
          // the stream aligned for the next message on the same connection.
          await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, Thrift.Protocol.Entities.TType.Struct, cancellationToken);
          await iprot.ReadMessageEndAsync(cancellationToken);
          // The offending name is included in the error text sent back to the client.
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
          // The reply reuses the request's name and SeqID, and its Exception type makes the Client
          // read a TApplicationException instead of a result struct.
          await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage(msg.Name, Thrift.Protocol.Entities.TMessageType.Exception, msg.SeqID), cancellationToken);
          await x.WriteAsync(oprot, cancellationToken);
          await oprot.WriteMessageEndAsync(cancellationToken);
          // The flush pushes the error reply out before this method returns.
          await oprot.Transport.FlushAsync(cancellationToken);
          // The connection is still usable after answering the unknown call, so the caller may
          // keep reading messages.
          return true;
        }

        // The handler reads the rest of the request, calls the service and writes and flushes the
        // reply itself.
        await fn(msg.SeqID, iprot, oprot, cancellationToken);
      }
      catch (System.IO.IOException)
      {
        // An IOException ends processing without a reply; the caller treats false as the end of
        // the connection.
        return false;
      }

      // Reached after a handler completed normally.
      return true;
    }

    /// <summary>
    /// Decodes the args, calls the service and writes either a Reply holding the result struct or
    /// an Exception message. A FendeVexException becomes a declared error inside a normal Reply,
    /// transport exceptions are rethrown, and any other exception is logged to standard error and
    /// sent as an InternalError.
    /// </summary>
    public async System.Threading.Tasks.Task GetServiceVersion_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
    {
      var args = new GetServiceVersionArgs();
      await args.ReadAsync(iprot, cancellationToken);
      // The request is consumed in full before the service runs, so the input sits at a message
      // boundary even if the service throws.
      await iprot.ReadMessageEndAsync(cancellationToken);
      // A fresh result has both flags false; exactly one of the two assignments below sets a flag
      // when the service returns or throws a declared error.
      GetServiceVersionResult result = new GetServiceVersionResult();
      try
      {
        try
        {
          // Fields the client left out arrive here as null, because ReadAsync assigns only the
          // fields present on the wire.
          result.Success = await _iAsync.GetServiceVersionAsync(args.ConfigName, args.Meta, cancellationToken);
        }
        catch (FendeVexException ex)
        {
          // Stored in the result so that it travels in a normal Reply message, where the Client
          // finds the ex flag and rethrows it.
          result.Ex = ex;
        }
        // The reply header echoes the request's seqid, so the reply carries the same id as the
        // call.
        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
        // Writes the returned string as field 0 or the declared error as field 1; a null return
        // writes neither.
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (Thrift.Transport.TTransportException)
      {
        // Rethrown untouched; an error reply written onto a failed transport would not reach the
        // client.
        throw;
      }
      catch (System.Exception ex)
      {
        // Full details go only to the server's standard error; the client learns only the
        // InternalError type and a fixed message.
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        // The message text is fixed, with a leading space, so no server detail is sent to the
        // client.
        var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        // Exception type tells the Client to read a TApplicationException and skip result
        // decoding.
        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetServiceVersion", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
        await x.WriteAsync(oprot, cancellationToken);
      }
      // Both the Reply path and the InternalError path end here, so each reply is closed and
      // flushed once.
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Same flow as GetServiceVersion_ProcessAsync, passing the decoded request to the service and
    /// replying with its response struct.
    /// </summary>
    public async System.Threading.Tasks.Task CalculateHeadAsFunctionOfFlow_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
    {
      var args = new CalculateHeadAsFunctionOfFlowArgs();
      await args.ReadAsync(iprot, cancellationToken);
      // Ends the incoming message before any reply bytes are written.
      await iprot.ReadMessageEndAsync(cancellationToken);
      // Both result flags start false; the service outcome decides which one gets set.
      CalculateHeadAsFunctionOfFlowResult result = new CalculateHeadAsFunctionOfFlowResult();
      try
      {
        try
        {
          // A null request in args reaches the service unchanged when the client omitted field 2.
          result.Success = await _iAsync.CalculateHeadAsFunctionOfFlowAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);
        }
        catch (FendeVexException ex)
        {
          // Packs the declared error into field 1 of the result.
          result.Ex = ex;
        }
        // Reply header under the caller's seqid.
        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("CalculateHeadAsFunctionOfFlow", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (Thrift.Transport.TTransportException)
      {
        // Transport failures propagate to ProcessAsync's caller without an error reply.
        throw;
      }
      catch (System.Exception ex)
      {
        // Logs to standard error only; nothing but a fixed message goes back to the client.
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        // The InternalError type lets the Client tell this failure apart from an unknown method.
        var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("CalculateHeadAsFunctionOfFlow", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
        await x.WriteAsync(oprot, cancellationToken);
      }
      // Closes and flushes whichever message was started above.
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Same flow again for the thickening-methods operation: read args, call the service, reply
    /// with the response or a declared or internal error.
    /// </summary>
    public async System.Threading.Tasks.Task GetThickeningMethods_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
    {
      var args = new GetThickeningMethodsArgs();
      await args.ReadAsync(iprot, cancellationToken);
      // Reading ends here, before the service runs, so a throwing service cannot leave unread
      // request bytes behind.
      await iprot.ReadMessageEndAsync(cancellationToken);
      GetThickeningMethodsResult result = new GetThickeningMethodsResult();
      try
      {
        try
        {
          // The service receives exactly what ReadAsync decoded, including nulls for omitted
          // fields.
          result.Success = await _iAsync.GetThickeningMethodsAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);
        }
        catch (FendeVexException ex)
        {
          // The declared error is sent as data in the result struct, not as an Exception-type
          // message.
          result.Ex = ex;
        }
        // The header name and seqid must match what the Client wrote so the reply pairs with its
        // call.
        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetThickeningMethods", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (Thrift.Transport.TTransportException)
      {
        // Propagates transport failures instead of writing to a broken channel.
        throw;
      }
      catch (System.Exception ex)
      {
        // The server-side log keeps the exception text that the client never sees.
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        // The error reply still carries the request's seqid.
        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetThickeningMethods", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
        await x.WriteAsync(oprot, cancellationToken);
      }
      // Shared end of both paths: end marker, then flush.
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

    /// <summary>
    /// Handler for the allowed-ranges operation, with the same decode, call and reply sequence as
    /// the other three.
    /// </summary>
    public async System.Threading.Tasks.Task GetAllowedRanges_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
    {
      var args = new GetAllowedRangesArgs();
      await args.ReadAsync(iprot, cancellationToken);
      // The request message is closed before the service call.
      await iprot.ReadMessageEndAsync(cancellationToken);
      GetAllowedRangesResult result = new GetAllowedRangesResult();
      try
      {
        try
        {
          // Passes configName, meta and request straight through from the decoded args.
          result.Success = await _iAsync.GetAllowedRangesAsync(args.ConfigName, args.Meta, args.Request, cancellationToken);
        }
        catch (FendeVexException ex)
        {
          // A declared error replaces the success value in the reply.
          result.Ex = ex;
        }
        // Normal Reply header carrying the caller's seqid.
        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetAllowedRanges", Thrift.Protocol.Entities.TMessageType.Reply, seqid), cancellationToken); 
        await result.WriteAsync(oprot, cancellationToken);
      }
      catch (Thrift.Transport.TTransportException)
      {
        // Transport exceptions leave the handler without an error reply.
        throw;
      }
      catch (System.Exception ex)
      {
        // Writes the message and stack trace to standard error.
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        // Exception-type header telling the Client to read a TApplicationException.
        await oprot.WriteMessageBeginAsync(new Thrift.Protocol.Entities.TMessage("GetAllowedRanges", Thrift.Protocol.Entities.TMessageType.Exception, seqid), cancellationToken);
        await x.WriteAsync(oprot, cancellationToken);
      }
      // Every path that reaches here ends the message and flushes it once.
      await oprot.WriteMessageEndAsync(cancellationToken);
      await oprot.Transport.FlushAsync(cancellationToken);
    }

  }


  /// <summary>
  /// Wire form of the GetServiceVersion call's arguments: configName as field 1 (a string) and meta
  /// as field 3 (a struct). A field 2 on the wire has no case of its own and is skipped by the
  /// default branch.
  /// </summary>
  public class GetServiceVersionArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    /// <summary>
    /// Backing values; the __isset flags, not null checks alone, decide whether they count as
    /// present.
    /// </summary>
    private string _configName;
    private MetaData _meta;

    /// <summary>
    /// Records which properties were assigned. WriteAsync, Equals, GetHashCode and ToString all
    /// consult it, and because it is a public mutable field, a flag can be cleared directly to drop
    /// a field from the wire while its value stays stored.
    /// </summary>
    public Isset __isset;
    public struct Isset {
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
        // Assignment always sets the flag, even when the value is null; nothing in this class
        // clears it again.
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
        // Marks meta as present; WriteAsync still leaves it out while the value is null.
        __isset.meta = true;
        this._meta = value;
      }
    }


    /// <summary>
    /// Leaves every flag false, so a fresh instance writes an empty struct that holds only the Stop
    /// marker.
    /// </summary>
    public GetServiceVersionArgs()
    {
    }

    /// <summary>
    /// Reads fields until Stop, accepting them in any order and matching each by id and type. A
    /// known id with an unexpected type is skipped and its property stays unassigned; unknown ids
    /// are skipped the same way, so extra fields from the peer do not break decoding.
    /// </summary>
    public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
    {
      // Incrementing before the try and decrementing in the finally keeps the protocol's nesting
      // depth balanced even when decoding throws.
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.Entities.TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          // The Stop marker written by WriteAsync is what ends this loop.
          if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // Field 1 counts only as a string; any other type for it is skipped.
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                ConfigName = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                // Skipping consumes the whole value, however nested, so the next
                // ReadFieldBeginAsync starts at a field header.
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // Creating the struct through the setter marks meta as present before its contents
                // are read, so a decode that fails partway still leaves the flag set.
                Meta = new MetaData();
                await Meta.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              // Ids other than 1 and 3 are consumed and discarded.
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Closes every field, whether it was read or skipped, before the next header is read.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Matches the ReadStructBeginAsync call at the top of the method.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes only fields that are both flagged and non-null, in ascending id order, and always
    /// ends with a Stop marker, which the reader's loop relies on.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name is given to the protocol; the fields are still identified by their
        // numeric ids.
        var struc = new Thrift.Protocol.Entities.TStruct("GetServiceVersion_args");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused; name, type and id are overwritten before each
        // WriteFieldBeginAsync.
        var field = new Thrift.Protocol.Entities.TField();
        // A flagged null is written as nothing, the same as an unset field.
        if (ConfigName != null && __isset.configName)
        {
          field.Name = "configName";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ConfigName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Meta is field 3 and is written after field 1; this struct has no field 2 to write.
        if (Meta != null && __isset.meta)
        {
          field.Name = "meta";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Meta.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Without the Stop marker a reader would go on decoding the bytes that follow as further
        // fields.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        // Runs even when a nested write throws, keeping the depth count balanced.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Equal when each flag matches and, for set fields, the values match by object Equals. A
    /// property set to null differs from one never set, because the flags differ.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is GetServiceVersionArgs other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Example: two instances with ConfigName "a" set and Meta unset are equal; if one also had
      // Meta set, even to null, the meta flags would differ and the result would be false.
      return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
        && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))));
    }

    /// <summary>
    /// Starts at 157 and, for each present field, multiplies by 397 and adds that field's hash;
    /// with only ConfigName present and its hash h, the result is 157 * 397 + h = 62329 + h.
    /// Flagged nulls are skipped, yet equal instances still hash alike, since Equals requires equal
    /// flags and values.
    /// </summary>
    public override int GetHashCode() {
      int hashcode = 157;
      // unchecked lets the multiply-and-add wrap around on overflow instead of throwing in a
      // checked build.
      unchecked {
        if ((ConfigName != null) && __isset.configName)
          hashcode = (hashcode * 397) + ConfigName.GetHashCode();
        if ((Meta != null) && __isset.meta)
          hashcode = (hashcode * 397) + Meta.GetHashCode();
      }
      return hashcode;
    }

    /// <summary>
    /// Lists present fields by property name in the order ConfigName then Meta; __first keeps the
    /// comma away from the first entry, and with nothing set the text is GetServiceVersion_args().
    /// </summary>
    public override string ToString()
    {
      var __sb = new System.Text.StringBuilder("GetServiceVersion_args(");
      bool __first = true;
      if (ConfigName != null && __isset.configName)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ConfigName: ");
        // Appends into the shared builder through the ToString(StringBuilder) overload instead of
        // building a separate string.
        ConfigName.ToString(__sb);
      }
      if (Meta != null && __isset.meta)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Meta: ");
        Meta.ToString(__sb);
      }
      // The closing parenthesis is added even when no field was printed.
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Wire form of GetServiceVersion's outcome: the returned string as field 0 or the declared
  /// exception as field 1. The processor assigns one of the two; the client reads whichever arrives
  /// and checks success first.
  /// </summary>
  public class GetServiceVersionResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    /// <summary>
    /// Holds the service's returned string; the success flag, not this value, marks whether a
    /// return happened.
    /// </summary>
    private string _success;
    private FendeVexException _ex;

    /// <summary>
    /// On the client, these flags decide between returning, rethrowing and reporting MissingResult.
    /// </summary>
    public Isset __isset;
    public struct Isset {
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
        // Set even for a null return, which is why WriteAsync also checks for null.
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
        // Set by the processor when the service throws the declared exception type.
        __isset.ex = true;
        this._ex = value;
      }
    }


    /// <summary>
    /// Both flags start false, which the client would read as a missing result if nothing were
    /// assigned.
    /// </summary>
    public GetServiceVersionResult()
    {
    }

    /// <summary>
    /// Field 0 is read as a string and field 1 as the exception struct. If a peer sent both, both
    /// flags would be set here, and the client's success-first check would return the value.
    /// </summary>
    public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.Entities.TField field;
        // The reply's struct begins right after the message header that the Client has already
        // read.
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
              // A field 0 that is not a string is skipped, leaving success unset.
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                Success = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // The exception object is created empty and then filled from the wire through its
                // own ReadAsync.
                Ex = new FendeVexException();
                await Ex.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              // Unknown ids are discarded, so a reply carrying extra fields still decodes.
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Matches the struct begin after the loop hits Stop.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes at most one field: success wins whenever its flag is set, and ex is looked at only
    /// when it is not. If the chosen value is null, only the Stop marker is written, and the client
    /// then reports MissingResult.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("GetServiceVersion_result");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();

        // The else-if below means a declared error is never written when a success value was
        // flagged.
        if (this.__isset.success)
        {
          // A null string is left off the wire instead of being written as an empty string.
          if (Success != null)
          {
            field.Name = "Success";
            field.Type = Thrift.Protocol.Entities.TType.String;
            field.ID = 0;
            await oprot.WriteFieldBeginAsync(field, cancellationToken);
            await oprot.WriteStringAsync(Success, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
        }
        else if (this.__isset.ex)
        {
          // A flagged but null exception also leaves the struct empty.
          if(Ex != null)
          {
            field.Name = "Ex";
            field.Type = Thrift.Protocol.Entities.TType.Struct;
            field.ID = 1;
            await oprot.WriteFieldBeginAsync(field, cancellationToken);
            await Ex.WriteAsync(oprot, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
        }
        // Terminates the struct in every branch, including when no field was written.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Compares flags first and then values, so an empty result equals only another empty result.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is GetServiceVersionResult other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
        && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
    }

    /// <summary>
    /// Same 157 and 397 folding; a result holding only Ex with hash e gives 62329 + e.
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
    /// With neither field set it prints GetServiceVersion_result().
    /// </summary>
    public override string ToString()
    {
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
        // The exception appends its own description into the same builder.
        Ex.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Wire form of the CalculateHeadAsFunctionOfFlow call's arguments: configName as field 1,
  /// request as field 2 and meta as field 3. Properties are declared in meta-then-request order,
  /// but the wire order follows the ids.
  /// </summary>
  public class CalculateHeadAsFunctionOfFlowArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    private string _configName;
    private MetaData _meta;
    /// <summary>
    /// The request struct this call carries, decoded from field 2.
    /// </summary>
    private CalculateHeadAsFunctionOfFlowRequest _request;

    /// <summary>
    /// One flag per argument; each is set only through its property setter.
    /// </summary>
    public Isset __isset;
    public struct Isset {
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
        // Setting ConfigName, even to null, marks it present for Equals.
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
        // Setting Meta marks it present even when the value is null.
        __isset.meta = true;
        this._meta = value;
      }
    }

    public CalculateHeadAsFunctionOfFlowRequest Request
    {
      get
      {
        return _request;
      }
      set
      {
        // Marks the request present; a null value is still left out of the serialized struct.
        __isset.request = true;
        this._request = value;
      }
    }


    /// <summary>
    /// With no flags set, this writes an empty args struct.
    /// </summary>
    public CalculateHeadAsFunctionOfFlowArgs()
    {
    }

    /// <summary>
    /// Same id- and type-driven loop as the other args readers, with one more case for the request
    /// struct in field 2.
    /// </summary>
    public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
    {
      // The depth counter also covers the nested MetaData and request reads, which increment it
      // again inside their own ReadAsync.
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
            // Field 1 counts only as a string.
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                ConfigName = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // The case order in the switch does not matter; fields are matched by id in whatever
            // order they arrive.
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
                // The setter flags request as present before its contents are read.
                Request = new CalculateHeadAsFunctionOfFlowRequest();
                await Request.ReadAsync(iprot, cancellationToken);
              } else { 
                // A field 2 of a different type is dropped, and the service then receives a null
                // request.
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              // Ids other than 1, 2 and 3 are consumed and ignored.
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Every field is closed before the next header is read.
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
    /// Writes the flagged, non-null fields in id order 1, 2, 3 and then Stop.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name is passed to the protocol; fields are still matched by id on reading.
        var struc = new Thrift.Protocol.Entities.TStruct("CalculateHeadAsFunctionOfFlow_args");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();
        // configName goes first as field 1.
        if (ConfigName != null && __isset.configName)
        {
          field.Name = "configName";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ConfigName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // request goes out before meta because its id, 2, is lower.
        if (Request != null && __isset.request)
        {
          field.Name = "request";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Request.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // meta closes the field list as id 3.
        if (Meta != null && __isset.meta)
        {
          field.Name = "meta";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Meta.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Stop marks the end of the args for the reader's loop.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        // Balances the increment at the top even when writing fails.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// All three flag pairs must match, and each set field must be value-equal.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is CalculateHeadAsFunctionOfFlowArgs other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // A difference in any one of the three flags makes the instances unequal, whatever the
      // values are.
      return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
        && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))))
        && ((__isset.request == other.__isset.request) && ((!__isset.request) || (System.Object.Equals(Request, other.Request))));
    }

    /// <summary>
    /// Folds the present fields in the order ConfigName, Meta, Request; with all three present and
    /// hashes a, m, r, the result is ((62329 + a) * 397 + m) * 397 + r, wrapping on overflow.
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
    /// Prints present fields in property order, which differs from the wire order, e.g.
    /// CalculateHeadAsFunctionOfFlow_args(ConfigName: x, Meta: ..., Request: ...).
    /// </summary>
    public override string ToString()
    {
      var __sb = new System.Text.StringBuilder("CalculateHeadAsFunctionOfFlow_args(");
      bool __first = true;
      if (ConfigName != null && __isset.configName)
      {
        // Separator logic: a comma goes in only once some earlier field has been printed.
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
        // The request appends its own description into the shared builder.
        Request.ToString(__sb);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Wire form of CalculateHeadAsFunctionOfFlow's outcome: the response struct as field 0 or the
  /// declared exception as field 1.
  /// </summary>
  public class CalculateHeadAsFunctionOfFlowResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    /// <summary>
    /// The decoded response returned to the client caller.
    /// </summary>
    private CalculateHeadAsFunctionOfFlowResponse _success;
    private FendeVexException _ex;

    /// <summary>
    /// The Client reads these flags to choose between return, rethrow and MissingResult.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool success;
      public bool ex;
    }

    public CalculateHeadAsFunctionOfFlowResponse Success
    {
      get
      {
        return _success;
      }
      set
      {
        // Flagged even when null; WriteAsync then writes nothing for it.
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
        // Flagged when the processor catches the declared exception.
        __isset.ex = true;
        this._ex = value;
      }
    }


    /// <summary>
    /// Starts with both outcomes unset.
    /// </summary>
    public CalculateHeadAsFunctionOfFlowResult()
    {
    }

    /// <summary>
    /// Field 0 must be a struct here, unlike the string in GetServiceVersionResult; any other type
    /// is skipped.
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
                // The response is allocated, flagged and then filled from the wire.
                Success = new CalculateHeadAsFunctionOfFlowResponse();
                await Success.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // The declared exception is decoded like any other struct.
                Ex = new FendeVexException();
                await Ex.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              // Unknown ids are discarded.
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Ends the result struct after Stop.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes only one outcome field, preferring success; a flagged null response results in an
    /// empty struct that the Client reports as MissingResult.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("CalculateHeadAsFunctionOfFlow_result");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();

        // Success takes priority, so ex is ignored whenever a response was assigned.
        if (this.__isset.success)
        {
          // A null response is not written even though its flag is set.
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
          // The error is written only when the exception object exists.
          if(Ex != null)
          {
            field.Name = "Ex";
            field.Type = Thrift.Protocol.Entities.TType.Struct;
            field.ID = 1;
            await oprot.WriteFieldBeginAsync(field, cancellationToken);
            await Ex.WriteAsync(oprot, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
        }
        // Stop is written in every branch.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two results are equal only with the same outcome flags and equal values for each set flag.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is CalculateHeadAsFunctionOfFlowResult other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
        && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
    }

    /// <summary>
    /// Uses the same 157 and 397 folding as the other structs here.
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
    /// Prints only the present outcome, e.g. CalculateHeadAsFunctionOfFlow_result(Success: ...).
    /// </summary>
    public override string ToString()
    {
      var __sb = new System.Text.StringBuilder("CalculateHeadAsFunctionOfFlow_result(");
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
  /// Wire form of the GetThickeningMethods call's arguments, laid out like the other
  /// request-bearing args: configName as field 1, request as field 2 and meta as field 3.
  /// </summary>
  public class GetThickeningMethodsArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    private string _configName;
    private MetaData _meta;
    /// <summary>
    /// Decoded from field 2 as a struct.
    /// </summary>
    private GetThickeningMethodsRequest _request;

    /// <summary>
    /// Per-argument presence flags set by the property setters.
    /// </summary>
    public Isset __isset;
    public struct Isset {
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
        // The flag is set unconditionally on assignment.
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
        // Marks meta present; nothing clears the flag afterwards.
        __isset.meta = true;
        this._meta = value;
      }
    }

    public GetThickeningMethodsRequest Request
    {
      get
      {
        return _request;
      }
      set
      {
        // Marks the request present; a null value is still not serialized.
        __isset.request = true;
        this._request = value;
      }
    }


    /// <summary>
    /// A fresh instance has no flags set.
    /// </summary>
    public GetThickeningMethodsArgs()
    {
    }

    /// <summary>
    /// Reads fields by id until Stop, skipping wrong-typed or unknown fields so that decoding can
    /// continue past them.
    /// </summary>
    public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
    {
      // The counter is released in the finally below, even on a throw.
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
              // Only a string type fills ConfigName.
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                ConfigName = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // The MetaData object is created before its fields are read, so the flag is
                // already set if that read fails.
                Meta = new MetaData();
                await Meta.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // Same create-then-fill step for the request struct.
                Request = new GetThickeningMethodsRequest();
                await Request.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              // Fields this reader does not know are consumed and dropped.
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Closes the args struct after the Stop marker.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Emits present fields as ids 1, 2 and 3 in that order, then Stop.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("GetThickeningMethods_args");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // The single TField is refilled for each field written.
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
        // Request is written as field 2 only when flagged and non-null.
        if (Request != null && __isset.request)
        {
          field.Name = "request";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Request.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Meta is written last as field 3.
        if (Meta != null && __isset.meta)
        {
          field.Name = "meta";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Meta.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker ends the reader's field loop.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Requires matching flags for all three arguments and equal values where a flag is set.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is GetThickeningMethodsArgs other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
        && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))))
        && ((__isset.request == other.__isset.request) && ((!__isset.request) || (System.Object.Equals(Request, other.Request))));
    }

    /// <summary>
    /// Each present field is folded in as hash * 397 + fieldHash, starting from 157.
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
    /// Property-order listing of present fields, e.g. GetThickeningMethods_args(Meta: ...) when
    /// only meta is set.
    /// </summary>
    public override string ToString()
    {
      var __sb = new System.Text.StringBuilder("GetThickeningMethods_args(");
      bool __first = true;
      if (ConfigName != null && __isset.configName)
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


  /// <summary>
  /// Wire form of GetThickeningMethods' outcome: the response struct as field 0 or the declared
  /// exception as field 1.
  /// </summary>
  public class GetThickeningMethodsResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    /// <summary>
    /// Response handed back to the caller when the success flag is set.
    /// </summary>
    private GetThickeningMethodsResponse _success;
    private FendeVexException _ex;

    /// <summary>
    /// The flags tell the Client whether a value, an error or nothing arrived.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool success;
      public bool ex;
    }

    public GetThickeningMethodsResponse Success
    {
      get
      {
        return _success;
      }
      set
      {
        // Set even for a null response.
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
        // Set when the service threw the declared exception.
        __isset.ex = true;
        this._ex = value;
      }
    }


    /// <summary>
    /// No outcome is flagged until one is assigned.
    /// </summary>
    public GetThickeningMethodsResult()
    {
    }

    /// <summary>
    /// Field 0 must be a struct and field 1 the exception struct; other types or ids are skipped.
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
                // Allocating through the setter flags success before decoding the response body.
                Success = new GetThickeningMethodsResponse();
                await Success.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // The declared error is decoded into a fresh exception object.
                Ex = new FendeVexException();
                await Ex.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              // Extra ids from the peer are consumed without effect.
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Matches the struct begin after Stop.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// One field at most: the response when success is flagged, otherwise the error when ex is
    /// flagged.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("GetThickeningMethods_result");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();

        // The else-if ensures an error is not written once a success value was flagged.
        if (this.__isset.success)
        {
          // A null response produces an empty struct, which the Client turns into MissingResult.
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
          // Writes the error only when one exists.
          if(Ex != null)
          {
            field.Name = "Ex";
            field.Type = Thrift.Protocol.Entities.TType.Struct;
            field.ID = 1;
            await oprot.WriteFieldBeginAsync(field, cancellationToken);
            await Ex.WriteAsync(oprot, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
        }
        // Stop closes the struct whichever branch was taken.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Flag-by-flag equality, with values compared only where the flag is set.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is GetThickeningMethodsResult other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
        && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
    }

    /// <summary>
    /// Folding starts at 157, with 397 as the multiplier for each present field.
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
    /// Lists whichever outcome is present, or prints GetThickeningMethods_result() when neither is.
    /// </summary>
    public override string ToString()
    {
      var __sb = new System.Text.StringBuilder("GetThickeningMethods_result(");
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
  /// Wire form of the GetAllowedRanges call's arguments: configName as field 1, request as field 2
  /// and meta as field 3, the same layout as the other request-bearing args.
  /// </summary>
  public class GetAllowedRangesArgs : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    private string _configName;
    private MetaData _meta;
    /// <summary>
    /// Request struct decoded from field 2.
    /// </summary>
    private GetAllowedRangesRequest _request;

    /// <summary>
    /// Presence flags consulted by WriteAsync, Equals, GetHashCode and ToString.
    /// </summary>
    public Isset __isset;
    public struct Isset {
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
        // Assignment marks configName present whatever the value.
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
        // Marks meta present, null included.
        __isset.meta = true;
        this._meta = value;
      }
    }

    public GetAllowedRangesRequest Request
    {
      get
      {
        return _request;
      }
      set
      {
        // Marks the request present; a null value is left off the wire.
        __isset.request = true;
        this._request = value;
      }
    }


    /// <summary>
    /// All flags start false, so nothing is written until properties are assigned.
    /// </summary>
    public GetAllowedRangesArgs()
    {
    }

    /// <summary>
    /// Reads fields by id until Stop and skips anything with an unexpected id or type.
    /// </summary>
    public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
    {
      // The depth counter is balanced by the finally block.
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
              // ConfigName is taken only from a string field 1.
              if (field.Type == Thrift.Protocol.Entities.TType.String) {
                ConfigName = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // Creates and flags meta, then fills it from the wire.
                Meta = new MetaData();
                await Meta.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // Creates and flags the request, then fills it from the wire.
                Request = new GetAllowedRangesRequest();
                await Request.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              // Any other id is consumed and dropped.
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Ends the args struct once Stop is seen.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes flagged, non-null fields in id order 1, 2, 3, then Stop.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("GetAllowedRanges_args");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();
        // configName is sent as field 1.
        if (ConfigName != null && __isset.configName)
        {
          field.Name = "configName";
          field.Type = Thrift.Protocol.Entities.TType.String;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ConfigName, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // request is sent as field 2.
        if (Request != null && __isset.request)
        {
          field.Name = "request";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Request.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // meta is sent as field 3.
        if (Meta != null && __isset.meta)
        {
          field.Name = "meta";
          field.Type = Thrift.Protocol.Entities.TType.Struct;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await Meta.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Stop tells the reader the args are complete.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Equal only if all three flags agree and set values are equal.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is GetAllowedRangesArgs other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.configName == other.__isset.configName) && ((!__isset.configName) || (System.Object.Equals(ConfigName, other.ConfigName))))
        && ((__isset.meta == other.__isset.meta) && ((!__isset.meta) || (System.Object.Equals(Meta, other.Meta))))
        && ((__isset.request == other.__isset.request) && ((!__isset.request) || (System.Object.Equals(Request, other.Request))));
    }

    /// <summary>
    /// Hashes present fields in property order with the 157 and 397 folding.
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
    /// Prints present fields in property order: ConfigName, Meta, Request.
    /// </summary>
    public override string ToString()
    {
      var __sb = new System.Text.StringBuilder("GetAllowedRanges_args(");
      bool __first = true;
      if (ConfigName != null && __isset.configName)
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


  /// <summary>
  /// Wire form of GetAllowedRanges' outcome: the response struct as field 0 or the declared
  /// exception as field 1.
  /// </summary>
  public class GetAllowedRangesResult : Thrift.Protocol.TBase, Thrift.Protocol.TUnionBase
  {
    /// <summary>
    /// Value returned to the Client caller when success is flagged.
    /// </summary>
    private GetAllowedRangesResponse _success;
    private FendeVexException _ex;

    /// <summary>
    /// Flags read by the Client to pick return, rethrow or MissingResult.
    /// </summary>
    public Isset __isset;
    public struct Isset {
      public bool success;
      public bool ex;
    }

    public GetAllowedRangesResponse Success
    {
      get
      {
        return _success;
      }
      set
      {
        // Flagged on every assignment, null included.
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
        // Flagged when the processor stores a caught declared exception.
        __isset.ex = true;
        this._ex = value;
      }
    }


    /// <summary>
    /// Starts with no outcome, which reads as a missing result if sent as is.
    /// </summary>
    public GetAllowedRangesResult()
    {
    }

    /// <summary>
    /// Decodes field 0 as the response struct and field 1 as the exception struct, skipping
    /// everything else.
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
                // The setter flags success before the response body is read.
                Success = new GetAllowedRangesResponse();
                await Success.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 1:
              if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
                // The exception is built empty and filled by its own ReadAsync.
                Ex = new FendeVexException();
                await Ex.ReadAsync(iprot, cancellationToken);
              } else { 
                await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            default: 
              // Unknown ids are consumed without effect.
              await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Matches the struct begin at the top.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes the response when success is flagged, otherwise the error when ex is flagged, and
    /// never both.
    /// </summary>
    public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.Entities.TStruct("GetAllowedRanges_result");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        var field = new Thrift.Protocol.Entities.TField();

        // Success first; the error branch runs only without a flagged success.
        if (this.__isset.success)
        {
          // A null response leaves the struct empty apart from Stop.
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
          // The error is written only when the exception object is non-null.
          if(Ex != null)
          {
            field.Name = "Ex";
            field.Type = Thrift.Protocol.Entities.TType.Struct;
            field.ID = 1;
            await oprot.WriteFieldBeginAsync(field, cancellationToken);
            await Ex.WriteAsync(oprot, cancellationToken);
            await oprot.WriteFieldEndAsync(cancellationToken);
          }
        }
        // Stop ends the struct in all branches.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Outcome flags must match, and values are compared where set.
    /// </summary>
    public override bool Equals(object that)
    {
      if (!(that is GetAllowedRangesResult other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return ((__isset.success == other.__isset.success) && ((!__isset.success) || (System.Object.Equals(Success, other.Success))))
        && ((__isset.ex == other.__isset.ex) && ((!__isset.ex) || (System.Object.Equals(Ex, other.Ex))));
    }

    /// <summary>
    /// Standard 157 and 397 folding over the present outcome fields.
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
    /// Prints the present outcome, e.g. GetAllowedRanges_result(Ex: ...) after a declared error.
    /// </summary>
    public override string ToString()
    {
      var __sb = new System.Text.StringBuilder("GetAllowedRanges_result(");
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
  /// Contract the server implements and the client mirrors. Throwing FendeVexException sends a
  /// declared error that the client rethrows; any other exception reaches the client only as a
  /// generic internal error.
  /// </summary>
  public interface IAsync
  {
    /// <summary>
    /// The version of this service.
    /// 
    /// A semantic version string, such as 3.10.0
    /// </summary>
    System.Threading.Tasks.Task<string> GetServiceVersionAsync(string configName, MetaData meta, System.Threading.CancellationToken cancellationToken = default);
    /// <summary>
    /// Calculate Sludge head loss using one of several specified methods.
    /// 
    /// This returns point-by-point data of the head loss using one of several specified user-selected methods.
    /// This results are based on the volume per day of the sludge, the concentration of the liquid, the pipe
    /// diameter leaving the liquid copper station, the peak factor and a number of other user-selectable parameters
    /// </summary>
    System.Threading.Tasks.Task<CalculateHeadAsFunctionOfFlowResponse> CalculateHeadAsFunctionOfFlowAsync(string configName, MetaData meta, CalculateHeadAsFunctionOfFlowRequest request, System.Threading.CancellationToken cancellationToken = default);
    /// <summary>
    /// Get methods for thickening sludge.
    /// 
    /// This Services returns the name of the available calculation methods that can be used to thicken sludge, based
    /// on the conditions entered.
    /// </summary>
    System.Threading.Tasks.Task<GetThickeningMethodsResponse> GetThickeningMethodsAsync(string configName, MetaData meta, GetThickeningMethodsRequest request, System.Threading.CancellationToken cancellationToken = default);
    /// <summary>
    /// Get the allowed ranges for the GetThickeningMethods and CalculateHeadAsFunctionOfFlow services
    /// 
    /// This service returns the min and max allowed values for each of the user-input paraameters for the 
    /// GetThickeningMethods and CalculateHeadAsFunctionOfFlow services
    /// </summary>
    System.Threading.Tasks.Task<GetAllowedRangesResponse> GetAllowedRangesAsync(string configName, MetaData meta, GetAllowedRangesRequest request, System.Threading.CancellationToken cancellationToken = default);
  }
  }
}
