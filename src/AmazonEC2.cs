/*
 * Exposes the EC2 SOAP operations through a Microsoft.Web.Services3 SoapClient subclass, so
 * callers pass a request object and get a typed reply. Each operation comes in three forms built
 * on the same base calls: a blocking method using SendRequestResponse, a Begin/End pair over
 * BeginSendRequestResponse and EndSendRequestResponse, and an event-based Async method. In every
 * form, GetBodyObject deserializes the reply envelope's body into the operation's response type,
 * using the target namespace from the class's SoapService attribute. The event-based form keeps
 * one cached AsyncCallback per operation in a private field. Its completion handler puts either
 * the reply or the caught exception into the arguments of that operation's Completed event.
 */
namespace Torteno.JalveRen.Ec2Console
{
    using System.Xml.Serialization;
    using System;
    using Microsoft.Web.Services3.Messaging;


    /// <remarks/>
    [Microsoft.Web.Services3.Messaging.SoapServiceAttribute("http://ec2.amazonaws.com/doc/2008-02-01/")]
    public class AmazonEC2 : SoapClient
    {

        /// <summary>
        /// Holds the completion delegate for the event-based RegisterImage path. It stays null
        /// until the first RegisterImageAsync call binds it to OnRegisterImageOperationCompleted,
        /// and every later RegisterImageAsync call on the same instance reuses it.
        /// </summary>
        private System.AsyncCallback RegisterImageAsyncCallback;

        /// <summary>
        /// Same lazily filled delegate for DeregisterImage. It routes completion to
        /// OnDeregisterImageOperationCompleted and is never set anywhere except in
        /// DeregisterImageAsync.
        /// </summary>
        private System.AsyncCallback DeregisterImageAsyncCallback;

        /// <summary>
        /// Stays null until RunInstancesAsync first runs. After that, each RunInstancesAsync call
        /// hands the delegate stored here to the base client.
        /// </summary>
        private System.AsyncCallback RunInstancesAsyncCallback;

        private System.AsyncCallback CreateKeyPairAsyncCallback;

        private System.AsyncCallback DescribeKeyPairsAsyncCallback;

        private System.AsyncCallback DeleteKeyPairAsyncCallback;

        private System.AsyncCallback GetConsoleOutputAsyncCallback;

        private System.AsyncCallback TerminateInstancesAsyncCallback;

        /// <summary>
        /// Each of these callback fields pairs with exactly one Async method and one
        /// On...OperationCompleted handler of the same operation name. Adding an operation means
        /// adding all three.
        /// </summary>
        private System.AsyncCallback RebootInstancesAsyncCallback;

        private System.AsyncCallback DescribeInstancesAsyncCallback;

        private System.AsyncCallback DescribeImagesAsyncCallback;

        private System.AsyncCallback CreateSecurityGroupAsyncCallback;

        private System.AsyncCallback DeleteSecurityGroupAsyncCallback;

        private System.AsyncCallback DescribeSecurityGroupsAsyncCallback;

        private System.AsyncCallback AuthorizeSecurityGroupIngressAsyncCallback;

        private System.AsyncCallback RevokeSecurityGroupIngressAsyncCallback;

        private System.AsyncCallback ModifyImageAttributeAsyncCallback;

        private System.AsyncCallback ResetImageAttributeAsyncCallback;

        private System.AsyncCallback DescribeImageAttributeAsyncCallback;

        private System.AsyncCallback ConfirmProductInstanceAsyncCallback;

        /// <summary>
        /// Last of the per-operation callback fields, in the same lazy pattern as the others. It is
        /// filled only by DescribeAvailabilityZonesAsync.
        /// </summary>
        private System.AsyncCallback DescribeAvailabilityZonesAsyncCallback;

        /// <summary>
        /// Every call goes to this HTTPS endpoint unless Destination is set to another address.
        /// </summary>
        public AmazonEC2() : 
                base(new System.Uri("https://ec2.amazonaws.com/"))
        {
        }

        /// <remarks/>
        public event RegisterImageCompletedEventHandler RegisterImageCompleted;

        /// <remarks/>
        public event DeregisterImageCompletedEventHandler DeregisterImageCompleted;

        /// <remarks/>
        public event RunInstancesCompletedEventHandler RunInstancesCompleted;

        /// <remarks/>
        public event CreateKeyPairCompletedEventHandler CreateKeyPairCompleted;

        /// <remarks/>
        public event DescribeKeyPairsCompletedEventHandler DescribeKeyPairsCompleted;

        /// <remarks/>
        public event DeleteKeyPairCompletedEventHandler DeleteKeyPairCompleted;

        /// <remarks/>
        public event GetConsoleOutputCompletedEventHandler GetConsoleOutputCompleted;

        /// <remarks/>
        public event TerminateInstancesCompletedEventHandler TerminateInstancesCompleted;

        /// <remarks/>
        public event RebootInstancesCompletedEventHandler RebootInstancesCompleted;

        /// <remarks/>
        public event DescribeInstancesCompletedEventHandler DescribeInstancesCompleted;

        /// <remarks/>
        public event DescribeImagesCompletedEventHandler DescribeImagesCompleted;

        /// <remarks/>
        public event CreateSecurityGroupCompletedEventHandler CreateSecurityGroupCompleted;

        /// <remarks/>
        public event DeleteSecurityGroupCompletedEventHandler DeleteSecurityGroupCompleted;

        /// <remarks/>
        public event DescribeSecurityGroupsCompletedEventHandler DescribeSecurityGroupsCompleted;

        /// <remarks/>
        public event AuthorizeSecurityGroupIngressCompletedEventHandler AuthorizeSecurityGroupIngressCompleted;

        /// <remarks/>
        public event RevokeSecurityGroupIngressCompletedEventHandler RevokeSecurityGroupIngressCompleted;

        /// <remarks/>
        public event ModifyImageAttributeCompletedEventHandler ModifyImageAttributeCompleted;

        /// <remarks/>
        public event ResetImageAttributeCompletedEventHandler ResetImageAttributeCompleted;

        /// <remarks/>
        public event DescribeImageAttributeCompletedEventHandler DescribeImageAttributeCompleted;

        /// <remarks/>
        public event ConfirmProductInstanceCompletedEventHandler ConfirmProductInstanceCompleted;

