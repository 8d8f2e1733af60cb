using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading;
using System.Xml;

namespace SharedObjects
{
    /// <summary>
    /// This class implements <see cref="CommunicationWrapperBase"/> 
    /// Materialize the Remote wrapper using .Net Remoting 
    /// </summary>
    public class RemotingCommunicationEventWrapper : CommunicationWrapperBase
    {
        /// <summary>
        /// Serializes ConfigureCommChannelCore per instance, so Loaded is tested and set by one
        /// caller at a time.
        /// </summary>
        private object LockObject = new object();

        /// <summary>
        /// Becomes true only after the file was written and loaded without an exception; while it
        /// is false, every configure call tries again.
        /// </summary>
        private bool Loaded = false;

        /// <summary>
        /// This function Implements asbtract <see cref="CommunicationWrapperBase.ConfigureCommChannelCore"/> method
        /// Save the configuration of the remoting in their remoting configuration file
        /// Sets the remoting object URL and port number
        /// </summary>
        /// <param name="RemoteObjectURL"> </param>
        /// <param name="Platform"></param>
        protected override void ConfigureCommChannelCore(string RemoteObjectURL, string Platform)
        {
            lock (LockObject)
            {
                // Example: "Svc;9000" gives urlList {"Svc", "9000"}, and only those first two
                // parts are used. A string without ';' yields one part, so nothing is configured
                // and Loaded stays false.
                string[] urlList = RemoteObjectURL.Split(';');
                // Stored even when loading is skipped, so a later CreateCommChannelCore uses the
                // newest string while the loaded remoting configuration stays the first one.
                remoteObjectURL = RemoteObjectURL;
                if (!Loaded)
                {
                    if (urlList.Count() > 1)
                    {

                        try
                        {

                            // Builds Personal\<fixed vendor folder>\Remoting and creates each
                            // missing level; CreateDirectory on an existing folder also succeeds,
                            // so the Exists checks only save a call.
                            string path = Environment.GetFolderPath(
                                               Environment.SpecialFolder.Personal);
                            path += @"\Sample Vendor";
                            if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }
                            path += @"\Remoting";
                            if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }
                            // One file per platform: platform "X" writes
                            // XCommunicationManagerClient.exe.config and overwrites any earlier
                            // file of that name.
                            SaveConfigFile(path + @"\" + Platform + "CommunicationManagerClient.exe.config", urlList[0], urlList[1]);

                            // Blocks the caller for one second while still holding the lock,
                            // before Configure reads the file back.
                            Thread.Sleep(1000);
                            // remoting configuration
                            RemotingConfiguration.Configure(path + @"\" + Platform + "CommunicationManagerClient.exe.config", false);
                            remoteObjectURL = RemoteObjectURL;
                            Loaded = true;
                        }
                        catch (Exception)
                        {
                            // Any failure in creating folders, writing or loading leaves Loaded
                            // false and is not reported to the caller.
                            Loaded = false;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// This function Implements asbtract <see cref="CommunicationWrapperBase.CreateCommChannelCore"/> method
        /// Store remote object reference on local collection and return as object of type <see cref="IJTCommunicationService"/>
        /// </summary>
        protected override IJTCommunicationService CreateCommChannelCore()
        {
            string[] remotingUrl = remoteObjectURL.Split(';');
            ICommunicationManager comm;

            // The cast throws InvalidCastException if the returned object is not an
            // ICommunicationManager. Because comm is both passed as IJTCommunicationOutboundEvents
            // and returned as IJTCommunicationService, ICommunicationManager converts implicitly
            // to both.
            comm = (ICommunicationManager)JTRemotingHelper.GetObject("http://localhost:" + remotingUrl[1] + "/" + remotingUrl[0] + ".rem");

            // Attaches here, before the base class stores the proxy, and CreateCommChannel then
            // attaches once more through ResetCommunicationManager.
            if (comm != null)
            {
                ResetCommunicationManagerCore(comm);
            }
            return comm;
        }

        /// <summary>
        /// This function Implements asbtract <see cref="CommunicationWrapperBase.ResetCommunicationManagerCore"/> method
        /// Reset the event handler attached
        /// And again attached it to their respective remote managers
        /// this is happens at platform saying there is invoked his event
        /// </summary>
        protected override void ResetCommunicationManagerCore(IJTCommunicationOutboundEvents outBoundEvent)
        {
            // The removal pass swallows every error, so a failed remove never stops the add pass
            // below.
            try
            {

                // Removing an equal delegate before adding it keeps repeated calls on the same
                // proxy from stacking duplicate subscriptions, provided the event's remove
                // accessor matches by delegate equality.
                outBoundEvent.RequestInitialization -=
                    new RequestInitializationHandler(CommunicationManager_RequestInitializtionLocally);


                outBoundEvent.RequestTermination -=
                    new RequestTerminationHandler(CommunicationManager_RequestTerminationLocally);

                outBoundEvent.OnRequsetLevel1History -= new RequestLevel1HistoryHandler(CommunicationManager_RequestLevel1HistoryLocally);
                outBoundEvent.OnRequestBarHistory -= new RequestBarHistoryHandler(CommunicationManager_RequestBarHistoryLocally);

                outBoundEvent.RequestL1Data -= new RequestL1EventDataHandler(CommunicationManager_RequestL1DataLocally);
                outBoundEvent.RequestL2Data -= new RequestL2EventDataHandler(CommunicationManager_RequestL2DataLocally);

                outBoundEvent.OnOrderCancel -= new OrderCancelHandler(CommunicationManager_OnOrderCancel);
                outBoundEvent.OnOrderUpdate -= new OrderUpdateHandler(CommunicationManager_OnOrderUpdate);
                outBoundEvent.OnOrderCreate -= new OrderCreateHandler(CommunicationManager_OnOrderCreate);
                outBoundEvent.OnOrderCreateOCO -= new OrderCreateOCOHandler(CommunicationManager_OnOrderCreateOCO);

            }
            catch
            {

            }
            // Ten events are attached here. A failure partway leaves the earlier ones attached and
            // only clears IsConnected.
            try
            {

                outBoundEvent.RequestInitialization +=
                    new RequestInitializationHandler(CommunicationManager_RequestInitializtionLocally);


                outBoundEvent.RequestTermination +=
                    new RequestTerminationHandler(CommunicationManager_RequestTerminationLocally);

                outBoundEvent.OnRequsetLevel1History += new RequestLevel1HistoryHandler(CommunicationManager_RequestLevel1HistoryLocally);
                outBoundEvent.OnRequestBarHistory += new RequestBarHistoryHandler(CommunicationManager_RequestBarHistoryLocally);

                outBoundEvent.RequestL1Data += new RequestL1EventDataHandler(CommunicationManager_RequestL1DataLocally);
                outBoundEvent.RequestL2Data += new RequestL2EventDataHandler(CommunicationManager_RequestL2DataLocally);

                outBoundEvent.OnOrderCancel += new OrderCancelHandler(CommunicationManager_OnOrderCancel);
                outBoundEvent.OnOrderUpdate += new OrderUpdateHandler(CommunicationManager_OnOrderUpdate);
                outBoundEvent.OnOrderCreate += new OrderCreateHandler(CommunicationManager_OnOrderCreate);
                outBoundEvent.OnOrderCreateOCO += new OrderCreateOCOHandler(CommunicationManager_OnOrderCreateOCO);

            }
            catch
            {
                // The service's requests can't reach this wrapper, so CreateCommChannel reports
                // no connection.
                IsConnected = false;
            }
        }

        /// <summary>
        /// This function Store Configuration file of the remoting communication manager
        /// At Client
        /// </summary>
        /// <param name="filename">Name of the configuartion file</param>
        private void SaveConfigFile(string filename, string RemotingName, string RemotingPort)
        {

            // Builds configuration/system.runtime.remoting/application with a channels section and
            // a client section. The nodes are created detached and joined to the root only near
            // the end.
            XmlDocument doc = new XmlDocument();
            XmlNode rootnode = doc.CreateElement("configuration");
            doc.AppendChild(rootnode);

            XmlNode remotingNode = doc.CreateElement("system.runtime.remoting");

            XmlNode applicationNode = doc.CreateElement("application");

            XmlNode channelsNode = doc.CreateElement("channels");

            XmlNode channelNode = doc.CreateElement("channel");
            XmlAttribute refAttribute = doc.CreateAttribute("ref");
            refAttribute.Value = "http";
            channelNode.Attributes.Append(refAttribute);

            XmlAttribute portAttribute = doc.CreateAttribute("port");
            // Port 0 lets the http channel choose a free port itself, which gives the service a
            // place to deliver event callbacks to this client.
            portAttribute.Value = "0";
            channelNode.Attributes.Append(portAttribute);


            XmlNode clientProvidersNode = doc.CreateElement("clientProviders");

            // The binary formatter is appended before the custom provider, so it heads the client
            // sink chain and ResponseClosingSinkProvider follows it.
            XmlNode formatterNode = doc.CreateElement("formatter");
            XmlAttribute formatterRefAttribute = doc.CreateAttribute("ref");
            formatterRefAttribute.Value = "binary";
            formatterNode.Attributes.Append(formatterRefAttribute);

            clientProvidersNode.AppendChild(formatterNode);

            XmlNode providerNode = doc.CreateElement("provider");
            XmlAttribute providerType = doc.CreateAttribute("type");
            // The assembly-qualified name lets remoting load the provider type from its own
            // assembly without further probing configuration.
            providerType.Value = typeof(ResponseClosingSinkProvider).AssemblyQualifiedName;
            providerNode.Attributes.Append(providerType);
            clientProvidersNode.AppendChild(providerNode);
            channelNode.AppendChild(clientProvidersNode);
            channelsNode.AppendChild(channelNode);






            XmlNode clientNode = doc.CreateElement("client");

            XmlNode wellknownNode = doc.CreateElement("wellknown");
            XmlAttribute typeAttribute = doc.CreateAttribute("type");
            // With RemotingName "Svc" this names type SharedObjects.ISvc in assembly
            // SharedObjects, so an interface with exactly that name must exist there.
            typeAttribute.Value = "SharedObjects.I" + RemotingName + ", SharedObjects";
            wellknownNode.Attributes.Append(typeAttribute);

            XmlAttribute URLAttribute = doc.CreateAttribute("url");
            URLAttribute.Value = "http://localhost:" + RemotingPort + "/" + RemotingName + ".rem";
            wellknownNode.Attributes.Append(URLAttribute);

            clientNode.AppendChild(wellknownNode);

            applicationNode.AppendChild(channelsNode);
            applicationNode.AppendChild(clientNode);
            remotingNode.AppendChild(applicationNode);
            rootnode.AppendChild(remotingNode);



            // Overwrites any existing file at the path.
            doc.Save(filename);


        }
    }
}
