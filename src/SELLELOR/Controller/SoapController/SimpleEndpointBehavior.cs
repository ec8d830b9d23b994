/*
 * A WCF endpoint behavior that acts only on the client side. When a client runtime is built for an
 * endpoint carrying it, it registers a MessageInspector, so requests and replies on that channel
 * pass through it. The binding, dispatch and validation hooks are empty, so service endpoints and
 * binding parameters are left as they are.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using log4net;
using SELLELOR.PasswordEncrypt;

namespace SELLELOR.Controller.SoapController
{
    /// <summary>
    /// 機能      ：SOAPエンドポイント
    /// 備考      ：特になし
    /// </summary>
    public class SimpleEndpointBehavior : IEndpointBehavior
    {
        public SimpleEndpointBehavior()
        { }

        #region IEndpointBehavior メンバ

        public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            // A new inspector is created on each call, so each client runtime gets its own
            // instance.
            clientRuntime.MessageInspectors.Add(new MessageInspector());
        }

        public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint)
        {

        }
        #endregion
    }
}