        /// <remarks/>
        public event DescribeAvailabilityZonesCompletedEventHandler DescribeAvailabilityZonesCompleted;

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("RegisterImage")]
        [return: System.Xml.Serialization.XmlElementAttribute("RegisterImageResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public RegisterImageResponseType RegisterImage(RegisterImageType RegisterImage1)
        {
            // Blocks until the reply arrives. The operation name passed here is the same string as
            // in the SoapMethod attribute above, and the two are kept identical for every
            // operation in this class.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("RegisterImage", RegisterImage1);
            // GetBodyObject returns object, so the cast gives the caller a typed
            // RegisterImageResponseType. Nothing here catches exceptions, so whatever the send or
            // the deserialization throws reaches the caller.
            return (RegisterImageResponseType)(ret.GetBodyObject(typeof(RegisterImageResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginRegisterImage(RegisterImageType RegisterImage1, System.AsyncCallback callback, object asyncState)
        {
            // Starts the same request without waiting. The caller's callback and state go straight
            // to the base client, and the returned IAsyncResult must later be passed to
            // EndRegisterImage to read the reply.
            return base.BeginSendRequestResponse("RegisterImage", RegisterImage1, callback, asyncState);
        }

        /// <remarks/>
        public RegisterImageResponseType EndRegisterImage(System.IAsyncResult asyncResult)
        {
            // Completes the exchange begun by BeginRegisterImage. There is no try block, so any
            // exception raised by EndSendRequestResponse propagates to whoever calls this.
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Decodes the reply exactly as the blocking RegisterImage does, so both paths give the
            // same RegisterImageResponseType for the same response.
            return (RegisterImageResponseType)(ret.GetBodyObject(typeof(RegisterImageResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void RegisterImageAsync(RegisterImageType RegisterImage1)
        {
            // Passes a null user state. The completion event then carries null as its state, so
            // several concurrent calls made through this overload cannot be told apart by that
            // state.
            this.RegisterImageAsync(RegisterImage1, null);
        }

        /// <remarks/>
        public void RegisterImageAsync(RegisterImageType RegisterImage1, object userState)
        {
            // Binds the completion delegate on first use only, then keeps it in
            // RegisterImageAsyncCallback, so repeated calls share one delegate instead of creating
            // a new one each time.
            if ((this.RegisterImageAsyncCallback == null))
            {
                this.RegisterImageAsyncCallback = new System.AsyncCallback(this.OnRegisterImageOperationCompleted);
            }
            // Unlike BeginRegisterImage, this discards the IAsyncResult. The outcome is visible
            // only through the RegisterImageCompleted event raised from
            // OnRegisterImageOperationCompleted, which also receives userState back as AsyncState.
            base.BeginSendRequestResponse("RegisterImage", RegisterImage1, this.RegisterImageAsyncCallback, userState);
        }

        /// <summary>
        /// Runs when the base send finishes on the event-based path. It ends the exchange, decodes
        /// the reply, and packs either the typed result or the exception into
        /// RegisterImageCompletedEventArgs.
        /// </summary>
        private void OnRegisterImageOperationCompleted(System.IAsyncResult asyncResult)
        {
            // If no handler is attached to RegisterImageCompleted when the reply lands, the whole
            // body is skipped. In that case EndSendRequestResponse is not called here, and neither
            // the result nor any error is observed.
            if ((this.RegisterImageCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                // A one-slot array for the event arguments. It stays holding null when the
                // exchange fails, so handlers must check the error before reading the result.
                object[] results = new object[1];
                try
                {
                    // Sits inside the try, so a failed exchange or an unreadable body is caught
                    // and reported through the event instead of escaping from the callback.
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((RegisterImageResponseType)(rsoap.GetBodyObject(typeof(RegisterImageResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    // For example, if deserialization throws, results stays as a single null entry
                    // and error holds that exception. Both are then handed to the event together.
                    error = ex;
                }
                // Handlers run synchronously inside this callback. The third argument is always
                // false here, and asyncResult.AsyncState returns the userState given to
                // RegisterImageAsync.
                this.RegisterImageCompleted(this, new RegisterImageCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("DeregisterImage")]
        [return: System.Xml.Serialization.XmlElementAttribute("DeregisterImageResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public DeregisterImageResponseType DeregisterImage(DeregisterImageType DeregisterImage1)
        {
            // Synchronous deregistration. The calling thread waits until the base client returns
            // the reply envelope or throws.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("DeregisterImage", DeregisterImage1);
            return (DeregisterImageResponseType)(ret.GetBodyObject(typeof(DeregisterImageResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeregisterImage(DeregisterImageType DeregisterImage1, System.AsyncCallback callback, object asyncState)
        {
            // Returns the pending handle. Passing that same IAsyncResult to EndDeregisterImage
            // yields the DeregisterImageResponseType.
            return base.BeginSendRequestResponse("DeregisterImage", DeregisterImage1, callback, asyncState);
        }

        /// <remarks/>
        public DeregisterImageResponseType EndDeregisterImage(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // The cast cannot be skipped: callers of EndDeregisterImage expect the typed response,
            // and GetBodyObject itself returns object.
            return (DeregisterImageResponseType)(ret.GetBodyObject(typeof(DeregisterImageResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void DeregisterImageAsync(DeregisterImageType DeregisterImage1)
        {
            // Delegates with a null state, so every DeregisterImageCompleted event raised for a
            // call made through this overload has a null AsyncState.
            this.DeregisterImageAsync(DeregisterImage1, null);
        }

        /// <remarks/>
        public void DeregisterImageAsync(DeregisterImageType DeregisterImage1, object userState)
        {
            // A null field means no DeregisterImageAsync call has run on this instance yet. Only
            // then is a delegate bound to OnDeregisterImageOperationCompleted.
            if ((this.DeregisterImageAsyncCallback == null))
            {
                this.DeregisterImageAsyncCallback = new System.AsyncCallback(this.OnDeregisterImageOperationCompleted);
            }
            base.BeginSendRequestResponse("DeregisterImage", DeregisterImage1, this.DeregisterImageAsyncCallback, userState);
        }

        private void OnDeregisterImageOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Two conditions must hold: at least one DeregisterImageCompleted handler attached,
            // and the IAsyncResult reporting completion. Otherwise the method returns without
            // touching the reply.
            if ((this.DeregisterImageCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((DeregisterImageResponseType)(rsoap.GetBodyObject(typeof(DeregisterImageResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // The sender passed to handlers is this client instance, so one handler method can
                // serve several AmazonEC2 objects and tell them apart.
                this.DeregisterImageCompleted(this, new DeregisterImageCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("RunInstances")]
        [return: System.Xml.Serialization.XmlElementAttribute("RunInstancesResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public ReservationInfoType RunInstances(RunInstancesType RunInstances1)
        {
            // Sends the RunInstancesType request and waits. The XmlElement attribute above still
            // names the return element RunInstancesResponse, even though the object type read back
            // differs.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("RunInstances", RunInstances1);
            // The body is read as ReservationInfoType. RunInstances is the only operation in this
            // class whose reply type does not follow the OperationResponseType naming, and
            // EndRunInstances and OnRunInstancesOperationCompleted use the same type.
            return (ReservationInfoType)(ret.GetBodyObject(typeof(ReservationInfoType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginRunInstances(RunInstancesType RunInstances1, System.AsyncCallback callback, object asyncState)
        {
            // Begin half of the RunInstances pair. EndRunInstances must receive the IAsyncResult
            // returned here to read the reservation.
            return base.BeginSendRequestResponse("RunInstances", RunInstances1, callback, asyncState);
        }

        /// <remarks/>
        public ReservationInfoType EndRunInstances(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Uses the same ReservationInfoType and namespace as the blocking RunInstances. If one
            // of the three RunInstances decode sites changes type, the others have to follow.
            return (ReservationInfoType)(ret.GetBodyObject(typeof(ReservationInfoType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void RunInstancesAsync(RunInstancesType RunInstances1)
        {
            // The no-state overload. Results still arrive only through RunInstancesCompleted,
            // never as a return value.
            this.RunInstancesAsync(RunInstances1, null);
        }

        /// <remarks/>
        public void RunInstancesAsync(RunInstancesType RunInstances1, object userState)
        {
            if ((this.RunInstancesAsyncCallback == null))
            {
                // Bound once and reused. The event path never takes a callback from the caller,
                // unlike BeginRunInstances.
                this.RunInstancesAsyncCallback = new System.AsyncCallback(this.OnRunInstancesOperationCompleted);
            }
            base.BeginSendRequestResponse("RunInstances", RunInstances1, this.RunInstancesAsyncCallback, userState);
        }

        private void OnRunInstancesOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Reads RunInstancesCompleted once for the null check and again when raising it below.
            if ((this.RunInstancesCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // On success the reservation is stored as object in the first and only slot of
                    // results.
                    results[0] = ((ReservationInfoType)(rsoap.GetBodyObject(typeof(ReservationInfoType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // The args receive the slot array, the error or null, a constant false, and the
                // state that RunInstancesAsync passed to the base send.
                this.RunInstancesCompleted(this, new RunInstancesCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("CreateKeyPair")]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateKeyPairResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public CreateKeyPairResponseType CreateKeyPair(CreateKeyPairType CreateKeyPair1)
        {
            // Blocking key-pair creation. The CreateKeyPairType object goes to the base client as
            // it is, and its serialization into the envelope happens there.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("CreateKeyPair", CreateKeyPair1);
            return (CreateKeyPairResponseType)(ret.GetBodyObject(typeof(CreateKeyPairResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCreateKeyPair(CreateKeyPairType CreateKeyPair1, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start. Nothing is cached here, so every call supplies its own callback
            // and state and gets its own IAsyncResult.
            return base.BeginSendRequestResponse("CreateKeyPair", CreateKeyPair1, callback, asyncState);
        }

        /// <remarks/>
        public CreateKeyPairResponseType EndCreateKeyPair(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Reads the CreateKeyPairResponseType from the envelope that EndSendRequestResponse
            // returns for this particular handle.
            return (CreateKeyPairResponseType)(ret.GetBodyObject(typeof(CreateKeyPairResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void CreateKeyPairAsync(CreateKeyPairType CreateKeyPair1)
        {
            // Calls the two-argument overload, which does the callback binding and the send.
            this.CreateKeyPairAsync(CreateKeyPair1, null);
        }

        /// <remarks/>
        public void CreateKeyPairAsync(CreateKeyPairType CreateKeyPair1, object userState)
        {
            if ((this.CreateKeyPairAsyncCallback == null))
            {
                // Creates the delegate to OnCreateKeyPairOperationCompleted only on the first
                // CreateKeyPairAsync call. Later calls find the field set and skip this step.
                this.CreateKeyPairAsyncCallback = new System.AsyncCallback(this.OnCreateKeyPairOperationCompleted);
            }
            // Fire and forget from the caller's side. The IAsyncResult is dropped and the reply is
            // delivered later by the CreateKeyPairCompleted event.
            base.BeginSendRequestResponse("CreateKeyPair", CreateKeyPair1, this.CreateKeyPairAsyncCallback, userState);
        }

        private void OnCreateKeyPairOperationCompleted(System.IAsyncResult asyncResult)
        {
            // With no subscriber, the reply of this operation is never ended or decoded on the
            // event path.
            if ((this.CreateKeyPairCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // On success the slot holds the CreateKeyPairResponseType. On failure this
                    // assignment never happens and error is set instead.
                    results[0] = ((CreateKeyPairResponseType)(rsoap.GetBodyObject(typeof(CreateKeyPairResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // Raised after the try/catch, so handlers see exactly one of result or error
                // filled for each completion.
                this.CreateKeyPairCompleted(this, new CreateKeyPairCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("DescribeKeyPairs")]
        [return: System.Xml.Serialization.XmlElementAttribute("DescribeKeyPairsResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public DescribeKeyPairsResponseType DescribeKeyPairs(DescribeKeyPairsType DescribeKeyPairs1)
        {
            // Sends DescribeKeyPairsType and waits for the reply. Any exception from the exchange
            // leaves this method unhandled.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("DescribeKeyPairs", DescribeKeyPairs1);
            return (DescribeKeyPairsResponseType)(ret.GetBodyObject(typeof(DescribeKeyPairsResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDescribeKeyPairs(DescribeKeyPairsType DescribeKeyPairs1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form. The asyncState object is stored by the base client and can be read back
            // from the IAsyncResult's AsyncState.
            return base.BeginSendRequestResponse("DescribeKeyPairs", DescribeKeyPairs1, callback, asyncState);
        }

        /// <remarks/>
        public DescribeKeyPairsResponseType EndDescribeKeyPairs(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Deserializes the body under the class-level target namespace, the same namespace the
            // blocking DescribeKeyPairs uses.
            return (DescribeKeyPairsResponseType)(ret.GetBodyObject(typeof(DescribeKeyPairsResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void DescribeKeyPairsAsync(DescribeKeyPairsType DescribeKeyPairs1)
        {
            // Without a user state, handlers of DescribeKeyPairsCompleted get null in AsyncState
            // for calls made this way.
            this.DescribeKeyPairsAsync(DescribeKeyPairs1, null);
        }

        /// <remarks/>
        public void DescribeKeyPairsAsync(DescribeKeyPairsType DescribeKeyPairs1, object userState)
        {
            if ((this.DescribeKeyPairsAsyncCallback == null))
            {
                // The stored delegate always targets this instance's
                // OnDescribeKeyPairsOperationCompleted, whichever call created it.
                this.DescribeKeyPairsAsyncCallback = new System.AsyncCallback(this.OnDescribeKeyPairsOperationCompleted);
            }
            base.BeginSendRequestResponse("DescribeKeyPairs", DescribeKeyPairs1, this.DescribeKeyPairsAsyncCallback, userState);
        }

        private void OnDescribeKeyPairsOperationCompleted(System.IAsyncResult asyncResult)
        {
            // The IsCompleted check guards decoding. A handle that does not report completion
            // causes no event at all.
            if ((this.DescribeKeyPairsCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // The decoded DescribeKeyPairsResponseType becomes the single element of
                    // results.
                    results[0] = ((DescribeKeyPairsResponseType)(rsoap.GetBodyObject(typeof(DescribeKeyPairsResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    // Any exception type is caught, including ones from the cast or from
                    // deserialization, and kept for the event arguments.
                    error = ex;
                }
                this.DescribeKeyPairsCompleted(this, new DescribeKeyPairsCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("DeleteKeyPair")]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteKeyPairResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public DeleteKeyPairResponseType DeleteKeyPair(DeleteKeyPairType DeleteKeyPair1)
        {
            // Blocking DeleteKeyPair request. The reply is decoded the same way as every other
            // synchronous operation here.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("DeleteKeyPair", DeleteKeyPair1);
            return (DeleteKeyPairResponseType)(ret.GetBodyObject(typeof(DeleteKeyPairResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteKeyPair(DeleteKeyPairType DeleteKeyPair1, System.AsyncCallback callback, object asyncState)
        {
            // Returns the base client's handle unchanged. EndDeleteKeyPair must be called with it
            // to complete the exchange.
            return base.BeginSendRequestResponse("DeleteKeyPair", DeleteKeyPair1, callback, asyncState);
        }

        /// <remarks/>
        public DeleteKeyPairResponseType EndDeleteKeyPair(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Typed decode of the DeleteKeyPair reply. An exception from EndSendRequestResponse on
            // the previous step prevents this line from running.
            return (DeleteKeyPairResponseType)(ret.GetBodyObject(typeof(DeleteKeyPairResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void DeleteKeyPairAsync(DeleteKeyPairType DeleteKeyPair1)
        {
            // Convenience overload with null state, forwarding to the one that does the work.
            this.DeleteKeyPairAsync(DeleteKeyPair1, null);
        }

        /// <remarks/>
        public void DeleteKeyPairAsync(DeleteKeyPairType DeleteKeyPair1, object userState)
        {
            if ((this.DeleteKeyPairAsyncCallback == null))
            {
                // Lazy delegate creation, shared across all DeleteKeyPairAsync calls on this
                // client object.
                this.DeleteKeyPairAsyncCallback = new System.AsyncCallback(this.OnDeleteKeyPairOperationCompleted);
            }
            // The operation name string must match the one used by DeleteKeyPair and
            // BeginDeleteKeyPair, since all three forms send the same named operation.
            base.BeginSendRequestResponse("DeleteKeyPair", DeleteKeyPair1, this.DeleteKeyPairAsyncCallback, userState);
        }

        private void OnDeleteKeyPairOperationCompleted(System.IAsyncResult asyncResult)
        {
            // No handler on DeleteKeyPairCompleted means the completion is silently skipped.
            if ((this.DeleteKeyPairCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Stores the typed response. Nothing in this method copies or clones it before
                    // handing it to handlers.
                    results[0] = ((DeleteKeyPairResponseType)(rsoap.GetBodyObject(typeof(DeleteKeyPairResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // The event is raised on the thread that ran the completion callback, not
                // necessarily the thread that called DeleteKeyPairAsync.
                this.DeleteKeyPairCompleted(this, new DeleteKeyPairCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("GetConsoleOutput")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetConsoleOutputResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public GetConsoleOutputResponseType GetConsoleOutput(GetConsoleOutputType GetConsoleOutput1)
        {
            // Synchronous GetConsoleOutput call. It blocks until the base client returns the reply
            // envelope.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("GetConsoleOutput", GetConsoleOutput1);
            return (GetConsoleOutputResponseType)(ret.GetBodyObject(typeof(GetConsoleOutputResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetConsoleOutput(GetConsoleOutputType GetConsoleOutput1, System.AsyncCallback callback, object asyncState)
        {
            // Starts GetConsoleOutput asynchronously with caller-managed completion through the
            // given callback.
            return base.BeginSendRequestResponse("GetConsoleOutput", GetConsoleOutput1, callback, asyncState);
        }

        /// <remarks/>
        public GetConsoleOutputResponseType EndGetConsoleOutput(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Yields a GetConsoleOutputResponseType from the envelope returned by the base End
            // call.
            return (GetConsoleOutputResponseType)(ret.GetBodyObject(typeof(GetConsoleOutputResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void GetConsoleOutputAsync(GetConsoleOutputType GetConsoleOutput1)
        {
            // Null state forwarded to the overload below.
            this.GetConsoleOutputAsync(GetConsoleOutput1, null);
        }

        /// <remarks/>
        public void GetConsoleOutputAsync(GetConsoleOutputType GetConsoleOutput1, object userState)
        {
            if ((this.GetConsoleOutputAsyncCallback == null))
            {
                // Created only when the field is still null, then kept for every later
                // GetConsoleOutputAsync call.
                this.GetConsoleOutputAsyncCallback = new System.AsyncCallback(this.OnGetConsoleOutputOperationCompleted);
            }
            base.BeginSendRequestResponse("GetConsoleOutput", GetConsoleOutput1, this.GetConsoleOutputAsyncCallback, userState);
        }

        private void OnGetConsoleOutputOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Guard shared by every On...OperationCompleted method: subscribers present and the
            // operation finished.
            if ((this.GetConsoleOutputCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                // Fresh one-element array per completion, so no two completions share a results
                // buffer.
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Deserialization of the console-output reply happens here, inside the try, so
                    // its failures become the event's error.
                    results[0] = ((GetConsoleOutputResponseType)(rsoap.GetBodyObject(typeof(GetConsoleOutputResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // Completion event for GetConsoleOutput. Its args get results, error, false, and
                // the caller's state.
                this.GetConsoleOutputCompleted(this, new GetConsoleOutputCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("TerminateInstances")]
        [return: System.Xml.Serialization.XmlElementAttribute("TerminateInstancesResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public TerminateInstancesResponseType TerminateInstances(TerminateInstancesType TerminateInstances1)
        {
            // Blocking TerminateInstances request. The caller waits for the service's reply before
            // this returns.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("TerminateInstances", TerminateInstances1);
            return (TerminateInstancesResponseType)(ret.GetBodyObject(typeof(TerminateInstancesResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginTerminateInstances(TerminateInstancesType TerminateInstances1, System.AsyncCallback callback, object asyncState)
        {
            // The async start returns immediately, and the callback passed in is invoked by the
            // base client when the send completes.
            return base.BeginSendRequestResponse("TerminateInstances", TerminateInstances1, callback, asyncState);
        }

        /// <remarks/>
        public TerminateInstancesResponseType EndTerminateInstances(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Decodes TerminateInstancesResponseType. This must be called with the handle from
            // BeginTerminateInstances.
            return (TerminateInstancesResponseType)(ret.GetBodyObject(typeof(TerminateInstancesResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void TerminateInstancesAsync(TerminateInstancesType TerminateInstances1)
        {
            // No user state is attached to calls made through this overload.
            this.TerminateInstancesAsync(TerminateInstances1, null);
        }

        /// <remarks/>
        public void TerminateInstancesAsync(TerminateInstancesType TerminateInstances1, object userState)
        {
            if ((this.TerminateInstancesAsyncCallback == null))
            {
                // Binds OnTerminateInstancesOperationCompleted once per client instance.
                this.TerminateInstancesAsyncCallback = new System.AsyncCallback(this.OnTerminateInstancesOperationCompleted);
            }
            // Passes the cached delegate and the caller's userState to the base send. The state
            // comes back later through asyncResult.AsyncState.
            base.BeginSendRequestResponse("TerminateInstances", TerminateInstances1, this.TerminateInstancesAsyncCallback, userState);
        }

        private void OnTerminateInstancesOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Checks that a TerminateInstancesCompleted subscriber exists before doing any work on
            // the reply.
            if ((this.TerminateInstancesCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // The typed TerminateInstancesResponseType goes into results at index 0, the
                    // only index the array has.
                    results[0] = ((TerminateInstancesResponseType)(rsoap.GetBodyObject(typeof(TerminateInstancesResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    // The caught exception replaces nothing else; results keeps its default null
                    // entry.
                    error = ex;
                }
                // Handlers receive this client as sender plus the packed arguments.
                this.TerminateInstancesCompleted(this, new TerminateInstancesCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("RebootInstances")]
        [return: System.Xml.Serialization.XmlElementAttribute("RebootInstancesResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public RebootInstancesResponseType RebootInstances(RebootInstancesType RebootInstances1)
        {
            // Blocking RebootInstances call that returns the RebootInstancesResponseType decoded
            // from the reply body.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("RebootInstances", RebootInstances1);
            return (RebootInstancesResponseType)(ret.GetBodyObject(typeof(RebootInstancesResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginRebootInstances(RebootInstancesType RebootInstances1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form for rebooting. It hands control back at once with a pending IAsyncResult.
            return base.BeginSendRequestResponse("RebootInstances", RebootInstances1, callback, asyncState);
        }

        /// <remarks/>
        public RebootInstancesResponseType EndRebootInstances(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Finishes the reboot request started by BeginRebootInstances and decodes its body.
            return (RebootInstancesResponseType)(ret.GetBodyObject(typeof(RebootInstancesResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void RebootInstancesAsync(RebootInstancesType RebootInstances1)
        {
            // Forwards with null state.
            this.RebootInstancesAsync(RebootInstances1, null);
        }

        /// <remarks/>
        public void RebootInstancesAsync(RebootInstancesType RebootInstances1, object userState)
        {
            if ((this.RebootInstancesAsyncCallback == null))
            {
                // First RebootInstancesAsync call creates the delegate, and all later calls reuse
                // it.
                this.RebootInstancesAsyncCallback = new System.AsyncCallback(this.OnRebootInstancesOperationCompleted);
            }
            // Result is not returned here. RebootInstancesCompleted delivers it.
            base.BeginSendRequestResponse("RebootInstances", RebootInstances1, this.RebootInstancesAsyncCallback, userState);
        }

        private void OnRebootInstancesOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Handler and completion checks, as for every event-based operation in this class.
            if ((this.RebootInstancesCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Reads the reboot reply under the SoapService attribute's target namespace
                    // and stores it in results.
                    results[0] = ((RebootInstancesResponseType)(rsoap.GetBodyObject(typeof(RebootInstancesResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // The userState given to RebootInstancesAsync reappears in these args through
                // AsyncState.
                this.RebootInstancesCompleted(this, new RebootInstancesCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("DescribeInstances")]
        [return: System.Xml.Serialization.XmlElementAttribute("DescribeInstancesResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public DescribeInstancesResponseType DescribeInstances(DescribeInstancesType DescribeInstances1)
        {
            // Blocking DescribeInstances request returning DescribeInstancesResponseType.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("DescribeInstances", DescribeInstances1);
            return (DescribeInstancesResponseType)(ret.GetBodyObject(typeof(DescribeInstancesResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDescribeInstances(DescribeInstancesType DescribeInstances1, System.AsyncCallback callback, object asyncState)
        {
            // Starts DescribeInstances without blocking. Completion goes to the caller's own
            // callback.
            return base.BeginSendRequestResponse("DescribeInstances", DescribeInstances1, callback, asyncState);
        }

        /// <remarks/>
        public DescribeInstancesResponseType EndDescribeInstances(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Completes the call and casts the deserialized body to DescribeInstancesResponseType.
            return (DescribeInstancesResponseType)(ret.GetBodyObject(typeof(DescribeInstancesResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void DescribeInstancesAsync(DescribeInstancesType DescribeInstances1)
        {
            // Two-argument overload called with null state.
            this.DescribeInstancesAsync(DescribeInstances1, null);
        }

        /// <remarks/>
        public void DescribeInstancesAsync(DescribeInstancesType DescribeInstances1, object userState)
        {
            if ((this.DescribeInstancesAsyncCallback == null))
            {
                // Delegate bound here is the one the base client later invokes when a
                // DescribeInstancesAsync send finishes.
                this.DescribeInstancesAsyncCallback = new System.AsyncCallback(this.OnDescribeInstancesOperationCompleted);
            }
            // Discards the handle. Observation happens only through DescribeInstancesCompleted.
            base.BeginSendRequestResponse("DescribeInstances", DescribeInstances1, this.DescribeInstancesAsyncCallback, userState);
        }

        private void OnDescribeInstancesOperationCompleted(System.IAsyncResult asyncResult)
        {
            // If DescribeInstancesCompleted has no handlers at this moment, the reply is not read
            // on this path.
            if ((this.DescribeInstancesCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Typed decode into the single results slot.
                    results[0] = ((DescribeInstancesResponseType)(rsoap.GetBodyObject(typeof(DescribeInstancesResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    // Keeps the failure so it can be reported to handlers instead of being thrown
                    // from the callback.
                    error = ex;
                }
                // Raises DescribeInstancesCompleted with the result or the error, never thrown to
                // handlers.
                this.DescribeInstancesCompleted(this, new DescribeInstancesCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("DescribeImages")]
        [return: System.Xml.Serialization.XmlElementAttribute("DescribeImagesResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public DescribeImagesResponseType DescribeImages(DescribeImagesType DescribeImages1)
        {
            // Synchronous DescribeImages. The request object is sent as is and the reply decoded
            // as DescribeImagesResponseType.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("DescribeImages", DescribeImages1);
            return (DescribeImagesResponseType)(ret.GetBodyObject(typeof(DescribeImagesResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDescribeImages(DescribeImagesType DescribeImages1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form. The caller keeps the IAsyncResult to pass to EndDescribeImages.
            return base.BeginSendRequestResponse("DescribeImages", DescribeImages1, callback, asyncState);
        }

        /// <remarks/>
        public DescribeImagesResponseType EndDescribeImages(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Typed decode for the End call, matching the blocking method's decode.
            return (DescribeImagesResponseType)(ret.GetBodyObject(typeof(DescribeImagesResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void DescribeImagesAsync(DescribeImagesType DescribeImages1)
        {
            // Forwards with null user state.
            this.DescribeImagesAsync(DescribeImages1, null);
        }

        /// <remarks/>
        public void DescribeImagesAsync(DescribeImagesType DescribeImages1, object userState)
        {
            if ((this.DescribeImagesAsyncCallback == null))
            {
                // Lazy creation of the DescribeImages completion delegate.
                this.DescribeImagesAsyncCallback = new System.AsyncCallback(this.OnDescribeImagesOperationCompleted);
            }
            // Passes the operation name, request, cached delegate and state to the base
            // asynchronous send.
            base.BeginSendRequestResponse("DescribeImages", DescribeImages1, this.DescribeImagesAsyncCallback, userState);
        }

        private void OnDescribeImagesOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Skips all work when there is no subscriber or the handle is not complete.
            if ((this.DescribeImagesCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Both ending the exchange and decoding happen in the try, so either failing
                    // is reported the same way.
                    results[0] = ((DescribeImagesResponseType)(rsoap.GetBodyObject(typeof(DescribeImagesResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // The DescribeImagesCompleted event fires once for each completion that passes the
                // guard above.
                this.DescribeImagesCompleted(this, new DescribeImagesCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("CreateSecurityGroup")]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateSecurityGroupResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public CreateSecurityGroupResponseType CreateSecurityGroup(CreateSecurityGroupType CreateSecurityGroup1)
        {
            // Blocking CreateSecurityGroup request that returns the decoded
            // CreateSecurityGroupResponseType.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("CreateSecurityGroup", CreateSecurityGroup1);
            return (CreateSecurityGroupResponseType)(ret.GetBodyObject(typeof(CreateSecurityGroupResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCreateSecurityGroup(CreateSecurityGroupType CreateSecurityGroup1, System.AsyncCallback callback, object asyncState)
        {
            // Starts security-group creation asynchronously and returns the handle for
            // EndCreateSecurityGroup.
            return base.BeginSendRequestResponse("CreateSecurityGroup", CreateSecurityGroup1, callback, asyncState);
        }

        /// <remarks/>
        public CreateSecurityGroupResponseType EndCreateSecurityGroup(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Decodes CreateSecurityGroupResponseType from the completed exchange.
            return (CreateSecurityGroupResponseType)(ret.GetBodyObject(typeof(CreateSecurityGroupResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void CreateSecurityGroupAsync(CreateSecurityGroupType CreateSecurityGroup1)
        {
            // Forwards to the overload with state, using null.
            this.CreateSecurityGroupAsync(CreateSecurityGroup1, null);
        }

        /// <remarks/>
        public void CreateSecurityGroupAsync(CreateSecurityGroupType CreateSecurityGroup1, object userState)
        {
            if ((this.CreateSecurityGroupAsyncCallback == null))
            {
                // Binds OnCreateSecurityGroupOperationCompleted on first use.
                this.CreateSecurityGroupAsyncCallback = new System.AsyncCallback(this.OnCreateSecurityGroupOperationCompleted);
            }
            // The reply will reach subscribers of CreateSecurityGroupCompleted, not the caller
            // directly.
            base.BeginSendRequestResponse("CreateSecurityGroup", CreateSecurityGroup1, this.CreateSecurityGroupAsyncCallback, userState);
        }

        private void OnCreateSecurityGroupOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Requires a subscriber and a completed handle before ending the exchange.
            if ((this.CreateSecurityGroupCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // The decoded response fills the one-element results array.
                    results[0] = ((CreateSecurityGroupResponseType)(rsoap.GetBodyObject(typeof(CreateSecurityGroupResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // The args combine the result slot, any error, false and the original state.
                this.CreateSecurityGroupCompleted(this, new CreateSecurityGroupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("DeleteSecurityGroup")]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSecurityGroupResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public DeleteSecurityGroupResponseType DeleteSecurityGroup(DeleteSecurityGroupType DeleteSecurityGroup1)
        {
            // Blocking DeleteSecurityGroup call. Errors from the exchange propagate to the caller.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("DeleteSecurityGroup", DeleteSecurityGroup1);
            return (DeleteSecurityGroupResponseType)(ret.GetBodyObject(typeof(DeleteSecurityGroupResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteSecurityGroup(DeleteSecurityGroupType DeleteSecurityGroup1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form. The state object travels with the returned handle.
            return base.BeginSendRequestResponse("DeleteSecurityGroup", DeleteSecurityGroup1, callback, asyncState);
        }

        /// <remarks/>
        public DeleteSecurityGroupResponseType EndDeleteSecurityGroup(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // End form. Casts the deserialized body to DeleteSecurityGroupResponseType.
            return (DeleteSecurityGroupResponseType)(ret.GetBodyObject(typeof(DeleteSecurityGroupResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void DeleteSecurityGroupAsync(DeleteSecurityGroupType DeleteSecurityGroup1)
        {
            // Null state overload.
            this.DeleteSecurityGroupAsync(DeleteSecurityGroup1, null);
        }

        /// <remarks/>
        public void DeleteSecurityGroupAsync(DeleteSecurityGroupType DeleteSecurityGroup1, object userState)
        {
            if ((this.DeleteSecurityGroupAsyncCallback == null))
            {
                // Creates the DeleteSecurityGroup delegate only when the field is null.
                this.DeleteSecurityGroupAsyncCallback = new System.AsyncCallback(this.OnDeleteSecurityGroupOperationCompleted);
            }
            // Starts the send and returns without any value for the caller.
            base.BeginSendRequestResponse("DeleteSecurityGroup", DeleteSecurityGroup1, this.DeleteSecurityGroupAsyncCallback, userState);
        }

        private void OnDeleteSecurityGroupOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Event path guard for DeleteSecurityGroup.
            if ((this.DeleteSecurityGroupCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Stores the typed reply when ending and decoding both succeed.
                    results[0] = ((DeleteSecurityGroupResponseType)(rsoap.GetBodyObject(typeof(DeleteSecurityGroupResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // Hands result or error to DeleteSecurityGroupCompleted handlers.
                this.DeleteSecurityGroupCompleted(this, new DeleteSecurityGroupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("DescribeSecurityGroups")]
        [return: System.Xml.Serialization.XmlElementAttribute("DescribeSecurityGroupsResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public DescribeSecurityGroupsResponseType DescribeSecurityGroups(DescribeSecurityGroupsType DescribeSecurityGroups1)
        {
            // Blocking DescribeSecurityGroups request returning
            // DescribeSecurityGroupsResponseType.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("DescribeSecurityGroups", DescribeSecurityGroups1);
            return (DescribeSecurityGroupsResponseType)(ret.GetBodyObject(typeof(DescribeSecurityGroupsResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDescribeSecurityGroups(DescribeSecurityGroupsType DescribeSecurityGroups1, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start of DescribeSecurityGroups with the caller's callback.
            return base.BeginSendRequestResponse("DescribeSecurityGroups", DescribeSecurityGroups1, callback, asyncState);
        }

        /// <remarks/>
        public DescribeSecurityGroupsResponseType EndDescribeSecurityGroups(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Completes and decodes the DescribeSecurityGroups reply.
            return (DescribeSecurityGroupsResponseType)(ret.GetBodyObject(typeof(DescribeSecurityGroupsResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void DescribeSecurityGroupsAsync(DescribeSecurityGroupsType DescribeSecurityGroups1)
        {
            // Forwards with null state.
            this.DescribeSecurityGroupsAsync(DescribeSecurityGroups1, null);
        }

        /// <remarks/>
        public void DescribeSecurityGroupsAsync(DescribeSecurityGroupsType DescribeSecurityGroups1, object userState)
        {
            if ((this.DescribeSecurityGroupsAsyncCallback == null))
            {
                // Delegate bound lazily and kept in DescribeSecurityGroupsAsyncCallback.
                this.DescribeSecurityGroupsAsyncCallback = new System.AsyncCallback(this.OnDescribeSecurityGroupsOperationCompleted);
            }
            // Result is delivered by DescribeSecurityGroupsCompleted.
            base.BeginSendRequestResponse("DescribeSecurityGroups", DescribeSecurityGroups1, this.DescribeSecurityGroupsAsyncCallback, userState);
        }

        private void OnDescribeSecurityGroupsOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Nothing happens without a DescribeSecurityGroupsCompleted subscriber.
            if ((this.DescribeSecurityGroupsCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Typed decode into results.
                    results[0] = ((DescribeSecurityGroupsResponseType)(rsoap.GetBodyObject(typeof(DescribeSecurityGroupsResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // Raises the completion event with this client as sender.
                this.DescribeSecurityGroupsCompleted(this, new DescribeSecurityGroupsCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("AuthorizeSecurityGroupIngress")]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthorizeSecurityGroupIngressResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public AuthorizeSecurityGroupIngressResponseType AuthorizeSecurityGroupIngress(AuthorizeSecurityGroupIngressType AuthorizeSecurityGroupIngress1)
        {
            // Blocking AuthorizeSecurityGroupIngress call. It waits for the service to answer.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("AuthorizeSecurityGroupIngress", AuthorizeSecurityGroupIngress1);
            return (AuthorizeSecurityGroupIngressResponseType)(ret.GetBodyObject(typeof(AuthorizeSecurityGroupIngressResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginAuthorizeSecurityGroupIngress(AuthorizeSecurityGroupIngressType AuthorizeSecurityGroupIngress1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form for authorizing ingress. The returned handle must go to
            // EndAuthorizeSecurityGroupIngress.
            return base.BeginSendRequestResponse("AuthorizeSecurityGroupIngress", AuthorizeSecurityGroupIngress1, callback, asyncState);
        }

        /// <remarks/>
        public AuthorizeSecurityGroupIngressResponseType EndAuthorizeSecurityGroupIngress(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Decodes AuthorizeSecurityGroupIngressResponseType from the finished exchange.
            return (AuthorizeSecurityGroupIngressResponseType)(ret.GetBodyObject(typeof(AuthorizeSecurityGroupIngressResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void AuthorizeSecurityGroupIngressAsync(AuthorizeSecurityGroupIngressType AuthorizeSecurityGroupIngress1)
        {
            // Null state overload.
            this.AuthorizeSecurityGroupIngressAsync(AuthorizeSecurityGroupIngress1, null);
        }

        /// <remarks/>
        public void AuthorizeSecurityGroupIngressAsync(AuthorizeSecurityGroupIngressType AuthorizeSecurityGroupIngress1, object userState)
        {
            if ((this.AuthorizeSecurityGroupIngressAsyncCallback == null))
            {
                // One delegate per client, bound on the first AuthorizeSecurityGroupIngressAsync
                // call.
                this.AuthorizeSecurityGroupIngressAsyncCallback = new System.AsyncCallback(this.OnAuthorizeSecurityGroupIngressOperationCompleted);
            }
            // Sends without returning a handle, so completion is seen only through the event.
            base.BeginSendRequestResponse("AuthorizeSecurityGroupIngress", AuthorizeSecurityGroupIngress1, this.AuthorizeSecurityGroupIngressAsyncCallback, userState);
        }

        private void OnAuthorizeSecurityGroupIngressOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Guard: a subscriber present and the operation completed.
            if ((this.AuthorizeSecurityGroupIngressCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Typed decode stored in the single slot.
                    results[0] = ((AuthorizeSecurityGroupIngressResponseType)(rsoap.GetBodyObject(typeof(AuthorizeSecurityGroupIngressResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // AuthorizeSecurityGroupIngressCompleted receives the result or the caught error.
                this.AuthorizeSecurityGroupIngressCompleted(this, new AuthorizeSecurityGroupIngressCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("RevokeSecurityGroupIngress")]
        [return: System.Xml.Serialization.XmlElementAttribute("RevokeSecurityGroupIngressResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public RevokeSecurityGroupIngressResponseType RevokeSecurityGroupIngress(RevokeSecurityGroupIngressType RevokeSecurityGroupIngress1)
        {
            // Blocking RevokeSecurityGroupIngress call, the counterpart of
            // AuthorizeSecurityGroupIngress with its own request and response types.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("RevokeSecurityGroupIngress", RevokeSecurityGroupIngress1);
            return (RevokeSecurityGroupIngressResponseType)(ret.GetBodyObject(typeof(RevokeSecurityGroupIngressResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginRevokeSecurityGroupIngress(RevokeSecurityGroupIngressType RevokeSecurityGroupIngress1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form for revoking ingress.
            return base.BeginSendRequestResponse("RevokeSecurityGroupIngress", RevokeSecurityGroupIngress1, callback, asyncState);
        }

        /// <remarks/>
        public RevokeSecurityGroupIngressResponseType EndRevokeSecurityGroupIngress(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Decodes RevokeSecurityGroupIngressResponseType from the completed exchange.
            return (RevokeSecurityGroupIngressResponseType)(ret.GetBodyObject(typeof(RevokeSecurityGroupIngressResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void RevokeSecurityGroupIngressAsync(RevokeSecurityGroupIngressType RevokeSecurityGroupIngress1)
        {
            // Forwards with null state.
            this.RevokeSecurityGroupIngressAsync(RevokeSecurityGroupIngress1, null);
        }

        /// <remarks/>
        public void RevokeSecurityGroupIngressAsync(RevokeSecurityGroupIngressType RevokeSecurityGroupIngress1, object userState)
        {
            if ((this.RevokeSecurityGroupIngressAsyncCallback == null))
            {
                // Lazy binding of the revoke completion delegate.
                this.RevokeSecurityGroupIngressAsyncCallback = new System.AsyncCallback(this.OnRevokeSecurityGroupIngressOperationCompleted);
            }
            // Starts the send. The outcome arrives via RevokeSecurityGroupIngressCompleted.
            base.BeginSendRequestResponse("RevokeSecurityGroupIngress", RevokeSecurityGroupIngress1, this.RevokeSecurityGroupIngressAsyncCallback, userState);
        }

        private void OnRevokeSecurityGroupIngressOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Skips decoding when no handler is attached or the handle is not complete.
            if ((this.RevokeSecurityGroupIngressCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Typed revoke reply placed in results.
                    results[0] = ((RevokeSecurityGroupIngressResponseType)(rsoap.GetBodyObject(typeof(RevokeSecurityGroupIngressResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // Raises the revoke completion event with the packed arguments.
                this.RevokeSecurityGroupIngressCompleted(this, new RevokeSecurityGroupIngressCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("ModifyImageAttribute")]
        [return: System.Xml.Serialization.XmlElementAttribute("ModifyImageAttributeResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public ModifyImageAttributeResponseType ModifyImageAttribute(ModifyImageAttributeType ModifyImageAttribute1)
        {
            // Blocking ModifyImageAttribute call that returns ModifyImageAttributeResponseType.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("ModifyImageAttribute", ModifyImageAttribute1);
            return (ModifyImageAttributeResponseType)(ret.GetBodyObject(typeof(ModifyImageAttributeResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginModifyImageAttribute(ModifyImageAttributeType ModifyImageAttribute1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form for modifying an image attribute.
            return base.BeginSendRequestResponse("ModifyImageAttribute", ModifyImageAttribute1, callback, asyncState);
        }

        /// <remarks/>
        public ModifyImageAttributeResponseType EndModifyImageAttribute(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // End form. Casts the body to ModifyImageAttributeResponseType.
            return (ModifyImageAttributeResponseType)(ret.GetBodyObject(typeof(ModifyImageAttributeResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void ModifyImageAttributeAsync(ModifyImageAttributeType ModifyImageAttribute1)
        {
            // Null state overload.
            this.ModifyImageAttributeAsync(ModifyImageAttribute1, null);
        }

        /// <remarks/>
        public void ModifyImageAttributeAsync(ModifyImageAttributeType ModifyImageAttribute1, object userState)
        {
            if ((this.ModifyImageAttributeAsyncCallback == null))
            {
                // Delegate created once and reused by later ModifyImageAttributeAsync calls.
                this.ModifyImageAttributeAsyncCallback = new System.AsyncCallback(this.OnModifyImageAttributeOperationCompleted);
            }
            // Returns immediately. Subscribers of ModifyImageAttributeCompleted get the reply.
            base.BeginSendRequestResponse("ModifyImageAttribute", ModifyImageAttribute1, this.ModifyImageAttributeAsyncCallback, userState);
        }

        private void OnModifyImageAttributeOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Event path guard for ModifyImageAttribute.
            if ((this.ModifyImageAttributeCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Stores the decoded ModifyImageAttribute reply.
                    results[0] = ((ModifyImageAttributeResponseType)(rsoap.GetBodyObject(typeof(ModifyImageAttributeResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // Raises ModifyImageAttributeCompleted with result or error.
                this.ModifyImageAttributeCompleted(this, new ModifyImageAttributeCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("ResetImageAttribute")]
        [return: System.Xml.Serialization.XmlElementAttribute("ResetImageAttributeResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public ResetImageAttributeResponseType ResetImageAttribute(ResetImageAttributeType ResetImageAttribute1)
        {
            // Blocking ResetImageAttribute call. ModifyImageAttribute and DescribeImageAttribute
            // use the same pattern with their own types.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("ResetImageAttribute", ResetImageAttribute1);
            return (ResetImageAttributeResponseType)(ret.GetBodyObject(typeof(ResetImageAttributeResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginResetImageAttribute(ResetImageAttributeType ResetImageAttribute1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form for resetting an image attribute.
            return base.BeginSendRequestResponse("ResetImageAttribute", ResetImageAttribute1, callback, asyncState);
        }

        /// <remarks/>
        public ResetImageAttributeResponseType EndResetImageAttribute(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Completes and decodes ResetImageAttributeResponseType.
            return (ResetImageAttributeResponseType)(ret.GetBodyObject(typeof(ResetImageAttributeResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void ResetImageAttributeAsync(ResetImageAttributeType ResetImageAttribute1)
        {
            // Null state overload.
            this.ResetImageAttributeAsync(ResetImageAttribute1, null);
        }

        /// <remarks/>
        public void ResetImageAttributeAsync(ResetImageAttributeType ResetImageAttribute1, object userState)
        {
            if ((this.ResetImageAttributeAsyncCallback == null))
            {
                // Lazy binding of OnResetImageAttributeOperationCompleted.
                this.ResetImageAttributeAsyncCallback = new System.AsyncCallback(this.OnResetImageAttributeOperationCompleted);
            }
            // Event-based send with the caller's state attached.
            base.BeginSendRequestResponse("ResetImageAttribute", ResetImageAttribute1, this.ResetImageAttributeAsyncCallback, userState);
        }

        private void OnResetImageAttributeOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Guard before ending the exchange.
            if ((this.ResetImageAttributeCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Typed decode into the results slot.
                    results[0] = ((ResetImageAttributeResponseType)(rsoap.GetBodyObject(typeof(ResetImageAttributeResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // Raises ResetImageAttributeCompleted.
                this.ResetImageAttributeCompleted(this, new ResetImageAttributeCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("DescribeImageAttribute")]
        [return: System.Xml.Serialization.XmlElementAttribute("DescribeImageAttributeResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public DescribeImageAttributeResponseType DescribeImageAttribute(DescribeImageAttributeType DescribeImageAttribute1)
        {
            // Blocking DescribeImageAttribute call returning DescribeImageAttributeResponseType.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("DescribeImageAttribute", DescribeImageAttribute1);
            return (DescribeImageAttributeResponseType)(ret.GetBodyObject(typeof(DescribeImageAttributeResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDescribeImageAttribute(DescribeImageAttributeType DescribeImageAttribute1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form for reading an image attribute.
            return base.BeginSendRequestResponse("DescribeImageAttribute", DescribeImageAttribute1, callback, asyncState);
        }

        /// <remarks/>
        public DescribeImageAttributeResponseType EndDescribeImageAttribute(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Typed decode for EndDescribeImageAttribute.
            return (DescribeImageAttributeResponseType)(ret.GetBodyObject(typeof(DescribeImageAttributeResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void DescribeImageAttributeAsync(DescribeImageAttributeType DescribeImageAttribute1)
        {
            // Null state overload.
            this.DescribeImageAttributeAsync(DescribeImageAttribute1, null);
        }

        /// <remarks/>
        public void DescribeImageAttributeAsync(DescribeImageAttributeType DescribeImageAttribute1, object userState)
        {
            if ((this.DescribeImageAttributeAsyncCallback == null))
            {
                // Creates the delegate the first time DescribeImageAttributeAsync runs.
                this.DescribeImageAttributeAsyncCallback = new System.AsyncCallback(this.OnDescribeImageAttributeOperationCompleted);
            }
            // Starts the send. The reply comes back through DescribeImageAttributeCompleted.
            base.BeginSendRequestResponse("DescribeImageAttribute", DescribeImageAttribute1, this.DescribeImageAttributeAsyncCallback, userState);
        }

        private void OnDescribeImageAttributeOperationCompleted(System.IAsyncResult asyncResult)
        {
            // No subscriber or incomplete handle means no decode and no event.
            if ((this.DescribeImageAttributeCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Stores the decoded DescribeImageAttribute reply.
                    results[0] = ((DescribeImageAttributeResponseType)(rsoap.GetBodyObject(typeof(DescribeImageAttributeResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // Raises the event with result or error and the caller's state.
                this.DescribeImageAttributeCompleted(this, new DescribeImageAttributeCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("ConfirmProductInstance")]
        [return: System.Xml.Serialization.XmlElementAttribute("ConfirmProductInstanceResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public ConfirmProductInstanceResponseType ConfirmProductInstance(ConfirmProductInstanceType ConfirmProductInstance1)
        {
            // Blocking ConfirmProductInstance call that returns
            // ConfirmProductInstanceResponseType.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("ConfirmProductInstance", ConfirmProductInstance1);
            return (ConfirmProductInstanceResponseType)(ret.GetBodyObject(typeof(ConfirmProductInstanceResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginConfirmProductInstance(ConfirmProductInstanceType ConfirmProductInstance1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form. Pair it with EndConfirmProductInstance.
            return base.BeginSendRequestResponse("ConfirmProductInstance", ConfirmProductInstance1, callback, asyncState);
        }

        /// <remarks/>
        public ConfirmProductInstanceResponseType EndConfirmProductInstance(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Completes the exchange and casts the body to the typed response.
            return (ConfirmProductInstanceResponseType)(ret.GetBodyObject(typeof(ConfirmProductInstanceResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void ConfirmProductInstanceAsync(ConfirmProductInstanceType ConfirmProductInstance1)
        {
            // Null state overload.
            this.ConfirmProductInstanceAsync(ConfirmProductInstance1, null);
        }

        /// <remarks/>
        public void ConfirmProductInstanceAsync(ConfirmProductInstanceType ConfirmProductInstance1, object userState)
        {
            if ((this.ConfirmProductInstanceAsyncCallback == null))
            {
                // Lazy binding of the ConfirmProductInstance completion delegate.
                this.ConfirmProductInstanceAsyncCallback = new System.AsyncCallback(this.OnConfirmProductInstanceOperationCompleted);
            }
            // Starts the event-based send and returns no handle.
            base.BeginSendRequestResponse("ConfirmProductInstance", ConfirmProductInstance1, this.ConfirmProductInstanceAsyncCallback, userState);
        }

        private void OnConfirmProductInstanceOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Guard for the ConfirmProductInstance event path.
            if ((this.ConfirmProductInstanceCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Typed reply stored at index 0.
                    results[0] = ((ConfirmProductInstanceResponseType)(rsoap.GetBodyObject(typeof(ConfirmProductInstanceResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // Raises ConfirmProductInstanceCompleted.
                this.ConfirmProductInstanceCompleted(this, new ConfirmProductInstanceCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("DescribeAvailabilityZones")]
        [return: System.Xml.Serialization.XmlElementAttribute("DescribeAvailabilityZonesResponse", Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
        public DescribeAvailabilityZonesResponseType DescribeAvailabilityZones(DescribeAvailabilityZonesType DescribeAvailabilityZones1)
        {
            // Blocking DescribeAvailabilityZones call, the last operation in this class, using the
            // same decode as the rest.
            Microsoft.Web.Services3.SoapEnvelope ret = base.SendRequestResponse("DescribeAvailabilityZones", DescribeAvailabilityZones1);
            return (DescribeAvailabilityZonesResponseType)(ret.GetBodyObject(typeof(DescribeAvailabilityZonesResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public System.IAsyncResult BeginDescribeAvailabilityZones(DescribeAvailabilityZonesType DescribeAvailabilityZones1, System.AsyncCallback callback, object asyncState)
        {
            // Begin form for listing availability zones.
            return base.BeginSendRequestResponse("DescribeAvailabilityZones", DescribeAvailabilityZones1, callback, asyncState);
        }

        /// <remarks/>
        public DescribeAvailabilityZonesResponseType EndDescribeAvailabilityZones(System.IAsyncResult asyncResult)
        {
            Microsoft.Web.Services3.SoapEnvelope ret = base.EndSendRequestResponse(asyncResult);
            // Completes and decodes DescribeAvailabilityZonesResponseType.
            return (DescribeAvailabilityZonesResponseType)(ret.GetBodyObject(typeof(DescribeAvailabilityZonesResponseType), base.SoapServiceAttribute.TargetNamespace));
        }

        /// <remarks/>
        public void DescribeAvailabilityZonesAsync(DescribeAvailabilityZonesType DescribeAvailabilityZones1)
        {
            // Forwards with null state.
            this.DescribeAvailabilityZonesAsync(DescribeAvailabilityZones1, null);
        }

        /// <remarks/>
        public void DescribeAvailabilityZonesAsync(DescribeAvailabilityZonesType DescribeAvailabilityZones1, object userState)
        {
            if ((this.DescribeAvailabilityZonesAsyncCallback == null))
            {
                // Creates the delegate once and stores it in
                // DescribeAvailabilityZonesAsyncCallback.
                this.DescribeAvailabilityZonesAsyncCallback = new System.AsyncCallback(this.OnDescribeAvailabilityZonesOperationCompleted);
            }
            // Starts the send. The reply reaches DescribeAvailabilityZonesCompleted subscribers.
            base.BeginSendRequestResponse("DescribeAvailabilityZones", DescribeAvailabilityZones1, this.DescribeAvailabilityZonesAsyncCallback, userState);
        }

        private void OnDescribeAvailabilityZonesOperationCompleted(System.IAsyncResult asyncResult)
        {
            // Skips everything when nobody listens or the handle is not complete.
            if ((this.DescribeAvailabilityZonesCompleted != null) && asyncResult.IsCompleted)
            {
                System.Exception error = null;
                object[] results = new object[1];
                try
                {
                    Microsoft.Web.Services3.SoapEnvelope rsoap = this.EndSendRequestResponse(asyncResult);
                    // Ending and decoding inside the try, so both kinds of failure become the
                    // event's error.
                    results[0] = ((DescribeAvailabilityZonesResponseType)(rsoap.GetBodyObject(typeof(DescribeAvailabilityZonesResponseType), base.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                // Raises DescribeAvailabilityZonesCompleted with result or error, false, and the
                // caller's state.
                this.DescribeAvailabilityZonesCompleted(this, new DescribeAvailabilityZonesCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
    }
}
